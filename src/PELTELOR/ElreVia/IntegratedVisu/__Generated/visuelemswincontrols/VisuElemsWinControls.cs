/*
 * These types hold the data for visual elements: position, text, tooltip and their text ids, plus
 * a collection of elements and a container for it, all built against one global context. Each type
 * follows the same lifecycle: the constructor calls InitializeDefaults, which runs __init to set
 * fresh defaults, and __getDeepCopy builds a new instance that way and then fills it from the
 * source through __MOVE. VisualElement2 also reads and writes its fields by string key. Its
 * Translate method passes raw text, tooltip and their ids to a translator taken from the
 * visualisation, and GetText and GetTooltip then read from StructTexts.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols{
	public class ElementFlags
	{
		public const short Normal = 0;
		public const short Highlighted = 1;

	}
	/// <summary>
	/// Holds one ElementCollection, which InitializeDefaults replaces with a new empty collection.
	/// </summary>
	public class ElementContainer
	{
		public ElementCollection Elements = null;

		/// <summary>
		/// The cast to __GlobalContext throws InvalidCastException for any other IGlobalContext,
		/// before any field is set; every constructor in this file does the same cast.
		/// </summary>
		public ElementContainer(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			InitializeDefaults(false, false, GlobalContext);
		}

		#region "--------------------------- Code ---------------------------"
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			Elements = new ElementCollection(GlobalContext);
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			ElementContainer copy = new ElementContainer(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}

		/// <summary>
		/// Elements gets its own ElementCollection copy, but that copy's __MOVE copies the Items
		/// reference, so source and copy still share one Items array.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			ElementContainer src = (ElementContainer) obj;
			Elements = (ElementCollection) src.Elements.__getDeepCopy(GlobalContext);
		}

		/// <summary>
		/// Always returns false. Because it re-runs __init, calling it on a live container drops
		/// the current Elements for a new empty collection.
		/// </summary>
		public virtual bool InitializeDefaults(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
		#endregion

	}
	/// <summary>
	/// Count is a short, so it tops out at 32767. Nothing in this class checks it against the
	/// length of Items.
	/// </summary>
	public class ElementCollection
	{
		public VisualElement2[] Items;
		public short Count;

		public ElementCollection(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			InitializeDefaults(false, false, GlobalContext);
		}

		#region "--------------------------- Code ---------------------------"
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			// Items starts out as the array held by Context.Visuelembase.Elements.Null, cast to
			// VisualElement2[], so every new collection points at that same array and not at a
			// fresh one. The cast throws InvalidCastException if the array is of another type.
			Items = (VisualElement2[]) Context.Visuelembase.Elements.Null;
			Count = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			ElementCollection copy = new ElementCollection(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}

		/// <summary>
		/// Items is copied by reference, not element by element, so writing an entry through the
		/// copy also changes the source, and the reverse.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			ElementCollection src = (ElementCollection) obj;
			Items = src.Items;
			Count = src.Count;
		}

		public virtual bool InitializeDefaults(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
		#endregion

	}
	/// <summary>
	/// A drawable element whose public parts are all created in __init, so none of them is null
	/// after construction unless set to null later.
	/// </summary>
	public class VisualElement2 : PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider, PELTELOR.ElreVia.ConvertedIECCode.IGenericGetterProvider
	{
		public visuelembase.ElementTextsStruct StructTexts = null;
		public visuelembase.ElementGeometry Position = null;
		public TextData Text = null;
		public TooltipData Tooltip = null;
		public short PixelOffset;

		public VisualElement2(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			InitializeDefaults(false, false, GlobalContext);
		}

		#region "--------------------------- Code ---------------------------"
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			StructTexts = new visuelembase.ElementTextsStruct(GlobalContext);
			Position = new visuelembase.ElementGeometry(GlobalContext);
			Text = new TextData(GlobalContext);
			Tooltip = new TooltipData(GlobalContext);
			PixelOffset = 0;
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			VisualElement2 copy = new VisualElement2(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}

		/// <summary>
		/// Each of the four parts is deep-copied through its own __getDeepCopy, and PixelOffset is
		/// copied by value. A null part in src throws NullReferenceException.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			VisualElement2 src = (VisualElement2) obj;
			StructTexts = (visuelembase.ElementTextsStruct) src.StructTexts.__getDeepCopy(GlobalContext);
			Position = (visuelembase.ElementGeometry) src.Position.__getDeepCopy(GlobalContext);
			Text = (TextData) src.Text.__getDeepCopy(GlobalContext);
			Tooltip = (TooltipData) src.Tooltip.__getDeepCopy(GlobalContext);
			PixelOffset = src.PixelOffset;
		}

		#region "--------------------------- IGenericSetterProvider ---------------------------"
		/// <summary>
		/// Keys are lowercased with ToLowerInvariant, so "Position.iX" and "position.ix" both
		/// match. An unknown key changes nothing and reports nothing. Any exception, including one
		/// from a null key, is caught and only written to the console along with its stack trace.
		/// </summary>
		public void SetValueGeneric(string key, object value) {
		    try {
		        var lowerKey = key.ToLowerInvariant();
		        switch(lowerKey) {
		            // Example: value 12 or "12" sets Left to 12. Convert.ToInt16 returns 0 for
		            // null and throws OverflowException for 40000, which the catch below handles.
		            case "position.ix" : Position.Left = Convert.ToInt16(value); break;
		            case "position.iy" : Position.Top = Convert.ToInt16(value); break;
		            case "position.iwidth" : Position.Width = Convert.ToInt16(value); break;
		            case "position.iheight" : Position.Height = Convert.ToInt16(value); break;
		            case "position.m_iangle" : Position.Angle = Convert.ToInt16(value); break;
		            // Needs an actual char[]; any other type throws InvalidCastException, and null
		            // is stored as null.
		            case "texts.psttext" : Text.TextChars = (System.Char[]) value; break;
		            case "texts.stextid" : Text.TextId = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value); break;
		            case "tooltip.psttooltip" : Tooltip.TooltipChars = (System.Char[]) value; break;
		            case "tooltip.stooltipid" : Tooltip.TooltipId = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)value); break;
		            case "ipixeloffset" : PixelOffset = Convert.ToInt16(value); break;
		        }
		    } catch(Exception ex) {
		        Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
		        Console.WriteLine(ex.StackTrace);
		    }
		}
		
		/// <summary>
		/// Uses the same keys as SetValueGeneric, matched without regard to case. An unknown key
		/// returns null. This method has no try block, so a null key throws NullReferenceException
		/// to the caller.
		/// </summary>
		public object GetValueGeneric(string key) {
		    object returnObj = null;
		    var lowerKey = key.ToLowerInvariant();
		    switch(lowerKey) {
		        case "position.ix" : returnObj = Position.Left; break;
		        case "position.iy" : returnObj = Position.Top; break;
		        case "position.iwidth" : returnObj = Position.Width; break;
		        case "position.iheight" : returnObj = Position.Height; break;
		        case "position.m_iangle" : returnObj = Position.Angle; break;
		        case "texts.psttext" : returnObj = Text.TextChars; break;
		        case "texts.stextid" : returnObj = Text.TextId; break;
		        case "tooltip.psttooltip" : returnObj = Tooltip.TooltipChars; break;
		        case "tooltip.stooltipid" : returnObj = Tooltip.TooltipId; break;
		        case "ipixeloffset" : returnObj = PixelOffset; break;
		    } 
		    return returnObj;
		}
		#endregion

		public virtual bool InitializeDefaults(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}

		/// <summary>
		/// Empty here; being virtual, a derived type can give it a body.
		/// </summary>
		public virtual void Finish(IGlobalContext GlobalContext)
		{
		}

		/// <summary>
		/// The translator comes from visualisation on every call. The ids are read through
		/// Text.TextId.value and Tooltip.TooltipId.value, so Text, Tooltip and both ids must be
		/// non-null.
		/// </summary>
		public virtual void Translate(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			PELTELOR.ElreVia.VisuGenerated.IVisuTextTranslator translator = null;
			translator = visualisation.GetTranslator(GlobalContext);
			// These copies have to come before GetLanguageText, because the translator receives
			// only StructTexts and the ids, not Text or Tooltip.
			this.StructTexts.Text = this.Text.TextChars;
			this.StructTexts.AltText = this.Tooltip.TooltipChars;
			translator.GetLanguageText(this.StructTexts, null, visualisation.GetNamespace(GlobalContext), this.Text.TextId.value, this.Tooltip.TooltipId.value, GlobalContext);
		}

		/// <summary>
		/// Reads StructTexts.Text, not Text.TextChars, so a value set through "texts.psttext" shows
		/// up here only after Translate has copied it over.
		/// </summary>
		public virtual System.Char[] GetText(IGlobalContext GlobalContext)
		{
			System.Char[] returnValue = null;
			returnValue = this.StructTexts.Text;
			return returnValue;
		}

		/// <summary>
		/// Like GetText, this reads StructTexts.AltText, which Translate fills from
		/// Tooltip.TooltipChars.
		/// </summary>
		public virtual System.Char[] GetTooltip(IGlobalContext GlobalContext)
		{
			System.Char[] returnValue = null;
			returnValue = this.StructTexts.AltText;
			return returnValue;
		}
		#endregion

	}
	/// <summary>
	/// TextChars starts out null, because __init creates only TextId.
	/// </summary>
	public class TextData
	{
		public System.Char[] TextChars;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TextId = null;

		public TextData(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			InitializeDefaults(false, false, GlobalContext);
		}

		#region "--------------------------- Code ---------------------------"
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			TextId = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			TextData copy = new TextData(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}

		/// <summary>
		/// TextChars is shared by reference with src. TextId stays the instance this object created
		/// in __init and is filled from src.TextId through its own __MOVE.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			TextData src = (TextData) obj;
			TextChars = src.TextChars;
			TextId.__MOVE(src.TextId);
		}

		public virtual bool InitializeDefaults(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
		#endregion

	}
	/// <summary>
	/// Built the same way as TextData: TooltipChars starts out null and is shared by reference on
	/// __MOVE, and TooltipId is a separate instance filled through __MOVE.
	/// </summary>
	public class TooltipData
	{
		public System.Char[] TooltipChars;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TooltipId = null;

		public TooltipData(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			InitializeDefaults(false, false, GlobalContext);
		}

		#region "--------------------------- Code ---------------------------"
		public virtual void __init(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			TooltipId = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
		}

		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			__GlobalContext Context = (__GlobalContext) GlobalContext;
			TooltipData copy = new TooltipData(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}

		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			TooltipData src = (TooltipData) obj;
			TooltipChars = src.TooltipChars;
			TooltipId.__MOVE(src.TooltipId);
		}

		public virtual bool InitializeDefaults(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			__init(GlobalContext);
			bool result = false;
			return result;
		}
		#endregion

	}
}
