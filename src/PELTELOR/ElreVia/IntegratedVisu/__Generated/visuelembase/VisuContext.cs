using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.VisuGenerated;
using System;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Context shared by the whole visualization. The constructor does nothing, so every field
	/// stays null or zero until __Init runs.
	/// </summary>
	public class VisuContext
	{
		public VisuTextProperties Layout;
		public DynamicTextsStruct SecondaryLayout;
		public TextState RenderState;
		/// <summary> Variable of type BOOL </summary>
		public bool IsEnabled;
		/// <summary> Variable of type BOOL </summary>
		public bool IsLoaded;
		/// <summary> Variable of type BOOL </summary>
		public bool IsReady;
		/// <summary> Variable of type INT </summary>
		public short StatusCode;
		/// <summary> Variable of type String </summary>
		public __IecString GlobalTextListName;
		/// <summary> Variable of type String </summary>
		public __IecString SystemName;
		/// <summary> Variable of type CHAR[..] </summary>
		public char[] NameChars;
		/// <summary> Variable of type String </summary>
		public __IecString ScratchText;
		/// <summary> Variable of type String </summary>
		public __IecString ScratchTextAlt;
		/// <summary> Variable of type CHAR[..] </summary>
		public char[] ScratchChars;
		public int Depth;
		public int Counter;
		/// <summary> Variable of type REAL </summary>
		public float Threshold;
		public LanguageTextTranslator Lists;
		public VisualElementData ElementList;
		/// <summary> Variable of type INT </summary>
		public short OffsetX;
		/// <summary> Variable of type INT </summary>
		public short OffsetY;
		public VisuManager2 RecordStore;
		public IVisuDisplayManager ActiveStore;
		public IVisuElementRegistry ActiveList;
		public IVisuSettingsMgr SettingsManager;
		public ClientManager ClientHost;
		public IClientManager2 ClientManager;
		public ShapeRenderer ElementFactory;
		/// <summary> Variable of type IVisualizationStyle </summary>
		public IVisualizationStyle Style;
		public ElementBinding Handler;
		public IVisuRedrawScheduler ActiveHandler;
		public IVisuElementVisitor BaseStyle;
		public IVisuDrawHandler Session;
		public SlotTable Pool;
		/// <summary> Variable of type String </summary>
		public __IecString TitleText;
		/// <summary> Variable of type String </summary>
		public __IecString LabelText;
		/// <summary> Variable of type String </summary>
		public __IecString ValueText;
		
		public VisuContext(IGlobalContext GlobalContext)
		{
		}
		
		/// <summary>
		/// Initialise library-wide values.
		/// </summary>
		public void __Init(IGlobalContext GlobalContext)
		{
			__GlobalContext __GC = (__GlobalContext)GlobalContext;
			Layout = new VisuTextProperties(GlobalContext);
			SecondaryLayout = new DynamicTextsStruct(GlobalContext);
			RenderState = new TextState(GlobalContext);
			IsEnabled = true;
			IsLoaded = false;
			GlobalTextListName = new __IecString("GlobalTextList");
			SystemName = new __IecString("System");
			ScratchText = new __IecString(1, "");
			ScratchTextAlt = new __IecString(1, "");
			// The scratch character buffer is created with a size of 2501.
			ScratchChars = __ArrayCopy.__CREATE_24(new int[] { 2501 }, GlobalContext);
			Depth = 0;
			Counter = 0;
			// Threshold starts at 0.95.
			Threshold = 0.95f;
			Lists = new LanguageTextTranslator(GlobalContext);
			ElementList = new VisualElementData(GlobalContext);
			RecordStore = new VisuManager2(GlobalContext);
			// Each interface-typed field points at the concrete object created just before it, so
			// both names refer to one instance.
			ActiveStore = RecordStore;
			ActiveList = ElementList;
			// SettingsManager and Session start as null. They need a value from somewhere else
			// before they can be used.
			SettingsManager = null;
			ClientHost = new ClientManager(GlobalContext);
			ClientManager = ClientHost;
			ElementFactory = new ShapeRenderer(GlobalContext);
			Style = __GC.Visuelembase.Layers.Style;
			Handler = new ElementBinding(GlobalContext);
			ActiveHandler = Handler;
			BaseStyle = __GC.Visuelembase.Layers.EventRouter;
			Session = null;
			Pool = new SlotTable(GlobalContext);
			TitleText = new __IecString("");
			LabelText = new __IecString("");
			ValueText = new __IecString("");
		}
	}
}
