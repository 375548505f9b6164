/*
 * Implements a visualisation button whose settings arrive as a hashtable keyed by numeric ids.
 * Update computes its per-cycle state, and Paint and BuildVisuObject draw it.
 * CreateMultipleUsageInstances and CreateAnimationInstances must both run on the same table before
 * SetValuesGeneric, so that the optional members it writes into exist. Initialize must run before
 * Update, because Update reads Visualisation. Each cycle, Update rebuilds the corner points in
 * Area from BaseValues when NeedsRedraw is set, then lets the optional animation members change
 * state, colour, text and geometry. ComputeChecksum folds those members into a 32-bit value that
 * GetUpdateRects compares per client to decide what to invalidate.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems {
	using System;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
	public class VisuFbElemButton: IToggleable, IVisuObjectBuilder, IVisualElementIECGenericAccess {
		/// <summary>
		/// Update points Text and AltText at the TextBuffers arrays each cycle, and the translator
		/// then fills this struct. BuildVisuObject may replace the whole struct with a copy taken
		/// from the Tooltip binding.
		/// </summary>
		public ElementTextsStruct Texts;
		public bool IsDynamicPositionActive;
		public DisplayAttributes DynamicPosition;
		public bool IsFlashing;
		public bool IsValueChanged;
		/// <summary>
		/// Configured state flags. Update copies them into CurrentState at the start of every
		/// cycle, so SwitchState only ever changes the copy.
		/// </summary>
		public FlagsStruct BaseState;
		public ClientData2 ClientData;
		public bool IsClientOk;
		/// <summary>
		/// -1 means no pool slot is held. Initialize sets it to 0 under conditions, and
		/// ReleaseClientData releases the slot unless the value is -1.
		/// </summary>
		public int ClientDataId;
		/// <summary>
		/// True after __init, so the first Update builds Area from BaseValues. Every animation
		/// block in Update sets it again.
		/// </summary>
		public bool NeedsRedraw;
		public bool IsPendingUpdate;
		/// <summary>
		/// Set by SetStaticState. While true, Update skips the whole animation block and never sets
		/// IsPendingUpdate.
		/// </summary>
		public bool IsStatic;
		public IVisualisationIEC Visualisation;
		/// <summary>
		/// First holds the 32-bit current value, and Second and Third are filled by
		/// UpdateRenderData. Paint hands the whole triple to RenderControlState.
		/// </summary>
		public LongTriple RenderData;
		/// <summary>
		/// While negative, InputHandler is not consulted by HandleInput, IsBuildReady or
		/// ElementInfo. ElementInfo may overwrite this value through ReadAccessValue.
		/// </summary>
		public int ElementIndex;
		/// <summary>
		/// Receives every mouse event that HandleInput passes on, after InputHandler has had it,
		/// and its result is ignored.
		/// </summary>
		public VisuFbInput DefaultInputHandler;
		public bool IsEnabled;
		public long CustomValue;
		public long SecondaryColor;
		public long HighlightColor;
		/// <summary>
		/// Taken from GetStyleIndex. Paint tells 0, 2 and 4 apart for the multi-line background and
		/// uses 8 for pressed colours. ApplyLineMode forces MaxLines to 1 for 1, 3, 5, 6, 7 and 8.
		/// </summary>
		public short DisplayMode;
		public short BorderWidth;
		/// <summary>
		/// The four paddings are read from the style in Initialize. Paint applies them to the
		/// element text rectangle only while the caption is not empty.
		/// </summary>
		public short PaddingLeft;
		public short PaddingTop;
		public short PaddingRight;
		public short PaddingBottom;
		public ElementGeometry BaseValues;
		public VisuPoint ScrollOffset;
		/// <summary>
		/// MaskLow is the base value copied into CurrentValue on every redraw and compared against
		/// it for IsValueChanged. MaskHigh is the input fed to TimedState.
		/// </summary>
		public ColorMasks Colors;
		public bool DynamicPositionEnabled;
		public DisplayAttributes DynamicPlacement;
		/// <summary>
		/// Paint chooses its single-line branch for values of 1 or less. Values above 1 also become
		/// the lineCount used to inset both text rectangles.
		/// </summary>
		public short MaxLines;
		public StringRecord TextStyle;
		/// <summary>
		/// PrimaryText and SecondaryText are only handed to the translator in Update, and are
		/// replaced wholesale by SetValuesGeneric.
		/// </summary>
		public char[] PrimaryText;
		public char[] SecondaryText;
		public TextBuffers TextBuffers;
		public VisuTextProperties DisplayInfo;
		/// <summary>
		/// The optional members from here through CaptionState are null after __init.
		/// CreateAnimationInstances creates each one only when one of its ids is in the
		/// configuration table.
		/// </summary>
		public VectorTransform MoveAnimation;
		public LineGeometry ScaleAnimation;
		public TextVariableBinding Tooltip;
		public DynamicTextsStruct DynamicText;
		public ExtendedSync TextAnimation;
		public ValueTracker TimedState;
		public SyncElement SwitchState;
		public FlagSet SelectionState;
		public TextPair CaptionState;
		public VisuFbInput InputHandler;
		public ElementStateArrayStruct Area;
		/// <summary>
		/// Copy of DisplayInfo taken on each redraw. TextAnimation edits this copy, and Paint,
		/// BuildVisuObject and GetTextProperties read their font from it.
		/// </summary>
		public VisuTextProperties CachedDisplayInfo;
		/// <summary>
		/// 32-bit value used as the drawing colour. It is reset from Colors.MaskLow on redraw and
		/// replaced by TimedState's output when that member exists.
		/// </summary>
		public long CurrentValue;
		public FlagsStruct CurrentState;
		/// <summary>
		/// Recomputed every Update from SelectionState and IsClientOk. Paint shifts both texts by
		/// one unit and picks the pressed font colour when it is set.
		/// </summary>
		public bool IsHighlighted;
		/// <summary>
		/// Copied in place from TextStyle.Text on redraw and possibly rewritten by CaptionState.
		/// Paint draws it only when it is not empty.
		/// </summary>
		public __IecString Caption;
		/// <summary>
		/// A nonzero code switches GetTooltip to the error text and is folded into the checksum.
		/// Paint overlays ErrorText only while bit 31 of the code is clear.
		/// </summary>
		protected long ErrorCode = 0L;
		protected string ErrorText = "???";
		/// <summary>
		/// ResetElement runs __init, so every field holds its default before the constructor
		/// returns. The retain and inCopy flags have no effect there.
		/// </summary>
		public VisuFbElemButton(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			ResetElement(false, false, GlobalContext);
		}
		/// <summary>
		/// Puts every field into its default state. Optional animation members start null, and the
		/// rest of the class tests their presence by comparing them with Elements.Null.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			this.Texts=new ElementTextsStruct (GlobalContext);
			this.IsDynamicPositionActive=false;
			this.DynamicPosition=new DisplayAttributes (GlobalContext);
			this.IsFlashing=false;
			this.IsValueChanged=false;
			this.BaseState=new FlagsStruct (GlobalContext);
			this.ClientData=null;
			this.IsClientOk=false;
			// -1 marks "no pool slot", which both Initialize and ReleaseClientData test for.
			this.ClientDataId=(-1);
			this.NeedsRedraw=true;
			this.IsPendingUpdate=false;
			this.IsStatic=false;
			this.Visualisation=null;
			this.RenderData=new LongTriple (GlobalContext);
			this.ElementIndex=(-1);
			// Both input handlers start out as the same shared TriggerAccess.Element object.
			// SetValuesGeneric can later replace only InputHandler.
			this.DefaultInputHandler=__globCtx.Visuinputs.TriggerAccess.Element;
			this.IsEnabled=true;
			this.CustomValue=0;
			this.SecondaryColor=0;
			this.HighlightColor=0;
			this.DisplayMode=0;
			this.BorderWidth=0;
			this.PaddingLeft=0;
			this.PaddingTop=0;
			this.PaddingRight=0;
			this.PaddingBottom=0;
			this.BaseValues=new ElementGeometry (GlobalContext);
			this.ScrollOffset=new VisuPoint (GlobalContext);
			this.Colors=new ColorMasks (GlobalContext);
			this.Colors.MaskLow=4292137160L;
			this.Colors.MaskHigh=4292137160L;
			this.DynamicPositionEnabled=false;
			this.DynamicPlacement=new DisplayAttributes (GlobalContext);
			// Starting at 1 keeps Paint in its single-line branch until the configuration or
			// ApplyLineMode says otherwise.
			this.MaxLines=1;
			this.TextStyle=new StringRecord (GlobalContext);
			this.TextBuffers=new TextBuffers (GlobalContext);
			// DisplayInfo starts as a reference to the shared Clients.Layout object.
			// CreateMultipleUsageInstances swaps in a private instance whenever font ids are
			// present; otherwise SetValuesGeneric would write into the shared object.
			this.DisplayInfo=__globCtx.Visuelembase.Clients.Layout;
			this.MoveAnimation=null;
			this.ScaleAnimation=null;
			this.Tooltip=null;
			this.DynamicText=null;
			this.TextAnimation=null;
			this.TimedState=null;
			this.SwitchState=null;
			this.SelectionState=null;
			this.CaptionState=null;
			this.InputHandler=__globCtx.Visuinputs.TriggerAccess.Element;
			this.Area=new ElementStateArrayStruct (GlobalContext);
			this.CachedDisplayInfo=new VisuTextProperties (GlobalContext);
			this.CurrentValue=0;
			this.CurrentState=new FlagsStruct (GlobalContext);
			this.IsHighlighted=false;
			this.Caption=new __IecString ();
		}
		/// <summary>
		/// Builds a fresh instance, which runs __init through the constructor, and then lets __MOVE
		/// overwrite every field with this element's values.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			VisuFbElemButton __newObj=new VisuFbElemButton(GlobalContext);
			__newObj.__MOVE(this, GlobalContext);
			return __newObj;
		}
		/// <summary>
		/// Struct-like members are replaced by the result of their own __getDeepCopy. ClientData,
		/// Visualisation, the animation members and the text arrays are assigned by reference, so
		/// source and copy share them: changing an animation through one instance also changes it
		/// for the other. Caption is overwritten in place instead of being replaced.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			VisuFbElemButton _from=(VisuFbElemButton)obj;
			this.Texts=(ElementTextsStruct)Convert.ChangeType(_from.Texts.__getDeepCopy(GlobalContext), typeof(ElementTextsStruct));
			this.IsDynamicPositionActive=_from.IsDynamicPositionActive;
			this.DynamicPosition=(DisplayAttributes)Convert.ChangeType(_from.DynamicPosition.__getDeepCopy(GlobalContext), typeof(DisplayAttributes));
			this.IsFlashing=_from.IsFlashing;
			this.IsValueChanged=_from.IsValueChanged;
			this.BaseState=(FlagsStruct)Convert.ChangeType(_from.BaseState.__getDeepCopy(GlobalContext), typeof(FlagsStruct));
			this.ClientData=_from.ClientData;
			this.IsClientOk=_from.IsClientOk;
			this.ClientDataId=_from.ClientDataId;
			this.NeedsRedraw=_from.NeedsRedraw;
			this.IsPendingUpdate=_from.IsPendingUpdate;
			this.IsStatic=_from.IsStatic;
			this.Visualisation=_from.Visualisation;
			this.RenderData=(LongTriple)Convert.ChangeType(_from.RenderData.__getDeepCopy(GlobalContext), typeof(LongTriple));
			this.ElementIndex=_from.ElementIndex;
			this.DefaultInputHandler=_from.DefaultInputHandler;
			this.IsEnabled=_from.IsEnabled;
			this.CustomValue=_from.CustomValue;
			this.SecondaryColor=_from.SecondaryColor;
			this.HighlightColor=_from.HighlightColor;
			this.DisplayMode=_from.DisplayMode;
			this.BorderWidth=_from.BorderWidth;
			this.PaddingLeft=_from.PaddingLeft;
			this.PaddingTop=_from.PaddingTop;
			this.PaddingRight=_from.PaddingRight;
			this.PaddingBottom=_from.PaddingBottom;
			this.BaseValues=(ElementGeometry)Convert.ChangeType(_from.BaseValues.__getDeepCopy(GlobalContext), typeof(ElementGeometry));
			this.ScrollOffset=(VisuPoint)Convert.ChangeType(_from.ScrollOffset.__getDeepCopy(GlobalContext), typeof(VisuPoint));
			this.Colors=(ColorMasks)Convert.ChangeType(_from.Colors.__getDeepCopy(GlobalContext), typeof(ColorMasks));
			this.DynamicPositionEnabled=_from.DynamicPositionEnabled;
			this.DynamicPlacement=(DisplayAttributes)Convert.ChangeType(_from.DynamicPlacement.__getDeepCopy(GlobalContext), typeof(DisplayAttributes));
			this.MaxLines=_from.MaxLines;
			this.TextStyle=(StringRecord)Convert.ChangeType(_from.TextStyle.__getDeepCopy(GlobalContext), typeof(StringRecord));
			this.PrimaryText=_from.PrimaryText;
			this.SecondaryText=_from.SecondaryText;
			this.TextBuffers=(TextBuffers)Convert.ChangeType(_from.TextBuffers.__getDeepCopy(GlobalContext), typeof(TextBuffers));
			this.DisplayInfo=_from.DisplayInfo;
			this.MoveAnimation=_from.MoveAnimation;
			this.ScaleAnimation=_from.ScaleAnimation;
			this.Tooltip=_from.Tooltip;
			this.DynamicText=_from.DynamicText;
			this.TextAnimation=_from.TextAnimation;
			this.TimedState=_from.TimedState;
			this.SwitchState=_from.SwitchState;
			this.SelectionState=_from.SelectionState;
			this.CaptionState=_from.CaptionState;
			this.InputHandler=_from.InputHandler;
			this.Area=(ElementStateArrayStruct)Convert.ChangeType(_from.Area.__getDeepCopy(GlobalContext), typeof(ElementStateArrayStruct));
			this.CachedDisplayInfo=(VisuTextProperties)Convert.ChangeType(_from.CachedDisplayInfo.__getDeepCopy(GlobalContext), typeof(VisuTextProperties));
			this.CurrentValue=_from.CurrentValue;
			this.CurrentState=(FlagsStruct)Convert.ChangeType(_from.CurrentState.__getDeepCopy(GlobalContext), typeof(FlagsStruct));
			this.IsHighlighted=_from.IsHighlighted;
			this.Caption.__MOVE(_from.Caption);
		}
		/// <summary>
		/// Writes each configured value whose id is present and leaves absent ids untouched. Keys
		/// must be boxed longs, because Hashtable compares keys with Equals and a boxed Int32 with
		/// the same number does not match. A failed conversion, such as Convert.ToInt16 on 40000 or
		/// a bool cast on a string, jumps to the catch and abandons every id after it.
		/// </summary>
		public virtual void SetValuesGeneric(System.Collections.Hashtable values) {
			object _key=null;
			object _value=null;
			try {
				_key=(1649127785L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.BaseValues.Left=System.Convert.ToInt16(_value);
				}
				_key=(357335551L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.BaseValues.Top=System.Convert.ToInt16(_value);
				}
				_key=(2422045748L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.BaseValues.Width=System.Convert.ToInt16(_value);
				}
				_key=(2134141914L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.BaseValues.Height=System.Convert.ToInt16(_value);
				}
				_key=(3719097617L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.BaseValues.Angle=System.Convert.ToInt16(_value);
				}
				_key=(550940142L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.ScrollOffset.X=System.Convert.ToInt16(_value);
				}
				_key=(1473355128L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.ScrollOffset.Y=System.Convert.ToInt16(_value);
				}
				_key=(2341735680L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.Colors.MaskLow=System.Convert.ToInt64(_value);
				}
				_key=(438423234L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.Colors.MaskHigh=System.Convert.ToInt64(_value);
				}
				_key=(1375557818L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					// A direct cast, so the stored value must be a boxed bool; an int 1 or the
					// string "true" throws, unlike the Convert calls above.
					this.DynamicPositionEnabled=((bool)_value);
				}
				_key=(1353889518L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicPlacement.AlphaMask=System.Convert.ToInt64(_value);
				}
				_key=(3384534868L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicPlacement.ColorMask=System.Convert.ToInt64(_value);
				}
				_key=(3594283532L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicPlacement.LineWidth=System.Convert.ToInt16(_value);
				}
				_key=(1050875856L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicPlacement.LineStyle=System.Convert.ToInt16(_value);
				}
				_key=(1235494726L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicPlacement.LineWeight=System.Convert.ToInt16(_value);
				}
				_key=(3583066966L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicPlacement.FillPattern=System.Convert.ToInt16(_value);
				}
				_key=(1486727708L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicPlacement.LineCap=System.Convert.ToInt16(_value);
				}
				_key=(4079216929L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicPlacement.LineJoin=System.Convert.ToInt16(_value);
				}
				_key=(3940554153L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicPlacement.FillMask=System.Convert.ToInt64(_value);
				}
				_key=(29048581L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.MaxLines=System.Convert.ToInt16(_value);
				}
				_key=(2478807622L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					// The value must be a string or null; any other type throws
					// InvalidCastException.
					this.TextStyle.Text=new __IecString ((string)_value);
				}
				_key=(977183128L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextStyle.Number=System.Convert.ToInt16(_value);
				}
				_key=(1357176423L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextStyle.Flag=((bool)_value);
				}
				_key=(318782457L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextStyle.Value=System.Convert.ToInt64(_value);
				}
				_key=(1485826586L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextStyle.First=System.Convert.ToInt16(_value);
				}
				_key=(658287759L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextStyle.Second=System.Convert.ToInt16(_value);
				}
				_key=(823443203L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					// The whole array is replaced by whatever __toCharArray returns for the
					// string. Copies of this element made earlier keep the old array.
					this.PrimaryText=__IecString.__toCharArray((string)_value);
				}
				_key=(3438453433L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.SecondaryText=__IecString.__toCharArray((string)_value);
				}
				_key=(390574330L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextBuffers.Buffer=__IecString.__toCharArray((string)_value);
				}
				_key=(571893170L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextBuffers.ScratchBuffer=__IecString.__toCharArray((string)_value);
				}
				_key=(2340015797L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					// These writes land in the object DisplayInfo refers to at this moment. Only
					// after CreateMultipleUsageInstances has replaced it are they private to this
					// element.
					this.DisplayInfo.FontStyle=System.Convert.ToInt16(_value);
				}
				_key=(2565699834L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DisplayInfo.FontSize=System.Convert.ToInt16(_value);
				}
				_key=(1603690730L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DisplayInfo.Format.FontName=new __IecString ((string)_value);
				}
				_key=(4253639993L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DisplayInfo.Format.Size=System.Convert.ToInt16(_value);
				}
				_key=(2729990903L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DisplayInfo.Format.Style=System.Convert.ToInt64(_value);
				}
				_key=(1213979116L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DisplayInfo.Format.Weight=System.Convert.ToInt64(_value);
				}
				_key=(3488306084L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DisplayInfo.Format.Color=System.Convert.ToInt64(_value);
				}
				_key=(3560616238L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					// This and every nested write below dereference an optional member. If
					// CreateAnimationInstances has not created it for this table, the
					// NullReferenceException ends processing of all later ids.
					this.MoveAnimation.Transform.Handle.X=System.Convert.ToInt16(_value);
				}
				_key=(2738717112L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.MoveAnimation.Transform.Handle.Y=System.Convert.ToInt16(_value);
				}
				_key=(2277200375L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.MoveAnimation.Transform.Index=System.Convert.ToInt16(_value);
				}
				_key=(1097714728L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.MoveAnimation.Transform.Width=System.Convert.ToInt16(_value);
				}
				_key=(2858320360L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.MoveAnimation.Transform.Depth=System.Convert.ToInt16(_value);
				}
				_key=(3528305787L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.ScaleAnimation.StartPoint.X=System.Convert.ToInt16(_value);
				}
				_key=(2773130477L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.ScaleAnimation.StartPoint.Y=System.Convert.ToInt16(_value);
				}
				_key=(874137650L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.ScaleAnimation.EndPoint.X=System.Convert.ToInt16(_value);
				}
				_key=(1126004900L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.ScaleAnimation.EndPoint.Y=System.Convert.ToInt16(_value);
				}
				_key=(2477733581L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.Tooltip.VarText=(string)_value;
					// Changing the variable text also records this element as the binding's owner
					// and clears IsRegistered. The tooltip text at 438 does the same.
					this.Tooltip.OwningElement=this;
					this.Tooltip.IsRegistered=false;
				}
				_key=(2477733598L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.Tooltip.TextConversion=(string)_value;
				}
				_key=(4168582468L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.Tooltip.VarTooltip=(string)_value;
					this.Tooltip.OwningElement=this;
					this.Tooltip.IsRegistered=false;
				}
				_key=(4168582485L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.Tooltip.TooltipConversion=(string)_value;
				}
				_key=(2589246937L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.Tooltip.Mode=System.Convert.ToInt32(_value);
				}
				_key=(2114174855L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicText.FirstText=new __IecString ((string)_value);
				}
				_key=(3774423699L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicText.SecondText=new __IecString ((string)_value);
				}
				_key=(1759708742L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicText.ThirdText=new __IecString ((string)_value);
				}
				_key=(1965383614L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.DynamicText.Index=System.Convert.ToInt32(_value);
				}
				_key=(3913753950L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextAnimation.Source.FontName=new __IecString ((string)_value);
				}
				_key=(2073431371L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextAnimation.Source.Size=System.Convert.ToInt16(_value);
				}
				_key=(1845689383L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextAnimation.Source.Style=System.Convert.ToInt64(_value);
				}
				_key=(4141274772L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextAnimation.Source.Weight=System.Convert.ToInt64(_value);
				}
				_key=(55702900L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextAnimation.Source.Color=System.Convert.ToInt64(_value);
				}
				_key=(3718999670L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextAnimation.Bits=System.Convert.ToInt64(_value);
				}
				_key=(518523764L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TextAnimation.Flags=System.Convert.ToInt32(_value);
				}
				_key=(1999528970L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TimedState.IsChanged=((bool)_value);
				}
				_key=(2175578022L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TimedState.Value.MaskLow=System.Convert.ToInt64(_value);
				}
				_key=(573394764L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TimedState.Value.MaskHigh=System.Convert.ToInt64(_value);
				}
				_key=(2801311658L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.TimedState.Flags=System.Convert.ToInt32(_value);
				}
				_key=(2880254039L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.SwitchState.Source.IsVisible=((bool)_value);
				}
				_key=(2496894244L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.SwitchState.Source.IsEnabled=((bool)_value);
				}
				_key=(1992176533L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.SwitchState.Flags=System.Convert.ToInt32(_value);
				}
				_key=(1647042231L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.SelectionState.Value=((bool)_value);
				}
				_key=(84334746L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.CaptionState.Current=new __IecString ((string)_value);
				}
				_key=(2831247615L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					// Both this id and the next one set InputHandler and are checked in order, so
					// when both are present the second value wins. The value must be a
					// VisuFbInput.
					this.InputHandler=(VisuFbInput)_value;
				}
				_key=(9223372036854775793L);
				if (values.ContainsKey(_key)) {
					_value=values[_key];
					this.InputHandler=(VisuFbInput)_value;
				}
			}
			catch (System.Exception exc) {
				// The key and value printed are those of the id whose conversion failed. No value
				// is rolled back, so ids processed earlier stay written.
				System.Console.WriteLine("Invalid assignment: id = "+_key+", value = "+_value);
				System.Console.WriteLine(exc.StackTrace);
			}
		}
		/// <summary>
		/// For each id that SetValuesGeneric writes into an optional member, allocates that member
		/// if it is still null. Existing instances are kept, so calling this again does not reset
		/// configured values. Several ids map to one member, and only the first of them that is
		/// present causes an allocation.
		/// </summary>
		public virtual void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
			object _key=null;
			// Creating instances of members, 
			try {
				_key=(3560616238L);
				if (values.ContainsKey(_key)) {
					if (null==this.MoveAnimation) {
						this.MoveAnimation=new VectorTransform (GlobalContext);
					}
				}
				_key=(2738717112L);
				if (values.ContainsKey(_key)) {
					if (null==this.MoveAnimation) {
						this.MoveAnimation=new VectorTransform (GlobalContext);
					}
				}
				_key=(2277200375L);
				if (values.ContainsKey(_key)) {
					if (null==this.MoveAnimation) {
						this.MoveAnimation=new VectorTransform (GlobalContext);
					}
				}
				_key=(1097714728L);
				if (values.ContainsKey(_key)) {
					if (null==this.MoveAnimation) {
						this.MoveAnimation=new VectorTransform (GlobalContext);
					}
				}
				_key=(2858320360L);
				if (values.ContainsKey(_key)) {
					if (null==this.MoveAnimation) {
						this.MoveAnimation=new VectorTransform (GlobalContext);
					}
				}
				_key=(3528305787L);
				if (values.ContainsKey(_key)) {
					if (null==this.ScaleAnimation) {
						this.ScaleAnimation=new LineGeometry (GlobalContext);
					}
				}
				_key=(2773130477L);
				if (values.ContainsKey(_key)) {
					if (null==this.ScaleAnimation) {
						this.ScaleAnimation=new LineGeometry (GlobalContext);
					}
				}
				_key=(874137650L);
				if (values.ContainsKey(_key)) {
					if (null==this.ScaleAnimation) {
						this.ScaleAnimation=new LineGeometry (GlobalContext);
					}
				}
				_key=(1126004900L);
				if (values.ContainsKey(_key)) {
					if (null==this.ScaleAnimation) {
						this.ScaleAnimation=new LineGeometry (GlobalContext);
					}
				}
				_key=(2477733581L);
				if (values.ContainsKey(_key)) {
					if (null==this.Tooltip) {
						this.Tooltip=new TextVariableBinding (GlobalContext);
					}
				}
				_key=(3079812980L);
				if (values.ContainsKey(_key)) {
					if (null==this.Tooltip) {
						this.Tooltip=new TextVariableBinding (GlobalContext);
					}
				}
				_key=(4168582468L);
				if (values.ContainsKey(_key)) {
					if (null==this.Tooltip) {
						this.Tooltip=new TextVariableBinding (GlobalContext);
					}
				}
				_key=(356777407L);
				if (values.ContainsKey(_key)) {
					if (null==this.Tooltip) {
						this.Tooltip=new TextVariableBinding (GlobalContext);
					}
				}
				_key=(2029024410L);
				if (values.ContainsKey(_key)) {
					if (null==this.Tooltip) {
						this.Tooltip=new TextVariableBinding (GlobalContext);
					}
				}
				_key=(1154294896L);
				if (values.ContainsKey(_key)) {
					if (null==this.Tooltip) {
						this.Tooltip=new TextVariableBinding (GlobalContext);
					}
				}
				_key=(2589246937L);
				if (values.ContainsKey(_key)) {
					if (null==this.Tooltip) {
						this.Tooltip=new TextVariableBinding (GlobalContext);
					}
				}
				_key=(2114174855L);
				if (values.ContainsKey(_key)) {
					if (null==this.DynamicText) {
						this.DynamicText=new DynamicTextsStruct (GlobalContext);
					}
				}
				_key=(3774423699L);
				if (values.ContainsKey(_key)) {
					if (null==this.DynamicText) {
						this.DynamicText=new DynamicTextsStruct (GlobalContext);
					}
				}
				_key=(1759708742L);
				if (values.ContainsKey(_key)) {
					if (null==this.DynamicText) {
						this.DynamicText=new DynamicTextsStruct (GlobalContext);
					}
				}
				_key=(1965383614L);
				if (values.ContainsKey(_key)) {
					if (null==this.DynamicText) {
						this.DynamicText=new DynamicTextsStruct (GlobalContext);
					}
				}
				_key=(3913753950L);
				if (values.ContainsKey(_key)) {
					if (null==this.TextAnimation) {
						this.TextAnimation=new ExtendedSync (GlobalContext);
					}
				}
				_key=(2073431371L);
				if (values.ContainsKey(_key)) {
					if (null==this.TextAnimation) {
						this.TextAnimation=new ExtendedSync (GlobalContext);
					}
				}
				_key=(1845689383L);
				if (values.ContainsKey(_key)) {
					if (null==this.TextAnimation) {
						this.TextAnimation=new ExtendedSync (GlobalContext);
					}
				}
				_key=(4141274772L);
				if (values.ContainsKey(_key)) {
					if (null==this.TextAnimation) {
						this.TextAnimation=new ExtendedSync (GlobalContext);
					}
				}
				_key=(55702900L);
				if (values.ContainsKey(_key)) {
					if (null==this.TextAnimation) {
						this.TextAnimation=new ExtendedSync (GlobalContext);
					}
				}
				_key=(3718999670L);
				if (values.ContainsKey(_key)) {
					if (null==this.TextAnimation) {
						this.TextAnimation=new ExtendedSync (GlobalContext);
					}
				}
				_key=(518523764L);
				if (values.ContainsKey(_key)) {
					if (null==this.TextAnimation) {
						this.TextAnimation=new ExtendedSync (GlobalContext);
					}
				}
				_key=(1999528970L);
				if (values.ContainsKey(_key)) {
					if (null==this.TimedState) {
						this.TimedState=new ValueTracker (GlobalContext);
					}
				}
				_key=(2175578022L);
				if (values.ContainsKey(_key)) {
					if (null==this.TimedState) {
						this.TimedState=new ValueTracker (GlobalContext);
					}
				}
				_key=(573394764L);
				if (values.ContainsKey(_key)) {
					if (null==this.TimedState) {
						this.TimedState=new ValueTracker (GlobalContext);
					}
				}
				_key=(2801311658L);
				if (values.ContainsKey(_key)) {
					if (null==this.TimedState) {
						this.TimedState=new ValueTracker (GlobalContext);
					}
				}
				_key=(2880254039L);
				if (values.ContainsKey(_key)) {
					if (null==this.SwitchState) {
						this.SwitchState=new SyncElement (GlobalContext);
					}
				}
				_key=(2496894244L);
				if (values.ContainsKey(_key)) {
					if (null==this.SwitchState) {
						this.SwitchState=new SyncElement (GlobalContext);
					}
				}
				_key=(1992176533L);
				if (values.ContainsKey(_key)) {
					if (null==this.SwitchState) {
						this.SwitchState=new SyncElement (GlobalContext);
					}
				}
				_key=(1647042231L);
				if (values.ContainsKey(_key)) {
					if (null==this.SelectionState) {
						this.SelectionState=new FlagSet (GlobalContext);
					}
				}
				_key=(84334746L);
				if (values.ContainsKey(_key)) {
					if (null==this.CaptionState) {
						this.CaptionState=new TextPair (GlobalContext);
					}
				}
			}
			catch (System.Exception exc) {
				// Only the stack trace is printed, not the key, and members created before the
				// failure remain.
				System.Console.WriteLine(exc.StackTrace);
			}
		}
		/// <summary>
		/// Unlike CreateAnimationInstances, this allocates unconditionally. Each present font id
		/// gives DisplayInfo a new instance, and each present text id does the same for
		/// DynamicText. Values set before the call are therefore lost, so it has to run before
		/// SetValuesGeneric. For DisplayInfo it also detaches the element from the shared
		/// Clients.Layout object.
		/// </summary>
		public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext) {
			object _key=null;
			try {
				_key=(2340015797L);
				if (values.ContainsKey(_key)) {
					this.DisplayInfo=new VisuTextProperties (GlobalContext);
				}
				_key=(2565699834L);
				if (values.ContainsKey(_key)) {
					this.DisplayInfo=new VisuTextProperties (GlobalContext);
				}
				_key=(1603690730L);
				if (values.ContainsKey(_key)) {
					this.DisplayInfo=new VisuTextProperties (GlobalContext);
				}
				_key=(4253639993L);
				if (values.ContainsKey(_key)) {
					this.DisplayInfo=new VisuTextProperties (GlobalContext);
				}
				_key=(2729990903L);
				if (values.ContainsKey(_key)) {
					this.DisplayInfo=new VisuTextProperties (GlobalContext);
				}
				_key=(1213979116L);
				if (values.ContainsKey(_key)) {
					this.DisplayInfo=new VisuTextProperties (GlobalContext);
				}
				_key=(3488306084L);
				if (values.ContainsKey(_key)) {
					this.DisplayInfo=new VisuTextProperties (GlobalContext);
				}
				_key=(2114174855L);
				if (values.ContainsKey(_key)) {
					this.DynamicText=new DynamicTextsStruct (GlobalContext);
				}
				_key=(3774423699L);
				if (values.ContainsKey(_key)) {
					this.DynamicText=new DynamicTextsStruct (GlobalContext);
				}
				_key=(1759708742L);
				if (values.ContainsKey(_key)) {
					this.DynamicText=new DynamicTextsStruct (GlobalContext);
				}
				_key=(1965383614L);
				if (values.ContainsKey(_key)) {
					this.DynamicText=new DynamicTextsStruct (GlobalContext);
				}
			}
			catch (System.Exception exc) {
				System.Console.WriteLine(exc.StackTrace);
			}
		}
		/// <summary>
		/// The code is only stored. Its effects appear in GetTooltip, in Paint and in the next
		/// ComputeChecksum, where a changed code makes GetUpdateRects invalidate the element.
		/// </summary>
		public void SetErrorState(long dwError) {
			this.ErrorCode=dwError;
		}
		/// <summary>
		/// The text Paint overlays on the element while ErrorCode is nonzero with bit 31 clear.
		/// </summary>
		public void SetErrorText(string stError) {
			this.ErrorText=stError;
		}
		/// <summary>
		/// Reinitialises every field through __init whatever retain and inCopy say, and always
		/// returns false. Because __init nulls ClientData, Visualisation and the animation members,
		/// a reset element needs configuring and Initialize again.
		/// </summary>
		public virtual bool ResetElement(bool retain, bool inCopy, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool __function__return_=false;
			return __function__return_;
		}
		/// <summary>
		/// Adds invalidation rectangles for one client when the element's checksum differs from the
		/// one stored in that client's slot, and stores the new checksum and rectangle in the slot.
		/// It always returns false; the work shows only in CurrentUpdateRects.
		/// </summary>
		public virtual bool GetUpdateRects(short clientIndex, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			BindingSlot slot=null;
			VisuRectangle updateRect=new VisuRectangle (GlobalContext);
			VisuRectangle clipRect=new VisuRectangle (GlobalContext);
			bool hasClipRect=false;
			long checksum=0;
			// An index outside the client counter produces no rectangles and leaves the slot
			// untouched.
			if (!__globCtx.Visuelembase.CheckElemIndexAccess(clientIndex, __globCtx.Visuelembase.Clients.Counter, GlobalContext)) {
				return result;
			}
			// Only the low 32 bits are compared, since ComputeChecksum's last step leaves its
			// result unmasked.
			checksum=ComputeChecksum(GlobalContext)&(long)(4294967295);
			slot=this.ClientData.ElementList.Items[(int)clientIndex];
			if (!(((long)(checksum))==((long)(slot.Index)))) {
				// && binds tighter than ||, so Area is rotated in place when clients are disabled,
				// or when there is no MoveAnimation and the angle is nonzero. For example, Angle
				// 30 without MoveAnimation rotates Area by that angle around ScrollOffset.
				if ((!(__globCtx.Visuelembase.Clients.IsEnabled))||(((object)this.MoveAnimation)==(__globCtx.Visuelembase.Elements.Null))&&((int)(this.BaseValues.Angle)!=0)) {
					__globCtx.Visuelembase.TransformQuadPoints(this.Area, this.BaseValues.Angle, this.ScrollOffset, GlobalContext);
				}
				// ClipToRegion fills clipRect; only a true result makes the update rectangle get
				// intersected with it below.
				if (this.ClientData.GlobalData.DrawingContext.ClipToRegion(clipRect, GlobalContext)) {
					hasClipRect=true;
				}
				updateRect=__globCtx.Visuelembase.ComputeQuadBounds(this.ClientData.GlobalData.DrawingContext.CloneShape(this.Area, GlobalContext), GlobalContext);
				// The bounds are widened by one unit at the bottom-right, so a bottom-right of
				// (49,29) becomes (50,30).
				updateRect.BottomRight.X=((short)((int)(updateRect.BottomRight.X)+(int)(1)));
				updateRect.BottomRight.Y=((short)((int)(updateRect.BottomRight.Y)+(int)(1)));
				if (hasClipRect) {
					updateRect=__globCtx.Visuelembase.IntersectRectangles(updateRect, clipRect, GlobalContext);
				}
				this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(updateRect, GlobalContext);
				// The stored checksum means the next call adds nothing until some part of the
				// checksum changes again.
				slot.Index=((long)(checksum))&(long)(4294967295);
				VisuRectangle previousRect=slot.Handler;
				VisuRectangle newRect=updateRect;
				bool rectsMatch=__globCtx.Visuelembase.RectanglesEqual(previousRect, newRect, GlobalContext);
				// When the element's bounds have changed, the old rectangle is invalidated as
				// well, so the area the element used to cover is also repainted.
				if (!rectsMatch) {
					this.ClientData.GlobalData.CurrentUpdateRects.AddRectangle(slot.Handler, GlobalContext);
				}
				// A copy is stored so that later changes to updateRect cannot alter the slot's
				// record.
				slot.Handler=(VisuRectangle)Convert.ChangeType(updateRect.__getDeepCopy(GlobalContext), typeof(VisuRectangle));
			}
			return result;
		}
		/// <summary>
		/// Hit-tests a point against the shape DrawingContext clones from Area, which is the same
		/// shape GetUpdateRects measures. The point must be a VisuPoint, and ClientData must be
		/// set.
		/// </summary>
		public virtual bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			point=(VisuPoint)Convert.ChangeType(((VisuPoint)point).__getDeepCopy(GlobalContext), typeof(VisuPoint));
			bool result=false;
			ElementStateArrayStruct rect=new ElementStateArrayStruct (GlobalContext);
			rect=this.ClientData.GlobalData.DrawingContext.CloneShape(this.Area, GlobalContext);
			result=__globCtx.Visuelembase.IsPointInShape((VisuPoint)point, rect, GlobalContext);
			return result;
		}
		public virtual bool SetStaticState(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			// The element counts as static only when every animation member equals Elements.Null. Any one
			// of them being present makes Update evaluate animations on each cycle.
			if ((((((((((((object)this.MoveAnimation)!=(__globCtx.Visuelembase.Elements.Null))||(((object)this.TimedState)!=(__globCtx.Visuelembase.Elements.Null)))||(((object)this.ScaleAnimation)!=(__globCtx.Visuelembase.Elements.Null)))||(((object)this.SwitchState)!=(__globCtx.Visuelembase.Elements.Null)))||(((object)this.Tooltip)!=(__globCtx.Visuelembase.Elements.Null)))||(((object)this.TextAnimation)!=(__globCtx.Visuelembase.Elements.Null)))||(((object)this.CaptionState)!=(__globCtx.Visuelembase.Elements.Null)))||(((object)this.SelectionState)!=(__globCtx.Visuelembase.Elements.Null)))||(((object)this.DynamicText)!=(__globCtx.Visuelembase.Elements.Null)))) {
				this.IsStatic=false;
			}
			 else {
				this.IsStatic=true;
			}
			// Even with no animation members, a type marker found in TextBuffers.Buffer keeps the
			// element dynamic.
			if ((this.IsStatic)&&(__globCtx.Visuelembase.ContainsTypeMarker(this.TextBuffers.Buffer, GlobalContext))) {
				this.IsStatic=false;
			}
			result=this.IsStatic;
			return result;
		}
		/// <summary>
		/// Runs once per cycle to compute state before painting. It always returns false.
		/// </summary>
		public virtual bool Update(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			VisuPoint bottomRight=new VisuPoint (GlobalContext);
			VisuPoint topLeft=new VisuPoint (GlobalContext);
			IVisuTextTranslator translator=null;
			long previousValue=0;
			bool mergeClientState=false;
			// Each cycle starts from the configured flags, so state changes made by SwitchState
			// last only for this cycle.
			this.CurrentState=(FlagsStruct)Convert.ChangeType(this.BaseState.__getDeepCopy(GlobalContext), typeof(FlagsStruct));
			this.IsHighlighted=false;
			// Reference assignments: Texts.Text and AltText become the very same arrays as the two
			// buffers, not copies.
			this.Texts.Text=this.TextBuffers.Buffer;
			this.Texts.AltText=this.TextBuffers.ScratchBuffer;
			if (this.NeedsRedraw) {
				this.Caption.__MOVE(this.TextStyle.Text);
				this.CachedDisplayInfo=(VisuTextProperties)Convert.ChangeType(this.DisplayInfo.__getDeepCopy(GlobalContext), typeof(VisuTextProperties));
				// previousValue is captured only on redraw cycles; on other cycles it stays 0 for
				// the comparison in the TimedState block.
				previousValue=(this.CurrentValue)&(long)(4294967295);
				this.CurrentValue=(this.Colors.MaskLow)&(long)(4294967295);
				topLeft.X=((short)(this.BaseValues.Left));
				topLeft.Y=((short)(this.BaseValues.Top));
				// DisplayMode must be set before ApplyLineMode, which reads it to decide whether
				// to force MaxLines to 1.
				this.DisplayMode=(__globCtx.Visuelembase.GetStyleIndex(GlobalContext));
				ApplyLineMode(GlobalContext);
				this.DynamicPosition=(DisplayAttributes)Convert.ChangeType(this.DynamicPlacement.__getDeepCopy(GlobalContext), typeof(DisplayAttributes));
				this.IsDynamicPositionActive=this.DynamicPositionEnabled;
				// Paint versions below PaintVersion4 treat the bottom-right as inclusive. With
				// Left 10 and Width 100, X is 109 for those versions and 110 from PaintVersion4
				// on.
				if ((this.ClientData.GlobalData.ClientPaintVersion)<(__globCtx.Cmpvisuhandler.HandlerConstants.PaintVersion4)) {
					bottomRight.X=((short)(((int)(this.BaseValues.Left))+((int)((int)((int)(this.BaseValues.Width))-(int)(1)))));
					bottomRight.Y=((short)(((int)(this.BaseValues.Top))+((int)((int)((int)(this.BaseValues.Height))-(int)(1)))));
				}
				 else {
					bottomRight.X=((short)(((int)(this.BaseValues.Left))+(int)(this.BaseValues.Width)));
					bottomRight.Y=((short)(((int)(this.BaseValues.Top))+(int)(this.BaseValues.Height)));
				}
				// Overwrites Area's corner points, which discards any rotation, move or scale that
				// animations applied on earlier cycles.
				__globCtx.Visuelembase.RectangleToPoints(topLeft, bottomRight, this.Area, GlobalContext);
				this.NeedsRedraw=false;
			}
			if ((!(((object)this.SelectionState)==(__globCtx.Visuelembase.Elements.Null)))) {
				// The selection member is seeded with IsHighlighted, which was reset to false
				// above, commits it, and its committed value becomes the highlight.
				this.SelectionState.Committed=(this.IsHighlighted);
				this.SelectionState.Commit(GlobalContext);
				this.IsHighlighted=(this.SelectionState.Committed);
				this.IsHighlighted=(this.SelectionState.Committed);
			}
			mergeClientState=true;
			if (mergeClientState) {
				// mergeClientState is always true, so IsClientOk is always merged in. For example,
				// a selection result of false with IsClientOk true still gives a highlighted
				// button.
				this.IsHighlighted=(this.IsHighlighted)||(this.IsClientOk);
			}
			// Visualisation is null after __init and is set only by Initialize, so Update depends
			// on Initialize having run.
			translator=this.Visualisation.GetTranslator(GlobalContext);
			translator.GetLanguageText((IVisuStructElementTexts)this.Texts, (IVisuStructDynamicTexts)this.DynamicText, this.Visualisation.GetNamespace(GlobalContext), this.PrimaryText, this.SecondaryText, GlobalContext);
			// A static element skips everything below, including IsPendingUpdate, so neither
			// render data nor geometry are touched here.
			if (!((bool)(this.IsStatic))) {
				if ((!(((object)this.SwitchState)==(__globCtx.Visuelembase.Elements.Null)))) {
					// SwitchState works on this cycle's CurrentState, and the result is copied
					// back so later checks see it.
					this.SwitchState.Target=this.CurrentState;
					this.SwitchState.Refresh(GlobalContext);
					this.CurrentState=(FlagsStruct)Convert.ChangeType(this.SwitchState.Target.__getDeepCopy(GlobalContext), typeof(FlagsStruct));
				}
				// The remaining animation members run only while CurrentState.IsVisible is false.
				// Otherwise IsPendingUpdate is set, which makes the next TimedState pass refresh
				// RenderData even if the value has not changed.
				if ((!((bool)(this.CurrentState.IsVisible)))) {
					if ((!(((object)this.CaptionState)==(__globCtx.Visuelembase.Elements.Null)))) {
						// The caption is routed through CaptionState.Previous so the member can
						// rewrite it.
						this.CaptionState.Previous.__MOVE(this.Caption);
						this.CaptionState.Refresh(GlobalContext);
						this.Caption.__MOVE(this.CaptionState.Previous);
						// Each animation block sets NeedsRedraw, so the next Update rebuilds Area
						// from BaseValues and resets CurrentValue and the caption before the
						// animations apply again; effects do not accumulate across cycles.
						this.NeedsRedraw=true;
					}
					if ((!(((object)this.TextAnimation)==(__globCtx.Visuelembase.Elements.Null)))) {
						// TextAnimation edits CachedDisplayInfo, the per-redraw copy, never
						// DisplayInfo itself.
						this.TextAnimation.Target=this.CachedDisplayInfo;
						this.TextAnimation.Refresh(GlobalContext);
						this.CachedDisplayInfo=(VisuTextProperties)Convert.ChangeType(this.TextAnimation.Target.__getDeepCopy(GlobalContext), typeof(VisuTextProperties));
						this.NeedsRedraw=true;
					}
					if ((!(((object)this.TimedState)==(__globCtx.Visuelembase.Elements.Null)))) {
						// TimedState receives MaskHigh as input and the current value as its
						// starting output, and its output becomes the new CurrentValue.
						this.TimedState.InputValue=this.Colors.MaskHigh;
						this.TimedState.OutputValue=this.CurrentValue;
						this.TimedState.Refresh(GlobalContext);
						this.CurrentValue=this.TimedState.OutputValue;
						this.CurrentValue=this.TimedState.OutputValue;
						// For example, previousValue 100 and an output of 200 refresh RenderData.
						// Equal values without a pending update skip the refresh.
						if (((((long)(previousValue))!=((long)(this.CurrentValue)))||(this.IsPendingUpdate))) {
							UpdateRenderData(GlobalContext);
							this.IsPendingUpdate=false;
						}
						if ((this.TimedState.IsChanged)) {
							this.IsFlashing=true;
						}
						 else {
							this.IsFlashing=false;
						}
						// IsValueChanged and IsFlashing make Paint colour a dynamically placed
						// background from CurrentValue instead of the configured masks.
						if ((!(((long)(this.CurrentValue))==((long)(this.Colors.MaskLow))))) {
							this.IsValueChanged=true;
						}
						 else {
							this.IsValueChanged=false;
						}
						this.NeedsRedraw=true;
					}
					if ((!(((object)this.MoveAnimation)==(__globCtx.Visuelembase.Elements.Null)))) {
						// Depth is raised by the element's angle only for the duration of
						// ApplyTransform. With Depth 10 and Angle 30, the transform sees 40 and
						// the stored Depth returns to 10 afterwards.
						this.MoveAnimation.Transform.Depth=((short)(((int)(this.MoveAnimation.Transform.Depth))+(int)(this.BaseValues.Angle)));
						this.MoveAnimation.ApplyTransform(4, this.Area.Entries, this.ScrollOffset, GlobalContext);
						this.MoveAnimation.Transform.Depth=((short)(((int)(this.MoveAnimation.Transform.Depth))-(int)(this.BaseValues.Angle)));
						this.NeedsRedraw=true;
					}
					if ((!(((object)this.ScaleAnimation)==(__globCtx.Visuelembase.Elements.Null)))) {
						// ScaleAnimation receives Area, aligns the points, and the result is
						// copied back into Area.
						this.ScaleAnimation.Points=this.Area;
						this.ScaleAnimation.ApplyAlignment(GlobalContext);
						this.Area=(ElementStateArrayStruct)Convert.ChangeType(this.ScaleAnimation.Points.__getDeepCopy(GlobalContext), typeof(ElementStateArrayStruct));
						this.NeedsRedraw=true;
					}
				}
				 else {
					this.IsPendingUpdate=true;
				}
			}
			return result;
		}
		/// <summary>
		/// Resolves tooltip text from the Tooltip binding and Texts.AltText. A nonzero ErrorCode
		/// replaces that text with the converted error text.
		/// </summary>
		public virtual char[] GetTooltip(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			char[] result=null;
			result=__globCtx.Visuelembase.ResolveDisplayText(this.Tooltip, this.Texts.AltText, GlobalContext);
			// The comparison is unsigned, so any nonzero code, negative ones included, selects the
			// error text.
			if ((unchecked((ulong)(this.ErrorCode)))!=((ulong)(unchecked((ulong)(0))))) {
				result=__globCtx.Visuelembase.Visu_FctGetErrorTextConverted(this.ErrorCode, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Does nothing and always returns false.
		/// </summary>
		public virtual bool Destruct(IGlobalContext GlobalContext) {
			bool __function__return_=false;
			return __function__return_;
		}
		/// <summary>
		/// IsClientOk is merged into IsHighlighted by Update and included in the checksum while an
		/// InputHandler is present.
		/// </summary>
		public virtual void SetFlag(bool ok, IGlobalContext GlobalContext) {
			this.IsClientOk=ok;
		}
		/// <summary>
		/// Draws an ellipse-style background and the element text for the given look, colours and
		/// inset. It always returns false.
		/// </summary>
		public virtual bool BuildVisuObject(VisuElementState elementState, ColorsStruct colors, ElementLookStruct look, short inflate, short layer, long paintFlags, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			// The parameters are replaced by copies, so nothing done while drawing changes the
			// caller's colours or look.
			colors=(ColorsStruct)Convert.ChangeType(colors.__getDeepCopy(GlobalContext), typeof(ColorsStruct));
			look=(ElementLookStruct)Convert.ChangeType(look.__getDeepCopy(GlobalContext), typeof(ElementLookStruct));
			bool result=false;
			char[] tooltipText;
			long tooltipId=0;
			ElementStateArrayStruct movedRect=new ElementStateArrayStruct (GlobalContext);
			ElementStateArrayStruct inflatedRect=new ElementStateArrayStruct (GlobalContext);
			// Draws only while CurrentState.IsVisible is false, the same condition Paint and
			// HandleInput use.
			if ((!((bool)(this.CurrentState.IsVisible)))) {
				movedRect=(ElementStateArrayStruct)Convert.ChangeType(this.Area.__getDeepCopy(GlobalContext), typeof(ElementStateArrayStruct));
				// inflatedRect is copied before InflateCorners runs, so it starts from the
				// unmodified Area. InsetPoints then applies inflate to all four sides of it.
				inflatedRect=(ElementStateArrayStruct)Convert.ChangeType(movedRect.__getDeepCopy(GlobalContext), typeof(ElementStateArrayStruct));
				__globCtx.Visuelembase.InflateCorners(movedRect, look.Style, GlobalContext);
				__globCtx.Visuelembase.InsetPoints(inflatedRect, inflate, inflate, inflate, inflate, GlobalContext);
				this.ClientData.GlobalData.DrawingContext.DrawEllipse(inflatedRect, 0, look, colors, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
				// No text is drawn when the border colour equals DINT_TO_DWORD(1), or when
				// Texts.Text is empty.
				if (!((look.BorderColor)==(__ConversionFunctions.DINT_TO_DWORD(1)))) {
					if ((__globCtx.Visuelembase.GetStringLength(this.Texts.Text, GlobalContext))>(0)) {
						if ((!(((object)this.Tooltip)==(__globCtx.Visuelembase.Elements.Null)))) {
							tooltipText=__globCtx.Visuelembase.Clients.ScratchChars;
							tooltipId=(__globCtx.Visuelembase.Elements.DefaultDelay)&(long)(4294967295);
							// The Tooltip binding is fed Texts, the shared scratch characters and
							// the default delay. After Refresh, Texts is replaced by a copy of the
							// binding's buffer, so the text drawn below is the binding's result.
							this.Tooltip.Buffer=this.Texts;
							this.Tooltip.Text=tooltipText;
							this.Tooltip.Extra=tooltipId;
							this.Tooltip.Refresh(GlobalContext);
							tooltipText=this.Tooltip.Text;
							tooltipId=this.Tooltip.Extra;
							this.Texts=(ElementTextsStruct)Convert.ChangeType(this.Tooltip.Buffer.__getDeepCopy(GlobalContext), typeof(ElementTextsStruct));
							tooltipText=this.Tooltip.Text;
							tooltipId=this.Tooltip.Extra;
						}
						// The flags are FontStyle ORed with FontSize; for example, 4 and 16 give
						// 20.
						this.ClientData.GlobalData.DrawingContext.DrawGlyphs(this.Area, this.CachedDisplayInfo.Format, this.Texts.Text, __globCtx.Visuelembase.Clients.IsLoaded, (int)(this.CachedDisplayInfo.FontStyle)|(int)(this.CachedDisplayInfo.FontSize), true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
					}
				}
			}
			return result;
		}
		public virtual bool SetCustomValue(long value, IGlobalContext GlobalContext) {
			bool result=false;
			// Kept as 32 bits, so -1 is stored as 4294967295. In mode 8, UpdateRenderData copies
			// it into RenderData.Second.
			this.CustomValue=(value)&(long)(4294967295);
			return result;
		}
		public virtual bool SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			// Convert.ChangeType returns null for null and returns the object itself when its type
			// is exactly ClientData2.
			this.ClientData=(ClientData2)Convert.ChangeType(clientData, typeof(ClientData2));
			return result;
		}
		/// <summary>
		/// Delegates input processing to ProcessElementInput with this element as the target, and
		/// masks the returned value to 32 bits.
		/// </summary>
		public virtual long MeasureVisuObject(ClientData2 clientData, VisuElementState state, VisuElementState parentState, long action, long actionParam, short[] path, IVisualElementIEC parent, short pathLength, short pathIndex, short depth, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			long result=0;
			result=(__globCtx.Visuelems.ProcessElementInput(clientData, state, parentState, action, path, parent, pathLength, pathIndex, depth, this, GlobalContext))&(long)(4294967295);
			return result;
		}
		/// <summary>
		/// The flag is only stored; Paint passes it to every renderer call.
		/// </summary>
		public virtual bool SetEnabled(bool enabled, IGlobalContext GlobalContext) {
			bool result=false;
			this.IsEnabled=enabled;
			return result;
		}
		public virtual IVisuStructClientData GetClientData(IGlobalContext GlobalContext) {
			IVisuStructClientData result=null;
			result=(IVisuStructClientData)this.ClientData;
			return result;
		}
		/// <summary>
		/// Returns true only when CurrentState has both IsVisible and IsEnabled false and an
		/// InputHandler is present. With a non-negative ElementIndex, the handler decides: any
		/// answer other than FieldGroupAccess.Start means ready. With a negative index, the result
		/// is true.
		/// </summary>
		public virtual bool IsBuildReady(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			VisuFbInput inputHandler=this.InputHandler;
			if ((((bool)(this.CurrentState.IsVisible))==(false))&&(((bool)(this.CurrentState.IsEnabled))==(false))&&(!(((object)this.InputHandler)==(__globCtx.Visuelembase.Elements.Null)))) {
				if ((!(((object)inputHandler)==(__globCtx.Visuelembase.Elements.Null)))&&(!((int)(this.ElementIndex)<(0)))) {
					result=((inputHandler.GetElementInfo(this.ClientData, this, this.ElementIndex, GlobalContext))!=(__globCtx.Visuinputs.FieldGroupAccess.Start));
				}
				 else {
					result=(true);
				}
			}
			return result;
		}
		/// <summary>
		/// Draws the background, the caption and the element text for the current state, then
		/// overlays the error text if needed. Drawing happens only while CurrentState.IsVisible is
		/// false and EvaluateEdgeCondition accepts the update region. It always returns false.
		/// </summary>
		public virtual bool Paint(long updateRegion, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			long textFlags=0;
			LookStruct look=new LookStruct (GlobalContext);
			ElementStateArrayStruct textRect=new ElementStateArrayStruct (GlobalContext);
			short pressedOffset=0;
			short lineCount=0;
			char[] displayText;
			VisuElementProxy proxy=null;
			bool isHorizontal=false;
			VisuPoint lineOffset=new VisuPoint (GlobalContext);
			long firstColor=0;
			long secondColor=0;
			long fillColor=0;
			short gradientType=0;
			ElementStateArrayStruct clipRect=new ElementStateArrayStruct (GlobalContext);
			short padLeft=0;
			short padTop=0;
			short padRight=0;
			short padBottom=0;
			FontStruct font=new FontStruct (GlobalContext);
			if ((!((bool)(this.CurrentState.IsVisible)))) {
				if (__globCtx.Visuelembase.EvaluateEdgeCondition(updateRegion, false, GlobalContext)) {
					if ((!(__globCtx.Visuelembase.Clients.IsEnabled))) {
						// With clients disabled, RenderData is refreshed here rather than relying
						// on Update's TimedState block.
						UpdateRenderData(GlobalContext);
					}
					proxy=this.ClientData.PaintBuffer;
					clipRect=(ElementStateArrayStruct)Convert.ChangeType(this.Area.__getDeepCopy(GlobalContext), typeof(ElementStateArrayStruct));
					// A copy of Area, inflated by 1, is used only for the DrawShape test; nothing
					// is drawn when that test fails.
					__globCtx.Visuelembase.InflateCorners(clipRect, 1, GlobalContext);
					if (this.ClientData.GlobalData.DrawingContext.DrawShape(clipRect, this.ClientData, GlobalContext)) {
						// Single-line branch for MaxLines of 1 or less. lineCount stays 0 here, so
						// the text insets below use 0 and 1.
						if (!((int)(this.MaxLines)>(1))) {
							// A 40-high, 120-wide element is horizontal. A square one is not,
							// because the test is strict.
							if ((int)(this.BaseValues.Height)<(int)(this.BaseValues.Width)) {
								isHorizontal=true;
							}
							 else {
								isHorizontal=false;
							}
							if ((this.IsDynamicPositionActive)) {
								lineOffset.X=((short)(this.DynamicPosition.LineStyle));
								lineOffset.Y=((short)(this.DynamicPosition.LineWeight));
								// While flashing or changed, the first colour is CurrentValue and
								// the second is ColorAdd of it with 220, also used as fill.
								// Otherwise the colours come from the DynamicPosition masks.
								if ((((bool)(this.IsFlashing))||(((bool)(this.IsValueChanged))))) {
									firstColor=(this.CurrentValue)&(long)(4294967295);
									secondColor=(__globCtx.Visuelembase.ColorAdd(firstColor, 220, GlobalContext))&(long)(4294967295);
									fillColor=(secondColor)&(long)(4294967295);
								}
								 else {
									firstColor=(this.DynamicPosition.AlphaMask)&(long)(4294967295);
									secondColor=(this.DynamicPosition.ColorMask)&(long)(4294967295);
									fillColor=(this.DynamicPosition.FillMask)&(long)(4294967295);
								}
								__globCtx.Visuelembase.Clients.ElementFactory.RenderVariant(this.Area, this.IsHighlighted, isHorizontal, this.IsEnabled, this.MaxLines, firstColor, secondColor, this.DynamicPosition.LineWidth, lineOffset, this.DynamicPosition.FillPattern, this.DynamicPosition.LineCap, this.DynamicPosition.LineJoin, fillColor, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
							}
							 else {
								// The control-state renderer draws from RenderData, which
								// UpdateRenderData derives from CurrentValue.
								__globCtx.Visuelembase.Clients.ElementFactory.RenderControlState(this.Area, this.IsHighlighted, isHorizontal, this.IsEnabled, true, this.ClientData, this.RenderData, false, GlobalContext);
							}
						}
						 else {
							// isHorizontal is not computed in this branch and stays false for
							// every renderer call below.
							lineCount=((short)(this.MaxLines));
							if ((this.IsDynamicPositionActive)) {
								lineOffset.X=((short)(this.DynamicPosition.LineStyle));
								lineOffset.Y=((short)(this.DynamicPosition.LineWeight));
								if ((((bool)(this.IsFlashing))||(((bool)(this.IsValueChanged))))) {
									firstColor=(this.CurrentValue)&(long)(4294967295);
									secondColor=(__globCtx.Visuelembase.ColorAdd(firstColor, 220, GlobalContext))&(long)(4294967295);
									fillColor=(secondColor)&(long)(4294967295);
								}
								 else {
									firstColor=(this.DynamicPosition.AlphaMask)&(long)(4294967295);
									secondColor=(this.DynamicPosition.ColorMask)&(long)(4294967295);
									fillColor=(this.DynamicPosition.FillMask)&(long)(4294967295);
								}
								__globCtx.Visuelembase.Clients.ElementFactory.RenderVariant(this.Area, this.IsHighlighted, isHorizontal, this.IsEnabled, this.MaxLines, firstColor, secondColor, this.DynamicPosition.LineWidth, lineOffset, this.DynamicPosition.FillPattern, this.DynamicPosition.LineCap, this.DynamicPosition.LineJoin, fillColor, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
							}
							 else {
								// Mode 0 and any mode other than 2 or 4 use RenderElement with
								// CurrentValue. Modes 2 and 4 draw a two-colour variant from
								// CurrentValue and its ColorAdd-220 shade.
								if ((int)(this.DisplayMode)==(0)) {
									__globCtx.Visuelembase.RenderElement(this.ClientData, proxy, this.CurrentValue, this.MaxLines, this.IsHighlighted, this.Area, GlobalContext);
								}
								 else {
									if ((int)(this.DisplayMode)==(2)) {
										gradientType=((short)(0));
										secondColor=(this.CurrentValue)&(long)(4294967295);
										firstColor=(__globCtx.Visuelembase.ColorAdd(secondColor, 220, GlobalContext))&(long)(4294967295);
										__globCtx.Visuelembase.Clients.ElementFactory.RenderVariant(this.Area, this.IsHighlighted, isHorizontal, this.IsEnabled, this.MaxLines, firstColor, secondColor, 90, lineOffset, gradientType, 0, 0, secondColor, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
									}
									 else {
										if ((int)(this.DisplayMode)==(4)) {
											gradientType=((short)(2));
											secondColor=(this.CurrentValue)&(long)(4294967295);
											firstColor=(__globCtx.Visuelembase.ColorAdd(secondColor, 220, GlobalContext))&(long)(4294967295);
											// Mode 4 differs from mode 2 by gradient type 2 and by
											// passing the two colours in swapped order, with the
											// shade as the fill.
											__globCtx.Visuelembase.Clients.ElementFactory.RenderVariant(this.Area, this.IsHighlighted, isHorizontal, this.IsEnabled, this.MaxLines, secondColor, firstColor, 90, lineOffset, gradientType, 0, 0, firstColor, true, this.ClientData, this.ClientData.PaintBuffer, GlobalContext);
										}
										 else {
											__globCtx.Visuelembase.RenderElement(this.ClientData, proxy, this.CurrentValue, this.MaxLines, this.IsHighlighted, this.Area, GlobalContext);
										}
									}
								}
							}
						}
						if ((!((bool)(__globCtx.Stringutils.IsEmptyString(this.Caption.value, GlobalContext))))) {
							textFlags=0;
							// Number 0 and 1 select FlagBit0 and FlagBit1, and every other value
							// selects FlagBit2. FlagBit4 is always added.
							if ((int)(this.TextStyle.Number)==(0)) {
								textFlags=(textFlags|__globCtx.Visuelembase.Elements.FlagBit0)&(long)(4294967295);
							}
							 else {
								if ((int)(this.TextStyle.Number)==(1)) {
									textFlags=(textFlags|__globCtx.Visuelembase.Elements.FlagBit1)&(long)(4294967295);
								}
								 else {
									textFlags=(textFlags|__globCtx.Visuelembase.Elements.FlagBit2)&(long)(4294967295);
								}
							}
							textFlags=(textFlags|__globCtx.Visuelembase.Elements.FlagBit4)&(long)(4294967295);
							if ((((bool)(this.TextStyle.Flag)))) {
								textFlags=(textFlags|__globCtx.Visuelembase.Elements.FlagBit5)&(long)(4294967295);
							}
							// First values 0, 1 and 2 map to StyleBit0 to StyleBit2, and Second
							// values 0, 4 and 8 map to StyleBit3 to StyleBit5. Other values add no
							// bit. For example, Number 1, Flag true, First 2 and Second 4 give
							// FlagBit1, FlagBit4, FlagBit5, StyleBit2 and StyleBit4.
							if ((int)(this.TextStyle.First)==(0)) {
								textFlags=(textFlags|__globCtx.Visuelembase.Elements.StyleBit0)&(long)(4294967295);
							}
							 else {
								if ((int)(this.TextStyle.First)==(1)) {
									textFlags=(textFlags|__globCtx.Visuelembase.Elements.StyleBit1)&(long)(4294967295);
								}
								 else {
									if ((int)(this.TextStyle.First)==(2)) {
										textFlags=(textFlags|__globCtx.Visuelembase.Elements.StyleBit2)&(long)(4294967295);
									}
								}
							}
							if ((int)(this.TextStyle.Second)==(0)) {
								textFlags=(textFlags|__globCtx.Visuelembase.Elements.StyleBit3)&(long)(4294967295);
							}
							 else {
								if ((int)(this.TextStyle.Second)==(4)) {
									textFlags=(textFlags|__globCtx.Visuelembase.Elements.StyleBit4)&(long)(4294967295);
								}
								 else {
									if ((int)(this.TextStyle.Second)==(8)) {
										textFlags=(textFlags|__globCtx.Visuelembase.Elements.StyleBit5)&(long)(4294967295);
									}
								}
							}
							textRect=(ElementStateArrayStruct)Convert.ChangeType(this.Area.__getDeepCopy(GlobalContext), typeof(ElementStateArrayStruct));
							// The first two edges are inset by lineCount and the last two by
							// lineCount+1; with MaxLines 3 that is 3, 3, 4, 4.
							__globCtx.Visuelembase.InsetPoints(textRect, lineCount, lineCount, ((short)(((int)(lineCount))+(int)(1))), ((short)(((int)(lineCount))+(int)(1))), GlobalContext);
							// A highlighted button moves its text by one unit on both axes.
							pressedOffset=this.IsHighlighted?(short)(1):(short)(0);
							__globCtx.Visuelembase.MoveElementPoints(textRect, pressedOffset, pressedOffset, GlobalContext);
							if ((int)(this.BorderWidth)>(0)) {
								// A positive frame width from the style insets the caption
								// rectangle further on all four sides.
								__globCtx.Visuelembase.InsetPoints(textRect, this.BorderWidth, this.BorderWidth, this.BorderWidth, this.BorderWidth, GlobalContext);
							}
							this.ClientData.GlobalData.DrawingContext.DrawStringInternal(new __IecString (this.Visualisation.GetNamespace(GlobalContext)), this.Caption, textRect, textFlags, look, 0, this.TextStyle.Value, true, this.ClientData, proxy, GlobalContext);
						}
						if ((__globCtx.Visuelembase.GetStringLength(this.Texts.Text, GlobalContext))>(0)) {
							textRect=(ElementStateArrayStruct)Convert.ChangeType(this.Area.__getDeepCopy(GlobalContext), typeof(ElementStateArrayStruct));
							__globCtx.Visuelembase.InsetPoints(textRect, lineCount, lineCount, ((short)(((int)(lineCount))+(int)(1))), ((short)(((int)(lineCount))+(int)(1))), GlobalContext);
							pressedOffset=this.IsHighlighted?(short)(1):(short)(0);
							__globCtx.Visuelembase.MoveElementPoints(textRect, pressedOffset, pressedOffset, GlobalContext);
							// Padding is considered only if one of the four values is positive. It
							// is applied only when a caption exists; otherwise every pad stays 0.
							if ((((((((int)(this.PaddingLeft)>(0))||((int)(this.PaddingTop)>(0)))||((int)(this.PaddingRight)>(0)))||((int)(this.PaddingBottom)>((int)0))))!=(false))) {
								if ((!((bool)(__globCtx.Stringutils.IsEmptyString(this.Caption.value, GlobalContext))))) {
									// First 0 keeps the left pad and First 2 the top pad. Second 0
									// keeps the right pad and Second 8 the bottom pad.
									if ((int)(this.TextStyle.First)==(0)) {
										padLeft=this.PaddingLeft;
									}
									 else {
										if ((int)(this.TextStyle.First)==(2)) {
											padTop=this.PaddingTop;
										}
									}
									if ((int)(this.TextStyle.Second)==(0)) {
										padRight=this.PaddingRight;
									}
									 else {
										if ((int)(this.TextStyle.Second)==(8)) {
											padBottom=this.PaddingBottom;
										}
									}
									if ((int)(this.TextStyle.Number)==(2)) {
										// For Number 2, the X span of the first two corners is
										// compared with the Y span of the second and third. A
										// 120-wide, 40-high rectangle clears the right and bottom
										// pads; a taller one clears left and top.
										if (!((int)((int)(textRect.Entries[1].X)-(int)(textRect.Entries[0].X))<(int)((int)(textRect.Entries[2].Y)-(int)(textRect.Entries[1].Y)))) {
											padRight=(short)(0);
											padBottom=(short)(0);
										}
										 else {
											padLeft=(short)(0);
											padTop=(short)(0);
										}
									}
								}
								__globCtx.Visuelembase.InsetPoints(textRect, padRight, padLeft, padBottom, padTop, GlobalContext);
							}
							ElementTextsStruct texts=this.Texts;
							char[] graphicText=__globCtx.Visuelembase.ResolveElementText(this.Tooltip, texts, GlobalContext);
							displayText=graphicText;
							// The font is a copy, so the pressed colour used in mode 8 never
							// reaches CachedDisplayInfo.
							font=(FontStruct)Convert.ChangeType(this.CachedDisplayInfo.Format.__getDeepCopy(GlobalContext), typeof(FontStruct));
							if ((int)(this.DisplayMode)==(8)) {
								if ((((bool)(this.IsHighlighted)))) {
									font.Color=(this.HighlightColor)&(long)(4294967295);
								}
							}
							this.ClientData.GlobalData.DrawingContext.DrawGlyphs(textRect, font, displayText, __globCtx.Visuelembase.Clients.IsLoaded, (int)(this.CachedDisplayInfo.FontStyle)|(int)(this.CachedDisplayInfo.FontSize), true, this.ClientData, proxy, GlobalContext);
						}
					}
				}
			}
			// Runs even when nothing else was drawn. For example, code 5 shows ErrorText, while a
			// code with bit 31 set, such as 2147483653, does not.
			if ((!(((long)(this.ErrorCode))==((long)(unchecked((long)(0)))))&&((this.ErrorCode&2147483648L)==(unchecked((long)(0)))))) {
				__globCtx.Visuelembase.SetElementText(this.ClientData, this.Area, this.ErrorText, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Returns the Texts.Text array itself, not a copy.
		/// </summary>
		public virtual char[] GetText(IGlobalContext GlobalContext) {
			char[] result=null;
			result=this.Texts.Text;
			return result;
		}
		/// <summary>
		/// Copies the cached format into the caller's font and returns FontStyle ORed with FontSize
		/// in textFlags. extraFlags is left unchanged.
		/// </summary>
		public virtual bool GetTextProperties(IVisuStructFont font, LongWrapper textFlags, LongWrapper extraFlags, IGlobalContext GlobalContext) {
			bool result=false;
			((FontStruct)font).__MOVE(this.CachedDisplayInfo.Format, GlobalContext);
			textFlags.value=((int)(this.CachedDisplayInfo.FontStyle)|(int)(this.CachedDisplayInfo.FontSize))&(long)(4294967295);
			return result;
		}
		/// <summary>
		/// Binds the visualisation and derives the starting value, mode, colours, render data, line
		/// limit, frame and paddings from the style. It always returns false.
		/// </summary>
		public virtual bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			this.Visualisation=visualisation;
			this.CurrentValue=(this.Colors.MaskLow)&(long)(4294967295);
			this.DisplayMode=(__globCtx.Visuelembase.GetStyleIndex(GlobalContext));
			if ((int)(this.DisplayMode)==(8)) {
				// In mode 8 the pressed background and font colours come from the style, with the
				// given constants as fallbacks. UpdateRenderData below reads SecondaryColor, so it
				// must come after this.
				this.SecondaryColor=(__globCtx.Visuelembase.Clients.Style.GetColor(__globCtx.Visuelems.UiElementAccess.ElementButtonPressedColor.GetString(), (long)(4288059030L), (LongWrapper)null, GlobalContext))&(long)(4294967295);
				this.HighlightColor=(__globCtx.Visuelembase.Clients.Style.GetColor(__globCtx.Visuelems.UiElementAccess.ElementButtonPressedFontColor.GetString(), (long)(4278252543L), (LongWrapper)null, GlobalContext))&(long)(4294967295);
			}
			UpdateRenderData(GlobalContext);
			ApplyLineMode(GlobalContext);
			// Each style read passes the field's current value as the default, so a missing style
			// entry keeps whatever the field already held.
			this.BorderWidth=(__ConversionFunctions.DINT_TO_INT(__globCtx.Visuelembase.Clients.Style.GetDINT(__globCtx.Visuelems.UiElementAccess.ButtonImageFrame.GetString(), __ConversionFunctions.INT_TO_DINT(this.BorderWidth), (LongWrapper)null, GlobalContext)));
			this.PaddingLeft=(__ConversionFunctions.DINT_TO_INT(__globCtx.Visuelembase.Clients.Style.GetDINT(__globCtx.Visuelems.UiElementAccess.ButtonTextOffsetLeft.GetString(), __ConversionFunctions.INT_TO_DINT(this.PaddingLeft), (LongWrapper)null, GlobalContext)));
			this.PaddingTop=(__ConversionFunctions.DINT_TO_INT(__globCtx.Visuelembase.Clients.Style.GetDINT(__globCtx.Visuelems.UiElementAccess.ButtonTextOffsetRight.GetString(), __ConversionFunctions.INT_TO_DINT(this.PaddingTop), (LongWrapper)null, GlobalContext)));
			this.PaddingRight=(__ConversionFunctions.DINT_TO_INT(__globCtx.Visuelembase.Clients.Style.GetDINT(__globCtx.Visuelems.UiElementAccess.ButtonTextOffsetTop.GetString(), __ConversionFunctions.INT_TO_DINT(this.PaddingRight), (LongWrapper)null, GlobalContext)));
			this.PaddingBottom=(__ConversionFunctions.DINT_TO_INT(__globCtx.Visuelembase.Clients.Style.GetDINT(__globCtx.Visuelems.UiElementAccess.ButtonTextOffsetBottom.GetString(), __ConversionFunctions.INT_TO_DINT(this.PaddingBottom), (LongWrapper)null, GlobalContext)));
			// Moves ClientDataId from -1 to 0 only when an InputHandler is present and clients are
			// enabled.
			if ((((!(((object)this.InputHandler)==(__globCtx.Visuelembase.Elements.Null)))&&(((int)(this.ClientDataId)==(-1))))&&(__globCtx.Visuelembase.Clients.IsEnabled))) {
				this.ClientDataId=(0);
			}
			return result;
		}
		/// <summary>
		/// Fills RenderData from CurrentValue. In mode 8, Second and Third are CustomValue and
		/// SecondaryColor. In other modes, an ElementCalculator keyed by CurrentValue supplies its
		/// upper and lower results. It always returns false.
		/// </summary>
		public virtual bool UpdateRenderData(IGlobalContext GlobalContext) {
			bool result=false;
			ElementCalculator calculator=new ElementCalculator (GlobalContext);
			this.RenderData.First=(this.CurrentValue)&(long)(4294967295);
			if ((this.DisplayMode)==((short)(8))) {
				this.RenderData.Second=(this.CustomValue)&(long)(4294967295);
				this.RenderData.Third=(this.SecondaryColor)&(long)(4294967295);
			}
			 else {
				calculator.SourceKey=(this.RenderData.First)&(long)(4294967295);
				calculator.Calculate(GlobalContext);
				this.RenderData.Second=(calculator.UpperResult)&(long)(4294967295);
				this.RenderData.Third=(calculator.LowerResult)&(long)(4294967295);
			}
			return result;
		}
		public virtual IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			IVisuStructSimpleRectangle result=new VisuRectangle (GlobalContext);
			// These bounds are not widened by one, unlike the rectangles GetUpdateRects adds.
			result=__globCtx.Visuelembase.ComputeQuadBounds(this.Area, GlobalContext);
			return result;
		}
		public virtual bool SetRenderValue(long value, IGlobalContext GlobalContext) {
			bool result=false;
			// Only First changes; the next UpdateRenderData overwrites it with CurrentValue.
			this.RenderData.First=(value)&(long)(4294967295);
			return result;
		}
		public virtual bool ReleaseClientData(bool inCopy, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			// Nothing is released during a copy. Otherwise a held slot is returned to the pool and
			// the id becomes 0.
			if ((!(inCopy))) {
				if ((int)(this.ClientDataId)!=(-1)) {
					__globCtx.Visuelembase.Clients.Pool.ReleaseSlot(this.ClientDataId, GlobalContext);
					this.ClientDataId=(0);
				}
			}
			return result;
		}
		public virtual bool ApplyLineMode(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			// Modes 1, 3, 5, 6, 7 and 8 force single-line drawing. Modes 0, 2 and 4 keep the
			// configured MaxLines, which is what lets Paint reach its gradient branches.
			if ((int)(this.DisplayMode)==(1)||(int)(this.DisplayMode)==(3)||(int)(this.DisplayMode)==(5)||(int)(this.DisplayMode)==(7)||(int)(this.DisplayMode)==(6)||(int)(this.DisplayMode)==(8)) {
				this.MaxLines=(1);
			}
			return result;
		}
		public virtual bool GetFlag(IGlobalContext GlobalContext) {
			bool result=false;
			result=(this.IsClientOk);
			return result;
		}
		public virtual void RefreshState(IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// Passes a mouse event on only while CurrentState.IsVisible is false. InputHandler handles
		/// it first when present with a non-negative ElementIndex, and supplies the result.
		/// DefaultInputHandler then receives the same event regardless.
		/// </summary>
		public virtual bool HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			bool result=false;
			VisuFbInput inputHandler=this.InputHandler;
			if (!this.CurrentState.IsVisible) {
				if (!(((object)this.InputHandler)==(__globCtx.Visuelembase.Elements.Null))) {
					if (!((int)this.ElementIndex < (int)0)) {
						result = inputHandler.HandleMouseEvent((VisuEvent)visuEvent, this.ClientData, this, this.ElementIndex, GlobalContext);
					}
				}
				this.DefaultInputHandler.HandleMouseEvent((VisuEvent)visuEvent, this.ClientData, this, this.ElementIndex, GlobalContext);
			}
			return result;
		}
		public virtual short ElementInfo(IVisu_StructElementInfo info, IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			short result=0;
			VisuFbInput inputHandler=this.InputHandler;
			bool isInactive=false;
			if ((!(((object)inputHandler)==(__globCtx.Visuelembase.Elements.Null)))&&(!((int)(this.ElementIndex)<(0)))) {
				// The element counts as inactive when its handler reports FieldGroupAccess.Start.
				isInactive=((inputHandler.GetElementInfo(this.ClientData, this, this.ElementIndex, GlobalContext))==(__globCtx.Visuinputs.FieldGroupAccess.Start));
			}
			// For the Slot17 request, the answer is IsEnabled as a DWORD in Param1, with Level0
			// returned.
			if ((__globCtx.Visuelembase.ElementInfo2.Slot17)==(((StructElementInfo)info).RequestedInfo)) {
				((StructElementInfo)info).Param1=((long)(__ConversionFunctions.BOOL_TO_DWORD(this.CurrentState.IsEnabled)))&(long)(4294967295);
				result=(__globCtx.Visuelembase.ElementInfo2.Level0);
			}
			 else {
				// Other requests go to ReadAccessValue through an IntWrapper, and any index it
				// writes back replaces ElementIndex.
				IntWrapper indexRef=new IntWrapper(this.ElementIndex);
				ElementGeometry geometry=this.BaseValues;
				bool isActive=((!(((object)this.InputHandler)==(__globCtx.Visuelembase.Elements.Null)))&&(((bool)isInactive)==(false)));
				short status=__globCtx.Visuelembase.ReadAccessValue((StructElementInfo)info, (bool)this.CurrentState.IsVisible, (bool)this.CurrentState.IsEnabled, isActive, indexRef, geometry, GlobalContext);
				this.ElementIndex=indexRef.value;
				result=(status);
			}
			return result;
		}
		/// <summary>
		/// Folds the checksums of each present optional member, the text checksum, IsClientOk and
		/// ErrorCode, in this order, into one value. Any change among them makes GetUpdateRects
		/// invalidate the element for every client.
		/// </summary>
		public virtual long ComputeChecksum(IGlobalContext GlobalContext) {
			__GlobalContext __globCtx=((__GlobalContext)GlobalContext);
			long result=0;
			long partChecksum=0;
			bool includeClientState=false;
			if ((!(((object)this.MoveAnimation)==(__globCtx.Visuelembase.Elements.Null)))) {
				partChecksum=(this.MoveAnimation.GetChecksum(GlobalContext))&(long)(4294967295);
				result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, partChecksum, GlobalContext))&(long)(4294967295);
			}
			if ((!(((object)this.ScaleAnimation)==(__globCtx.Visuelembase.Elements.Null)))) {
				result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, this.ScaleAnimation.GetChecksum(GlobalContext), GlobalContext))&(long)(4294967295);
			}
			if ((!(((object)this.SelectionState)==(__globCtx.Visuelembase.Elements.Null)))) {
				result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, this.SelectionState.Checksum(GlobalContext), GlobalContext))&(long)(4294967295);
			}
			if ((!(((object)this.TimedState)==(__globCtx.Visuelembase.Elements.Null)))) {
				result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, this.TimedState.GetChecksum(GlobalContext), GlobalContext))&(long)(4294967295);
			}
			if ((!(((object)this.TextAnimation)==(__globCtx.Visuelembase.Elements.Null)))) {
				result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, this.TextAnimation.GetChecksum(GlobalContext), GlobalContext))&(long)(4294967295);
			}
			if ((!(((object)this.Tooltip)==(__globCtx.Visuelembase.Elements.Null)))) {
				result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, this.Tooltip.GetChecksum(GlobalContext), GlobalContext))&(long)(4294967295);
			}
			if ((!(((object)this.SwitchState)==(__globCtx.Visuelembase.Elements.Null)))) {
				result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, this.SwitchState.GetChecksum(GlobalContext), GlobalContext))&(long)(4294967295);
			}
			// The text and dynamic-text checksum is always included, even when DynamicText is
			// absent.
			partChecksum=(__globCtx.Visuelembase.ComputeChecksum(this.DynamicText, this.Texts, GlobalContext))&(long)(4294967295);
			result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, partChecksum, GlobalContext))&(long)(4294967295);
			includeClientState=true;
			// includeClientState is always true, so IsClientOk counts whenever an InputHandler is
			// present.
			if ((!(((object)this.InputHandler)==(__globCtx.Visuelembase.Elements.Null)))&&(((bool)(includeClientState)))) {
				partChecksum=(__ConversionFunctions.BOOL_TO_UDINT(this.IsClientOk))&(long)(4294967295);
				result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, partChecksum, GlobalContext))&(long)(4294967295);
			}
			if ((!(((object)this.CaptionState)==(__globCtx.Visuelembase.Elements.Null)))) {
				result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, this.CaptionState.Checksum(GlobalContext), GlobalContext))&(long)(4294967295);
			}
			// The last addition is not masked; GetUpdateRects masks the result to 32 bits before
			// comparing.
			result=(__globCtx.Visuelembase.VisuFctAddChecksum(result, this.ErrorCode, GlobalContext));
			return result;
		}
	}
}
