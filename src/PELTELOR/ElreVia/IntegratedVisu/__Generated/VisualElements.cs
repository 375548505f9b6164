/*
 * Defines three visualization elements: StyledElement, which forms its style name from a caption,
 * and LinkedElement and ButtonElement, which are each bound to an online variable through Link.
 * Each constructor calls Setup, which calls __init to reset the fields, and __getDeepCopy builds a
 * fresh instance that __MOVE then overwrites. The two bound elements must have
 * CreateAnimationInstances called before SetValuesGeneric: the first creates Link and
 * LinkedElement, and the second writes into them from a Hashtable keyed by numeric ids.
 * ButtonElement reports StateIndex through GetIndex and IsActive through IsOn. It also derives its
 * on, off and pushed texts from the style name.
 */
using System;
using System.Text;
using System.Drawing;
using PELTELOR.ElreVia;
using System.Collections;
using System.Diagnostics;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
  namespace visuelemsspecialcontrols
  {
    /// <summary>
    /// Style element whose style name is built from StyleCaption.Caption. The constructor calls
    /// Setup, which calls __init, so a new instance starts with an empty Text and a new CaptionBase.
    /// </summary>
    public class StyledElement:PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchElement
    {
      /// <summary>
      /// Text is an empty string after each __init. __MOVE writes into this existing instance
      /// rather than replacing the reference.
      /// </summary>
      public __IecString Text;
      /// <summary>
      /// StyleCaption.Caption supplies the last part of the style name that CreateEmptyString
      /// builds. A derived SetValuesGeneric fills it from a key, and __MOVE replaces it with a deep
      /// copy of the source's caption.
      /// </summary>
      public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CaptionBase StyleCaption;
      public StyledElement(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext):base(GlobalContext)
      {
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        // Setup is virtual, so in a derived class this call runs the most derived override while
        // that class's constructor body has not run yet. Each override here only calls __init,
        // which chains to base.__init first, so every level's fields are set when this returns.
        Setup(false,false,GlobalContext);
      }
      /// <summary>
      /// base.__init runs first, so the inherited fields are reset before this level creates new
      /// Text and StyleCaption objects. Calling Setup on a live element therefore discards any
      /// caption or text that was set earlier.
      /// </summary>
      public override void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        base.__init(GlobalContext);
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        Text=new __IecString("");
        StyleCaption=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CaptionBase(GlobalContext);
      }
      /// <summary>
      /// Builds a new instance through the constructor, which runs Setup and __init, and then
      /// overwrites its state with __MOVE. A field that __MOVE does not copy keeps the default that
      /// __init gave it.
      /// </summary>
      public override object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.StyledElement new_instance=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.StyledElement(GlobalContext);
        new_instance.__MOVE(this,GlobalContext);
        return new_instance;
      }
      public override void __MOVE(object obj,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        // The cast throws InvalidCastException before any field is changed if obj is not a
        // StyledElement.
        StyledElement source=(StyledElement)obj;
        ClientData=source.ClientData;
        IsStatic=source.IsStatic;
        IsVisible=source.IsVisible;
        LineWidth=source.LineWidth;
        Visualisation=source.Visualisation;
        ElementInfoValue=source.ElementInfoValue;
        Target=source.Target;
        // Bounds, Region and the other structured fields go through __getDeepCopy, so the copy can
        // change its geometry or state without touching the source. ClientData, Target,
        // InputHandler, TooltipText and LinkedElement are assigned directly instead.
        Bounds=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)source.Bounds.__getDeepCopy(GlobalContext);
        Region=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.Region.__getDeepCopy(GlobalContext);
        // The string fields are filled with __MOVE into the instances this element already holds,
        // so the copy keeps its own string objects.
        CurrentText.__MOVE(source.CurrentText);
        TextWhenTrue.__MOVE(source.TextWhenTrue);
        TextWhenFalse.__MOVE(source.TextWhenFalse);
        FallbackText.__MOVE(source.FallbackText);
        TooltipElement=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)source.TooltipElement.__getDeepCopy(GlobalContext);
        BoundsElementRef=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.BoundsElementRef.__getDeepCopy(GlobalContext);
        IsToggled=source.IsToggled;
        IsFirstRun=source.IsFirstRun;
        ToggleInputSource=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)source.ToggleInputSource.__getDeepCopy(GlobalContext);
        InputHandler=source.InputHandler;
        TooltipText=source.TooltipText;
        LayoutSource=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)source.LayoutSource.__getDeepCopy(GlobalContext);
        LinkedElement=source.LinkedElement;
        ElementState=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)source.ElementState.__getDeepCopy(GlobalContext);
        Text.__MOVE(source.Text);
        StyleCaption=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CaptionBase)source.StyleCaption.__getDeepCopy(GlobalContext);
      }
      /// <summary>
      /// Runs __init, which resets every level's fields to their defaults, and returns false.
      /// </summary>
      public override bool Setup(bool initRetains, bool inCopyCode, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        __init(GlobalContext);
        bool __function_result=false;
        return __function_result;
      }
      /// <summary>
      /// Always returns false, whatever inCopyCode is.
      /// </summary>
      public override bool Validate(bool inCopyCode, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        bool __function_result=false;
        return __function_result;
      }
      public override void ReleaseResources(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
      }
      public override long GetDefaultFlags(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        long __function_result=0;
        long LOCAL_RESULT=0;
        __IecString LOCAL_VARNAME=new __IecString();
        long LOCAL_TEMPDWORD=0;
        // The style key comes from the shared static __GlobalContext.LampTransparentColorKey and
        // is copied into a local string before the lookup.
        LOCAL_VARNAME.__MOVE(__GlobalContext.LampTransparentColorKey);
        // GetUDINT takes its third argument as a LongWrapper. The wrapper's value is read back
        // into LOCAL_TEMPDWORD after the call, but the method's result depends only on the return
        // value.
        global::PELTELOR.ElreVia.ConvertedIECCode.LongWrapper temp_wrapper=new global::PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
        temp_wrapper.value=LOCAL_TEMPDWORD;
        long ___0=__globalcontext.Visuelembase.Clients.Style.GetUDINT(LOCAL_VARNAME.GetString(),(long)4286578943,temp_wrapper,GlobalContext);
        LOCAL_TEMPDWORD=temp_wrapper.value;
        // The mask keeps only the low 32 bits. For example, a lookup that returns -1 yields
        // 4294967295, so the result always lies between 0 and 4294967295.
        LOCAL_RESULT=___0&0xffffffff;
        __function_result=LOCAL_RESULT&0xffffffff;
        return __function_result;
      }
      /// <summary>
      /// Always returns true.
      /// </summary>
      public override bool UseNamespaceName(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        bool __function_result=false;
        bool LOCAL_RESULT=false;
        LOCAL_RESULT=true;
        __function_result=LOCAL_RESULT;
        return __function_result;
      }
      /// <summary>
      /// Despite its name, this returns the style name built from the caption. For example, a
      /// Caption of "Main" gives "__VisualizationStyle.Main".
      /// </summary>
      public override __IecString CreateEmptyString(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        __IecString __function_result=new __IecString();
        __IecString LOCAL_RESULT=new __IecString();
        // The name is rebuilt from StyleCaption.Caption on every call, so a new caption takes
        // effect on the next call with no other update.
        LOCAL_RESULT.__MOVE(__IecString.__CONCAT("__VisualizationStyle.",StyleCaption.Caption));
        __function_result.__MOVE(LOCAL_RESULT);
        return __function_result;
      }
    }
    /// <summary>
    /// Styled element bound to an online variable through Link. It is configured from a
    /// numeric-keyed table through SetValuesGeneric, and it reports an index of 0 and an inactive
    /// state.
    /// </summary>
    public class LinkedElement:PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.StyledElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
    {
      /// <summary>
      /// Link is null after __init and is created only by CreateAnimationInstances. GetCondition
      /// returns it as it is, so callers can receive null.
      /// </summary>
      public OnlineVariableBinding Link;
      public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings Parameters;
      /// <summary>
      /// ErrorState and ErrorText start as 0 and "???" and are changed only through SetErrorState
      /// and SetErrorText.
      /// </summary>
      protected long ErrorState=0;
      protected string ErrorText="???";
      public LinkedElement(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext):base(GlobalContext)
      {
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        Setup(false,false,GlobalContext);
      }
      /// <summary>
      /// Resets Link to null and gives the element new Parameters after the base levels are reset.
      /// Any binding created earlier is dropped from this element.
      /// </summary>
      public override void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        base.__init(GlobalContext);
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        Link=null;
        Parameters=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings(GlobalContext);
      }
      public override object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.LinkedElement new_instance=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.LinkedElement(GlobalContext);
        // The constructor has already run Setup, so Link is null until __MOVE assigns the source's
        // Link.
        new_instance.__MOVE(this,GlobalContext);
        return new_instance;
      }
      public override void __MOVE(object obj,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        LinkedElement source=(LinkedElement)obj;
        ClientData=source.ClientData;
        IsStatic=source.IsStatic;
        IsVisible=source.IsVisible;
        LineWidth=source.LineWidth;
        Visualisation=source.Visualisation;
        ElementInfoValue=source.ElementInfoValue;
        Target=source.Target;
        Bounds=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)source.Bounds.__getDeepCopy(GlobalContext);
        Region=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.Region.__getDeepCopy(GlobalContext);
        CurrentText.__MOVE(source.CurrentText);
        TextWhenTrue.__MOVE(source.TextWhenTrue);
        TextWhenFalse.__MOVE(source.TextWhenFalse);
        FallbackText.__MOVE(source.FallbackText);
        TooltipElement=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)source.TooltipElement.__getDeepCopy(GlobalContext);
        BoundsElementRef=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.BoundsElementRef.__getDeepCopy(GlobalContext);
        IsToggled=source.IsToggled;
        IsFirstRun=source.IsFirstRun;
        ToggleInputSource=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)source.ToggleInputSource.__getDeepCopy(GlobalContext);
        InputHandler=source.InputHandler;
        TooltipText=source.TooltipText;
        LayoutSource=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)source.LayoutSource.__getDeepCopy(GlobalContext);
        LinkedElement=source.LinkedElement;
        ElementState=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)source.ElementState.__getDeepCopy(GlobalContext);
        Text.__MOVE(source.Text);
        StyleCaption=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CaptionBase)source.StyleCaption.__getDeepCopy(GlobalContext);
        // Link is copied by reference, so a copy shares its binding with the source. Setting
        // Link.VariableName through either element changes it for both, and OwningElement points
        // at whichever element last ran SetValuesGeneric with that key.
        Link=source.Link;
        Parameters=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings)source.Parameters.__getDeepCopy(GlobalContext);
      }
      /// <summary>
      /// Applies each entry of values whose key matches one of the ids below, in the fixed order
      /// shown. Entries with other keys are ignored, and a missing key leaves that field unchanged.
      /// Keys must be boxed long values: Hashtable compares keys with Equals, and a boxed int of
      /// the same number does not equal a boxed long.
      /// </summary>
      public virtual void SetValuesGeneric(System.Collections.Hashtable values)
      {
        object tmp_index=null;
        object tmp_value=null;
        // One try block covers every assignment, so the first failure stops all the rest. Failures
        // include a wrong value type, an Int16 overflow, or a null Link or LinkedElement. Fields
        // set before the failure keep their new values, and the failing id and value are printed
        // to the console.
        try
        {
          tmp_index=(long)743958181;
          // Link must already exist here. Called before CreateAnimationInstances, this throws and
          // ends the pass at the first key.
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Link.VariableName=(string)tmp_value;
            // OwningElement is set to this element each time the variable name is assigned.
            Link.OwningElement=this;
          }
          tmp_index=(long)296037572;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // Each string entry is wrapped in a new __IecString, which replaces the previous
            // instance rather than writing into it.
            Parameters.Text=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)tmp_value);
          }
          tmp_index=(long)427565733;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.PictureOn=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)tmp_value);
          }
          tmp_index=(long)3148411668;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.PictureDisabled=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)tmp_value);
          }
          tmp_index=(long)1357176423;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // A direct cast needs a boxed bool. A value such as 1 or "true" throws
            // InvalidCastException, and no later key is applied.
            Parameters.HasFrame=(bool)tmp_value;
          }
          tmp_index=(long)318782457;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // Convert.ToInt64 accepts any convertible number or numeric string. An int 255 and the
            // string "255" both store 255 here.
            Parameters.FrameColor=(long)Convert.ToInt64(tmp_value);
          }
          tmp_index=(long)977183128;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // Convert.ToInt16 throws OverflowException outside -32768..32767. A value of 40000
            // here stops Alignment, OffsetX, OffsetY and every later key.
            Parameters.Alignment=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)1485826586;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.OffsetX=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)658287759;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.OffsetY=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)4062784938;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // A new caption changes the style name that CreateEmptyString returns on its next
            // call.
            StyleCaption.Caption=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)tmp_value);
          }
          tmp_index=(long)3438453433;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // These three text entries go through __IecString.__toCharArray instead of being
            // wrapped in a new __IecString.
            TooltipText=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)tmp_value);
          }
          tmp_index=(long)390574330;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            LayoutSource.Buffer=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)tmp_value);
          }
          tmp_index=(long)571893170;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            LayoutSource.ScratchBuffer=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)tmp_value);
          }
          tmp_index=(long)2880254039;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // These three keys write through LinkedElement, which CreateAnimationInstances creates
            // for the same keys. The first two also go through its Source member.
            LinkedElement.Source.IsVisible=(bool)tmp_value;
          }
          tmp_index=(long)2496894244;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            LinkedElement.Source.IsEnabled=(bool)tmp_value;
          }
          tmp_index=(long)1992176533;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // Convert.ToInt32 narrows the value. For example, a long 5 becomes the int 5, while a
            // value above 2147483647 throws and ends the pass.
            LinkedElement.Flags=(int)Convert.ToInt32(tmp_value);
          }
          tmp_index=(long)1649127785;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // Geometry entries are written straight into the Bounds instance this element holds.
            // Each is narrowed with Convert.ToInt16, so a width of 120 passed as an int is stored
            // as the short 120.
            Bounds.Left=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)357335551;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Bounds.Top=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)2422045748;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Bounds.Width=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)2134141914;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Bounds.Height=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)3719097617;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Bounds.Angle=(short)Convert.ToInt16(tmp_value);
          }
        }
        catch(System.Exception e)
        {
          Console.WriteLine("Invalid assignment: id = "+tmp_index+", value = "+tmp_value);
          Console.WriteLine(e.StackTrace);
        }
      }
      /// <summary>
      /// Creates Link and LinkedElement on demand, only when values holds a key that needs them and
      /// the field is still null. Calling it twice, or with several matching keys, creates each
      /// object at most once and keeps any existing instance.
      /// </summary>
      public virtual void CreateAnimationInstances(System.Collections.Hashtable values,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        object tmp_index=null;
        try
        {
          tmp_index=(long)743958181;
          if(values.ContainsKey(tmp_index))
          {
            if(null==Link)
            {
              Link=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
            }
          }
          // A second key that also creates Link; either key on its own is enough.
          tmp_index=(long)652264245;
          if(values.ContainsKey(tmp_index))
          {
            if(null==Link)
            {
              Link=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
            }
          }
          tmp_index=(long)2880254039;
          if(values.ContainsKey(tmp_index))
          {
            if(null==LinkedElement)
            {
              // The new SyncElement is the object whose Source and Flags SetValuesGeneric writes
              // later.
              LinkedElement=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
            }
          }
          tmp_index=(long)2496894244;
          if(values.ContainsKey(tmp_index))
          {
            if(null==LinkedElement)
            {
              LinkedElement=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
            }
          }
          tmp_index=(long)1992176533;
          if(values.ContainsKey(tmp_index))
          {
            if(null==LinkedElement)
            {
              LinkedElement=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
            }
          }
        }
        catch(System.Exception e)
        {
          // Only the stack trace is printed here, not the id being handled, and the method returns
          // normally.
          Console.WriteLine(e.StackTrace);
        }
      }
      public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        object tmp_index=null;
        try
        {
        }
        catch(System.Exception e)
        {
          Console.WriteLine(e.StackTrace);
        }
      }
      public void SetErrorState(long dwError)
      {
        ErrorState=dwError;
      }
      public void SetErrorText(string stError)
      {
        ErrorText=stError;
      }
      /// <summary>
      /// Calling Setup on an existing element resets it through __init and always returns false.
      /// For example, Link goes back to null and Parameters is replaced.
      /// </summary>
      public override bool Setup(bool initRetains, bool inCopyCode, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        __init(GlobalContext);
        bool __function_result=false;
        return __function_result;
      }
      /// <summary>
      /// Returns false for every input.
      /// </summary>
      public override bool Validate(bool inCopyCode, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        bool __function_result=false;
        return __function_result;
      }
      /// <summary>
      /// Returns Link itself, which stays null until CreateAnimationInstances has run with one of
      /// the Link keys.
      /// </summary>
      public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase __function_result=null;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase nterf=null;
        nterf=Link;
        __function_result=nterf;
        return __function_result;
      }
      /// <summary>
      /// Always returns 0, because this element keeps no state index.
      /// </summary>
      public override short GetIndex(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        short __function_result=0;
        short levnr=0;
        levnr=0;
        __function_result=levnr;
        return __function_result;
      }
      /// <summary>
      /// Always returns false.
      /// </summary>
      public virtual bool GetIsActive(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        bool __function_result=false;
        bool auff=false;
        auff=false;
        __function_result=auff;
        return __function_result;
      }
      public override void ReleaseResources(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
      }
      /// <summary>
      /// Passes Parameters to GetStyleFlags and keeps the low 32 bits of the result. For example, a
      /// result of -2 becomes 4294967294.
      /// </summary>
      public override long GetBaseFlags(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        long __function_result=0;
        long LOCAL_RESULT=0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings in1=Parameters;
        long ___0=GetStyleFlags(in1,GlobalContext);
        LOCAL_RESULT=___0&0xffffffff;
        __function_result=LOCAL_RESULT&0xffffffff;
        return __function_result;
      }
    }
    /// <summary>
    /// Toggle-style button bound to an online variable. Its state index and active flag come from
    /// SetValuesGeneric and are reported through GetIndex and IsOn. Its on, off and pushed texts
    /// are derived from its style name.
    /// </summary>
    public class ButtonElement:PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.StyledToggleElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
    {
      public OnlineVariableBinding Link;
      public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings Parameters;
      /// <summary>
      /// StateIndex is returned by GetIndex and IsActive by IsOn. SetValuesGeneric writes both, and
      /// __MOVE copies both.
      /// </summary>
      public short StateIndex;
      public bool IsActive;
      protected long ErrorState=0;
      protected string ErrorText="???";
      public ButtonElement(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext):base(GlobalContext)
      {
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        Setup(false,false,GlobalContext);
      }
      public override void __init(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        base.__init(GlobalContext);
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        Link=null;
        Parameters=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings(GlobalContext);
        // StateIndex and IsActive are reset on every Setup call, as well as when the element is
        // constructed.
        StateIndex=0;
        IsActive=false;
      }
      public override object __getDeepCopy(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        // The constructor resets StateIndex and IsActive, and __MOVE then copies the source's
        // values over them.
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.ButtonElement new_instance=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.ButtonElement(GlobalContext);
        new_instance.__MOVE(this,GlobalContext);
        return new_instance;
      }
      public override void __MOVE(object obj,global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        ButtonElement source=(ButtonElement)obj;
        ClientData=source.ClientData;
        IsStatic=source.IsStatic;
        IsVisible=source.IsVisible;
        LineWidth=source.LineWidth;
        Visualisation=source.Visualisation;
        ElementInfoValue=source.ElementInfoValue;
        Target=source.Target;
        Bounds=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)source.Bounds.__getDeepCopy(GlobalContext);
        Region=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)source.Region.__getDeepCopy(GlobalContext);
        CurrentText.__MOVE(source.CurrentText);
        TextWhenTrue.__MOVE(source.TextWhenTrue);
        TextWhenFalse.__MOVE(source.TextWhenFalse);
        FallbackText.__MOVE(source.FallbackText);
        TooltipElement=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementTextsStruct)source.TooltipElement.__getDeepCopy(GlobalContext);
        BoundsElementRef=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.BoundsElementRef.__getDeepCopy(GlobalContext);
        IsToggled=source.IsToggled;
        IsFirstRun=source.IsFirstRun;
        ToggleInputSource=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputElement)source.ToggleInputSource.__getDeepCopy(GlobalContext);
        InputHandler=source.InputHandler;
        TooltipText=source.TooltipText;
        LayoutSource=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextBuffers)source.LayoutSource.__getDeepCopy(GlobalContext);
        LinkedElement=source.LinkedElement;
        ElementState=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FlagsStruct)source.ElementState.__getDeepCopy(GlobalContext);
        // StyleName is filled in place through __MOVE, while StyleCaption is replaced by a deep
        // copy.
        StyleName.__MOVE(source.StyleName);
        StyleCaption=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.CaptionBase)source.StyleCaption.__getDeepCopy(GlobalContext);
        // As in LinkedElement, Link is shared with the source rather than copied, and Parameters
        // is deep-copied.
        Link=source.Link;
        Parameters=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings)source.Parameters.__getDeepCopy(GlobalContext);
        StateIndex=source.StateIndex;
        IsActive=source.IsActive;
      }
      /// <summary>
      /// Uses the same key handling and the single try block of LinkedElement.SetValuesGeneric. It
      /// adds two keys, for StateIndex and IsActive, which are handled after the offsets and before
      /// the caption. A failure at any key leaves the earlier assignments in place and skips the
      /// later ones.
      /// </summary>
      public virtual void SetValuesGeneric(System.Collections.Hashtable values)
      {
        object tmp_index=null;
        object tmp_value=null;
        try
        {
          tmp_index=(long)743958181;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // Throws if CreateAnimationInstances has not yet created Link. The exception is caught
            // below, and the pass ends here.
            Link.VariableName=(string)tmp_value;
            Link.OwningElement=this;
          }
          tmp_index=(long)296037572;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.Text=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)tmp_value);
          }
          tmp_index=(long)427565733;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.PictureOn=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)tmp_value);
          }
          tmp_index=(long)3148411668;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.PictureDisabled=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)tmp_value);
          }
          tmp_index=(long)1357176423;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.HasFrame=(bool)tmp_value;
          }
          tmp_index=(long)318782457;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.FrameColor=(long)Convert.ToInt64(tmp_value);
          }
          tmp_index=(long)977183128;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.Alignment=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)1485826586;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.OffsetX=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)658287759;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Parameters.OffsetY=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)1931512087;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // A state index outside the Int16 range throws here and skips IsActive and every later
            // key.
            StateIndex=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)300685745;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // Needs a boxed bool. A value such as 1 throws InvalidCastException, and IsActive
            // keeps its previous value.
            IsActive=(bool)tmp_value;
          }
          tmp_index=(long)4062784938;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            StyleCaption.Caption=new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString((string)tmp_value);
          }
          tmp_index=(long)3438453433;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            TooltipText=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)tmp_value);
          }
          tmp_index=(long)390574330;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            LayoutSource.Buffer=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)tmp_value);
          }
          tmp_index=(long)571893170;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            LayoutSource.ScratchBuffer=PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray((string)tmp_value);
          }
          tmp_index=(long)2880254039;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            // Writes through LinkedElement, which stays null unless CreateAnimationInstances saw
            // one of these three keys.
            LinkedElement.Source.IsVisible=(bool)tmp_value;
          }
          tmp_index=(long)2496894244;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            LinkedElement.Source.IsEnabled=(bool)tmp_value;
          }
          tmp_index=(long)1992176533;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            LinkedElement.Flags=(int)Convert.ToInt32(tmp_value);
          }
          tmp_index=(long)1649127785;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Bounds.Left=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)357335551;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Bounds.Top=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)2422045748;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Bounds.Width=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)2134141914;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Bounds.Height=(short)Convert.ToInt16(tmp_value);
          }
          tmp_index=(long)3719097617;
          if(values.ContainsKey(tmp_index))
          {
            tmp_value=values[tmp_index];
            Bounds.Angle=(short)Convert.ToInt16(tmp_value);
          }
        }
        catch(System.Exception e)
        {
          Console.WriteLine("Invalid assignment: id = "+tmp_index+", value = "+tmp_value);
          Console.WriteLine(e.StackTrace);
        }
      }
      /// <summary>
      /// Creates Link and LinkedElement only when needed and only if they are still null, so
      /// repeated calls keep the existing instances.
      /// </summary>
      public virtual void CreateAnimationInstances(System.Collections.Hashtable values,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        object tmp_index=null;
        try
        {
          tmp_index=(long)743958181;
          if(values.ContainsKey(tmp_index))
          {
            if(null==Link)
            {
              Link=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
            }
          }
          tmp_index=(long)652264245;
          if(values.ContainsKey(tmp_index))
          {
            if(null==Link)
            {
              Link=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding(GlobalContext);
            }
          }
          tmp_index=(long)2880254039;
          if(values.ContainsKey(tmp_index))
          {
            if(null==LinkedElement)
            {
              LinkedElement=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
            }
          }
          tmp_index=(long)2496894244;
          if(values.ContainsKey(tmp_index))
          {
            if(null==LinkedElement)
            {
              LinkedElement=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
            }
          }
          tmp_index=(long)1992176533;
          if(values.ContainsKey(tmp_index))
          {
            if(null==LinkedElement)
            {
              LinkedElement=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.SyncElement(GlobalContext);
            }
          }
        }
        catch(System.Exception e)
        {
          Console.WriteLine(e.StackTrace);
        }
      }
      public virtual void CreateMultipleUsageInstances(System.Collections.Hashtable values,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        object tmp_index=null;
        try
        {
        }
        catch(System.Exception e)
        {
          Console.WriteLine(e.StackTrace);
        }
      }
      public void SetErrorState(long dwError)
      {
        ErrorState=dwError;
      }
      public void SetErrorText(string stError)
      {
        ErrorText=stError;
      }
      /// <summary>
      /// Resets all fields through __init, including StateIndex to 0 and IsActive to false, and
      /// returns false.
      /// </summary>
      public override bool Setup(bool initRetains, bool inCopyCode, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        __init(GlobalContext);
        bool __function_result=false;
        return __function_result;
      }
      /// <summary>
      /// Always returns false, whatever inCopyCode is.
      /// </summary>
      public override bool CanRefresh(bool inCopyCode, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        bool __function_result=false;
        return __function_result;
      }
      /// <summary>
      /// Returns Link itself, so the result is null until CreateAnimationInstances has created it.
      /// </summary>
      public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase GetCondition(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase __function_result=null;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueBase nterf=null;
        nterf=Link;
        __function_result=nterf;
        return __function_result;
      }
      /// <summary>
      /// Returns StateIndex as set by SetValuesGeneric or copied by __MOVE. It is 0 after
      /// construction or Setup.
      /// </summary>
      public override short GetIndex(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        short __function_result=0;
        short levnr=0;
        levnr=StateIndex;
        __function_result=levnr;
        return __function_result;
      }
      /// <summary>
      /// Returns IsActive, which is false after construction or Setup until SetValuesGeneric sets
      /// it.
      /// </summary>
      public override bool IsOn(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        bool __function_result=false;
        bool auff=false;
        auff=IsActive;
        __function_result=auff;
        return __function_result;
      }
      public override void ReleaseResources(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
      }
      /// <summary>
      /// Fills the on and off texts from the name that CreateEmptyString returns. For example, a
      /// name "S" gives "S-On" and "S-Off", and FallbackText becomes "S-Pushed" only when the style
      /// lookup yields "TRUE". Otherwise FallbackText keeps its previous value. The method always
      /// returns false.
      /// </summary>
      public override bool BuildOnOffTexts(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        __GlobalContext __globalcontext=(__GlobalContext)GlobalContext;
        bool __function_result=false;
        __IecString LOCAL_STRING=new __IecString();
        __IecString LOCAL_Attrib=null;
        // CreateEmptyString is called separately for each text, so all three texts use the caption
        // as it stands during this call.
        TextWhenTrue.__MOVE(__IecString.__CONCAT(CreateEmptyString(GlobalContext),"-On"));
        TextWhenFalse.__MOVE(__IecString.__CONCAT(CreateEmptyString(GlobalContext),"-Off"));
        // The attribute name is copied from the static __GlobalContext.FalseText, and the section
        // name from SwitchImageSet.PowerSwitchImage. The lookup runs on every call.
        LOCAL_STRING.__MOVE(__GlobalContext.FalseText);
        LOCAL_Attrib=new __IecString(__globalcontext.Visuelembase.Clients.Style.GetString(__globalcontext.Visuelemsspecialcontrols.SwitchImageSet.PowerSwitchImage.GetString(),LOCAL_STRING.GetString(),(global::PELTELOR.ElreVia.ConvertedIECCode.LongWrapper)null,GlobalContext));
        // Only a lookup result equal to "TRUE" selects the pushed text. Any other result leaves
        // FallbackText as it was.
        if(LOCAL_Attrib.Equals("TRUE"))
        {
          FallbackText.__MOVE(__IecString.__CONCAT(CreateEmptyString(GlobalContext),"-Pushed"));
        }
        return __function_result;
      }
      /// <summary>
      /// Passes Parameters to GetStyleFlags and masks the result to its low 32 bits. For example,
      /// -1 becomes 4294967295.
      /// </summary>
      public override long GetBaseFlags(global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
      {
        long __function_result=0;
        long LOCAL_RESULT=0;
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols.SwitchSettings in1=Parameters;
        long ___0=GetStyleFlags(in1,GlobalContext);
        LOCAL_RESULT=___0&0xffffffff;
        __function_result=LOCAL_RESULT&0xffffffff;
        return __function_result;
      }
    }
  }
}
