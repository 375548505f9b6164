/*
 * Defines small value holders that share one life cycle: each constructor taking a GlobalContext
 * calls Activate, and Activate calls __init, which builds fresh nested objects or resets scalar
 * fields. Activate ignores its two flags and always returns false. __getDeepCopy creates an
 * initialized instance and lets __MOVE overwrite it from the source. Nested objects are copied by
 * their own __getDeepCopy, IEC strings are moved into already-built instances, and interface
 * references are shared. TraceStateContainer also has an Initialize step that sets default colors
 * and styles, plus accessors that return detached copies of its two objects.
 */
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace
{
	public class TraceStateContainer
	{
		/// <summary>
		/// __init replaces both objects with new instances, so references taken before a later
		/// Activate keep pointing to the old objects.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct TimestampState;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct CounterState;
		
		public TraceStateContainer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			// Activate runs __init, so both state objects exist before the constructor returns.
			Activate(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			TimestampState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			CounterState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
		}
		
		/// <summary>
		/// The new instance already has its own objects from __init; __MOVE then replaces them with
		/// deep copies of this instance's objects.
		/// </summary>
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			TraceStateContainer __item = new TraceStateContainer(GlobalContext);
			__item.__MOVE(this, GlobalContext);
			return __item;
		}
		
		/// <summary>
		/// Deep-copies both objects, so the destination never shares them with the source. obj must
		/// be a TraceStateContainer, and both of its objects must be non-null.
		/// </summary>
		public virtual void __MOVE(Object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			TraceStateContainer __src = (TraceStateContainer)obj;
			TimestampState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)__src.TimestampState.__getDeepCopy(GlobalContext);
			CounterState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)__src.CounterState.__getDeepCopy(GlobalContext);
		}
		
		public virtual bool Activate(bool firstFlag,bool secondFlag,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__init(GlobalContext);
			bool ret = false;
			return ret;
		}
		/// <summary>
		/// Returns a value detached from TimestampState: the field is deep-copied into __src, and
		/// that copy is deep-copied again into the result. Callers may change the returned object
		/// without affecting this container.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetTimestampCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct __c3s__rets = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct __src = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
			__src = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)TimestampState.__getDeepCopy(GlobalContext);
			__c3s__rets = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)__src.__getDeepCopy(GlobalContext);
			return __c3s__rets; }
		
		/// <summary>
		/// Empty hook; nothing is released here.
		/// </summary>
		public virtual void Cleanup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){}
		/// <summary>
		/// Sets default looks and must run after __init, because it writes into the objects that
		/// __init created. Calling Activate afterward replaces those objects and discards these
		/// settings.
		/// </summary>
		public virtual void Initialize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			// The mask keeps only the low 32 bits of ColorBlack as a non-negative long; for
			// example, a value of -1 would become 4294967295.
			TimestampState.Foreground = __globalContext.Visuelembase.Elements.ColorBlack & 0x0FFFFFFFFL ;
			// Counter look defaults: Style and BorderColor become 1, and FillColor becomes 0.
			CounterState.Style = 1 ;
			CounterState.BorderColor = 1 ;
			CounterState.FillColor = 0 ;
		}
		/// <summary>
		/// Works like GetTimestampCopy but for CounterState, returning an ElementLookStruct that
		/// shares nothing with the field.
		/// </summary>
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetCounterCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct __c3s__rets = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct __src = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
			__src = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)CounterState.__getDeepCopy(GlobalContext);
			__c3s__rets = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)__src.__getDeepCopy(GlobalContext);
			return __c3s__rets; }
	}
	
	/// <summary>
	/// Holds three FlagState objects that __init rebuilds together and __MOVE deep-copies together.
	/// </summary>
	public class TripleElementHolder
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState FirstValueState;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState SecondValueState;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState ThirdValueState;
		
		public TripleElementHolder(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			Activate(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			FirstValueState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState(GlobalContext);
			SecondValueState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState(GlobalContext);
			ThirdValueState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState(GlobalContext);
		}
		
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			TripleElementHolder __item = new TripleElementHolder(GlobalContext);
			__item.__MOVE(this, GlobalContext);
			return __item;
		}
		
		public virtual void __MOVE(Object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			TripleElementHolder __src = (TripleElementHolder)obj;
			// Each FlagState is deep-copied, so copy and source can change independently; all
			// three must be non-null in the source.
			FirstValueState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState)__src.FirstValueState.__getDeepCopy(GlobalContext);
			SecondValueState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState)__src.SecondValueState.__getDeepCopy(GlobalContext);
			ThirdValueState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagState)__src.ThirdValueState.__getDeepCopy(GlobalContext);
		}
		
		public virtual bool Activate(bool firstFlag,bool secondFlag,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__init(GlobalContext);
			bool ret = false;
			return ret;
		}
	}
	
	/// <summary>
	/// Holds two App records; __init gives each a new App whose counters are zero and whose
	/// IsActive is false.
	/// </summary>
	public class AppPairHolder
	{
		public App FirstApp;
		public App SecondApp;
		
		public AppPairHolder(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			Activate(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			FirstApp = new App(GlobalContext);
			SecondApp = new App(GlobalContext);
		}
		
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			AppPairHolder __item = new AppPairHolder(GlobalContext);
			__item.__MOVE(this, GlobalContext);
			return __item;
		}
		
		public virtual void __MOVE(Object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			AppPairHolder __src = (AppPairHolder)obj;
			// Each App is deep-copied through App.__getDeepCopy, which uses the parameterless
			// constructor and then copies all six fields.
			FirstApp = (App)__src.FirstApp.__getDeepCopy(GlobalContext);
			SecondApp = (App)__src.SecondApp.__getDeepCopy(GlobalContext);
		}
		
		public virtual bool Activate(bool firstFlag,bool secondFlag,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__init(GlobalContext);
			bool ret = false;
			return ret;
		}
	}
	
	/// <summary>
	/// Record of five Int64 counters and an IsActive flag, all zero or false after __init.
	/// </summary>
	public class App
	{
		public Int64 PrimaryTicks;
		public Int64 SecondaryTicks;
		public Int64 TertiaryTicks;
		public Int64 QuaternaryTicks;
		public Int64 QuinaryTicks;
		public Boolean IsActive;
		
		public App(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			Activate(false, false, GlobalContext);
		}

		/// <summary>
		/// Skips Activate, so the fields keep the language defaults of 0 and false, which match
		/// what __init sets. __getDeepCopy uses this constructor because __MOVE overwrites every
		/// field anyway.
		/// </summary>
		public App(){
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			PrimaryTicks = 0;
			SecondaryTicks = 0;
			TertiaryTicks = 0;
			QuaternaryTicks = 0;
			QuinaryTicks = 0;
			IsActive = false;
		}
		
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			App __item = new App();
			__item.__MOVE(this, GlobalContext);
			return __item;
		}
		
		public virtual void __MOVE(Object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			App __src = (App)obj;
			PrimaryTicks = __src.PrimaryTicks;
			SecondaryTicks = __src.SecondaryTicks;
			TertiaryTicks = __src.TertiaryTicks;
			QuaternaryTicks = __src.QuaternaryTicks;
			QuinaryTicks = __src.QuinaryTicks;
			IsActive = __src.IsActive;
		}
		
		public virtual bool Activate(bool firstFlag,bool secondFlag,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__init(GlobalContext);
			bool ret = false;
			return ret;
		}
	}
	
	/// <summary>
	/// Holds a mode, enable and lock flags, and a pair of labels.
	/// </summary>
	public class ElementCallConfig
	{
		public Int16 Mode;
		public Boolean IsEnabled;
		public Boolean IsLocked;
		public TextPairHolder Labels;
		
		public ElementCallConfig(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			Activate(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			// 1 equals ElementCallModes.ModeEnabled, so a new config starts enabled and unlocked.
			Mode = 1;
			IsEnabled = true;
			IsLocked = false;
			Labels = new TextPairHolder(GlobalContext);
		}
		
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			ElementCallConfig __item = new ElementCallConfig(GlobalContext);
			__item.__MOVE(this, GlobalContext);
			return __item;
		}
		
		public virtual void __MOVE(Object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			ElementCallConfig __src = (ElementCallConfig)obj;
			Mode = __src.Mode;
			IsEnabled = __src.IsEnabled;
			IsLocked = __src.IsLocked;
			// Labels is deep-copied, while the three scalars are copied by value.
			Labels = (TextPairHolder)__src.Labels.__getDeepCopy(GlobalContext);
		}
		
		public virtual bool Activate(bool firstFlag,bool secondFlag,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__init(GlobalContext);
			bool ret = false;
			return ret;
		}
	}
	
	/// <summary>
	/// Values used for ElementCallConfig.Mode, whose __init default is ModeEnabled.
	/// </summary>
	public class ElementCallModes
	{
		public const Int16 ModeDisabled = 0;
		public const Int16 ModeEnabled = 1;
	}
	
	public class TextPairHolder
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FirstText;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString SecondText;
		
		public TextPairHolder(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			Activate(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			// Both texts start from an empty string literal, so neither is null after __init.
			FirstText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
			SecondText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString("");
		}
		
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			TextPairHolder __item = new TextPairHolder(GlobalContext);
			__item.__MOVE(this, GlobalContext);
			return __item;
		}
		
		public virtual void __MOVE(Object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			TextPairHolder __src = (TextPairHolder)obj;
			// Moves the source texts into this holder's own __IecString instances created by
			// __init, rather than taking over the source references.
			FirstText.__MOVE(__src.FirstText);
			SecondText.__MOVE(__src.SecondText);
		}
		
		public virtual bool Activate(bool firstFlag,bool secondFlag,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__init(GlobalContext);
			bool ret = false;
			return ret;
		}
	}
	
	/// <summary>
	/// Holds start, end and format texts plus references to a date-time element, a trigger and a
	/// trace channel, all three of which start null.
	/// </summary>
	public class DateTimeElementState
	{
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString StartText;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString EndText;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString FormatText;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces.IDateTimeElement StartDateTime;
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetimeinterfaces.IDateTimeTrigger EndDateTime;
		public ITraceChannel DateTimeSource;
		
		public DateTimeElementState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			Activate(false, false, GlobalContext);
		}

		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext) GlobalContext;
			// These strings use the parameterless __IecString constructor, while TextPairHolder
			// passes an empty literal.
			StartText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString() ;
			EndText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString() ;
			FormatText = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString() ;
			StartDateTime = null;
			EndDateTime = null;
			DateTimeSource = null;
		}
		
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__GlobalContext __globalContext = (__GlobalContext)GlobalContext;
			DateTimeElementState __item = new DateTimeElementState(GlobalContext);
			__item.__MOVE(this, GlobalContext);
			return __item;
		}
		
		public virtual void __MOVE(Object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			DateTimeElementState __src = (DateTimeElementState)obj;
			// The texts are moved into this object's own instances, but the three interface fields
			// below are assigned by reference, so copy and source point to the same date-time and
			// channel objects.
			StartText.__MOVE( __src.StartText );
			EndText.__MOVE( __src.EndText );
			FormatText.__MOVE( __src.FormatText );
			StartDateTime = __src.StartDateTime;
			EndDateTime = __src.EndDateTime;
			DateTimeSource = __src.DateTimeSource;
		}
		
		public virtual bool Activate(bool firstFlag,bool secondFlag,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
			__init(GlobalContext);
			bool ret = false;
			return ret;
		}
		/// <summary>
		/// Empty hook; the referenced date-time and channel objects are neither released nor set to
		/// null here.
		/// </summary>
		public virtual void Cleanup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){}
	}
}
