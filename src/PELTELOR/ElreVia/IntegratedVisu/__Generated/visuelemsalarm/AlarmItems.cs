/*
 * Models an alarm-table visual element, whose behaviour is spread over AlarmVisualElement3 and
 * four helper types: a variable binding, a flags block, a column list and the column type. Every
 * type is built the same way: the constructor calls Setup, Prepare or Reset, which runs __init to
 * put the fields back to their start values. __getDeepCopy builds a fresh instance that way and
 * then lets __MOVE copy the fields from the source, deep for nested structures and by reference
 * for the rest. Properties arrive through SetValuesGeneric as a Hashtable keyed by long ids. Most
 * per-column calls on the element are forwarded to ItemList.Items[column], and the binding reads
 * and clears one named online variable during layout.
 */
using System;
using System.Collections;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;


namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm
{
  /// <summary>
  /// Binds the element to one online variable chosen by name, registers it lazily on first use and
  /// reads or clears it as a double.
  /// </summary>
  public class AlarmVariableBinding : IdleAlarmHandler
  {
    /// <summary>
    /// The constructor runs Prepare, and through it __init, so a new binding has no name, no
    /// variable and IsResolved false; nothing is registered until ResolveVariable first runs.
    /// </summary>
    public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable OnlineVariable; public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC VisualElement; public bool IsBound; public bool IsResolved; public string VariableName; public AlarmVariableBinding(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext; Prepare(false, false, GlobalContext);} public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){base.__init(GlobalContext);
      __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      OnlineVariable = null;
      VisualElement = null;
      IsBound = false;
      IsResolved = false;
      VariableName = "";

    }

    /// <summary>
    /// The copy shares OnlineVariable and VisualElement with the source and takes over IsResolved,
    /// so copying a resolved binding does not register the variable a second time.
    /// </summary>
    public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVariableBinding copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVariableBinding(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;}

    public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVariableBinding source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVariableBinding)obj;
      OnlineVariable = source.OnlineVariable;
      VisualElement = source.VisualElement;
      IsBound = source.IsBound;
      IsResolved = source.IsResolved;
      VariableName = source.VariableName;
}

    /// <summary>
    /// Ignores retain and initial and returns false; because it runs __init, calling it on a
    /// resolved binding clears IsResolved and the next read or flush registers again.
    /// </summary>
    public override bool Prepare(bool retain, bool initial, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      __init(GlobalContext);
      bool result = false;
      
      return result;
}

    /// <summary>
    /// The body runs only while IsResolved is false, so the name is looked at once; a name assigned
    /// after the first read or flush has no effect until __init clears IsResolved.
    /// </summary>
    public virtual void ResolveVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      if ((!(IsResolved)))
      {
        // The cast to object makes the first test a reference comparison with the Null sentinel,
        // not a string comparison; an empty string also counts as unbound, so with VariableName ""
        // IsBound becomes false.
        IsBound = ((object) VariableName != globalContext.Visuelembase.Elements.Null && (!(VariableName.Equals(""))));
        if ((IsBound))
        {
          // Registration passes VisualElement as the owning element, which SetValuesGeneric sets
          // to the table element whenever it sets the name.
          OnlineVariable = globalContext.Visuelembase.Runtime.OnlineManager.RegisterVariable(VisualElement, VariableName, GlobalContext);
          // Resume is called straight after registration, before any caller reads or writes the
          // variable.
          OnlineVariable.Resume(GlobalContext);
        }
        // Set even when IsBound is false, so an empty or sentinel name is settled for good and
        // later calls skip the lookup.
        IsResolved = true;
      }
}

    /// <summary>
    /// Resolves on demand and returns false unless the variable is bound and reports good quality.
    /// Otherwise it reads the value as a double and converts it with LREAL_TO_BOOL.
    /// </summary>
    public override bool HasPendingChanges(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result = false;
      double value;
      value = 0.0;
      ResolveVariable(GlobalContext);
      // The && short-circuits, so OnlineVariable, which is still null when unbound, is never
      // dereferenced here.
      if ((IsBound) && (OnlineVariable.IsGood(GlobalContext)))
      {
        value = OnlineVariable.GetValueAsDouble(GlobalContext);
        result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_BOOL(value));
        return result;
      }

      return result;
}

    /// <summary>
    /// Writes 0.0 back to the bound variable when it is good. The element calls this from
    /// OnBeforeLayout, so the value read by HasPendingChanges is cleared before each layout pass.
    /// </summary>
    public override void Flush(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      ResolveVariable(GlobalContext);
      if ((IsBound) && (OnlineVariable.IsGood(GlobalContext)))
      {
        OnlineVariable.WriteValueAsDouble(0.0, GlobalContext);
      }
}
    /// <summary>
    /// Nothing is done here; the registered variable is neither paused nor released by this method.
    /// </summary>
    public override void Shutdown(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
    }
  }
  /// <summary>
  /// Table element that adds a flags block, a column list and a variable binding to
  /// AlarmTableElement, and answers the base class's per-row and per-column queries from them or
  /// from fixed values.
  /// </summary>
  public class AlarmVisualElement3 : AlarmTableElement, PELTELOR.ElreVia.VisuGenerated.IVisualElementIECGenericAccess, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC, PELTELOR.ElreVia.VisuGenerated.IGenericAccess
  {
    /// <summary>
    /// The constructor calls Setup, and Setup calls __init, which builds new ConfigBlock, ItemList and
    /// VariableBinding objects.
    /// </summary>
    public PELTELOR.ElreVia.VisuGenerated.IComplexElementCall ComplexCall; public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmConfig ConfigBlock; public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmItemList ItemList; public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVariableBinding VariableBinding; protected long ErrorCode = 0; protected string ErrorText = "???"; public AlarmVisualElement3(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext; Setup(false, false, GlobalContext);} public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){base.__init(GlobalContext);
      __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      // ComplexCall stays null until SetValuesGeneric supplies one, and ItemList.Items starts as
      // the Null sentinel, so the column methods below need an item array assigned first.
      ComplexCall = null;
      // Each __init call replaces all three child objects, so running Setup again discards the
      // flags, the column array reference and any resolved binding.
      ConfigBlock = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmConfig(GlobalContext);
      ItemList = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmItemList(GlobalContext);
      VariableBinding = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVariableBinding(GlobalContext);
    }

    /// <summary>
    /// The copy is built through the constructor, so its arrays and child objects already exist
    /// when __MOVE fills them in.
    /// </summary>
    public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement3 copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement3(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;}

    /// <summary>
    /// Scalar fields and plain references such as ClientData, Visualisation and Target are copied
    /// by assignment and end up shared. Nested structures are cloned with __getDeepCopy, and arrays
    /// are copied into the destination's own existing arrays.
    /// </summary>
    public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement3 source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVisualElement3)obj;
      base.ClientData = source.ClientData;
      base.IsStatic = source.IsStatic;
      base.IsVisible = source.IsVisible;
      base.LineWidth = source.LineWidth;
      base.Visualisation = source.Visualisation;
      base.ElementInfoValue = source.ElementInfoValue;
      base.Target = source.Target;
      base.Bounds = (ElementGeometry)(source.Bounds.__getDeepCopy(GlobalContext));
      base.Region = (ElementStateArrayStruct)(source.Region.__getDeepCopy(GlobalContext));
      base.ClientData3 = (AlarmTableElement2)(source.ClientData3.__getDeepCopy(GlobalContext));
      base.RowScroller = (AlarmScrollBar)(source.RowScroller.__getDeepCopy(GlobalContext));
      base.ElementStyle = (AlarmTableLayout)(source.ElementStyle.__getDeepCopy(GlobalContext));
      base.ElementMode = source.ElementMode;
      base.State = source.State;
      base.ClientDataSlot = source.ClientDataSlot;
      base.PendingIndex = source.PendingIndex;
      base.ExtraClientDataSlot = source.ExtraClientDataSlot;
      // __ArrayCopy.__MOVE writes into this.SubElements rather than replacing it, so the array
      // created by this instance's constructor must already be in place.
      __ArrayCopy.__MOVE(source.SubElements, this.SubElements, GlobalContext);
      base.CaptionElement = (AlarmNameComparer)(source.CaptionElement.__getDeepCopy(GlobalContext));
      base.ScrollUpElement = (LastTimestampComparer)(source.ScrollUpElement.__getDeepCopy(GlobalContext));
      base.ScrollDownElement = (ActiveTimestampComparer)(source.ScrollDownElement.__getDeepCopy(GlobalContext));
      base.ColumnElement = (InactiveTimestampComparer)(source.ColumnElement.__getDeepCopy(GlobalContext));
      base.SortElement = (AcknowledgeTimestampComparer)(source.SortElement.__getDeepCopy(GlobalContext));
      base.HeaderLineElement = (AlarmPriorityComparer)(source.HeaderLineElement.__getDeepCopy(GlobalContext));
      base.RowHighlightElement = (AlarmTextComparer)(source.RowHighlightElement.__getDeepCopy(GlobalContext));
      base.SelectionElement = (AlarmStateComparer)(source.SelectionElement.__getDeepCopy(GlobalContext));
      base.RowChecksums = (AlarmSortState)(source.RowChecksums.__getDeepCopy(GlobalContext));
      base.NeedsScrollbar = source.NeedsScrollbar;
      base.CachedRect = (ElementStateArrayStruct)(source.CachedRect.__getDeepCopy(GlobalContext));
      base.VisibleRowCapacity = source.VisibleRowCapacity;
      __ArrayCopy.__MOVE(source.TextBuffer, this.TextBuffer, GlobalContext);
      base.MeasurePending = source.MeasurePending;
      base.SelfElement = source.SelfElement;
      base.DrawMode = source.DrawMode;
      base.TextLength = source.TextLength;
      // ElementText is filled in place with the source text instead of taking over the source's
      // string object.
      ElementText.__MOVE(source.ElementText);
      base.HeaderInnerElement = (AlarmFilter)(source.HeaderInnerElement.__getDeepCopy(GlobalContext));
      base.RowTotal = source.RowTotal;
      base.TextStyleInfo = source.TextStyleInfo;
      // ComplexCall is shared: both elements then call through the same object.
      ComplexCall = source.ComplexCall;
      ConfigBlock = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmConfig)(source.ConfigBlock.__getDeepCopy(GlobalContext));
      // AlarmItemList.__MOVE copies Items by reference, so the original and the copy share one
      // column array, and changes made through either, for example by ReorderRows, show up in
      // both.
      ItemList = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmItemList)(source.ItemList.__getDeepCopy(GlobalContext));
      // The cloned binding's VisualElement still points at the source element, because
      // AlarmVariableBinding.__MOVE copies that reference.
      VariableBinding = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmVariableBinding)(source.VariableBinding.__getDeepCopy(GlobalContext));
}


    /// <summary>
    /// Applies only the keys present in the table, each one independently. One try block surrounds
    /// them all, so the first failing cast or conversion stops the rest: a value of 40000 for an
    /// Int16 field throws OverflowException and is logged, the keys handled before it stay applied
    /// and the keys after it are skipped.
    /// </summary>
    public virtual void SetValuesGeneric(System.Collections.Hashtable values)
    {
      object key = null;
      object value = null;

      try {
        // Keys are boxed longs, and Hashtable matches them with Equals, so an entry stored under
        // an int key holding the same number, such as 428520879, would not be found.
        key = 3096880908L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            // Direct cast: a value that does not implement IComplexElementCall throws
            // InvalidCastException and ends the whole pass.
            ComplexCall = (PELTELOR.ElreVia.VisuGenerated.IComplexElementCall) value;
          }
        key = 3664729065L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            ConfigBlock.Flags = Convert.ToInt16(value);
          }
        key = 2702530833L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            // The caller's array is stored by reference, not copied, so later changes to it are
            // seen by the element's columns.
            ItemList.Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn[]) value;
          }
        key = 1217457711L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            // This index is what GetAlarmStatus later returns.
            ItemList.SelectedIndex = Convert.ToInt16(value);
          }
        key = 428520879L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            // The name takes effect only if the binding has not yet resolved, because
            // ResolveVariable runs its lookup once.
            VariableBinding.VariableName = (string) value;
            // Ties the binding to this element, which is then passed as the owner when the
            // variable is registered.
            VariableBinding.VisualElement = this;
          }
        key = 3740455951L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            // Replaces ElementText with a new __IecString, whereas __MOVE copies into the existing
            // one.
            ElementText = new __IecString((string) value);
          }
        key = 1521930926L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            HeaderInnerElement.FilterName = new __IecString((string) value);
          }
        key = 4057817052L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            HeaderInnerElement.FilterMode = Convert.ToInt16(value);
          }
        key = 1975773446L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            HeaderInnerElement.FilterPriority = Convert.ToInt16(value);
          }
        key = 1663851261L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            HeaderInnerElement.FilterText = new __IecString((string) value);
          }
        key = 1890135627L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            RowTotal = Convert.ToInt16(value);
          }
        key = 2340015797L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            // The text-style keys write into the current TextStyleInfo object;
            // CreateMultipleUsageInstances may replace that object, and values written before such
            // a replacement are lost with the old object.
            TextStyleInfo.FontStyle = Convert.ToInt16(value);
          }
        key = 2565699834L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            TextStyleInfo.FontSize = Convert.ToInt16(value);
          }
        key = 1603690730L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            TextStyleInfo.Format.FontName = new __IecString((string) value);
          }
        key = 4253639993L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            TextStyleInfo.Format.Size = Convert.ToInt16(value);
          }
        key = 2729990903L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            // Style, weight and colour go through Convert.ToInt64, so they accept values beyond
            // the Int16 range that makes the neighbouring size and font fields throw.
            TextStyleInfo.Format.Style = Convert.ToInt64(value);
          }
        key = 1213979116L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            TextStyleInfo.Format.Weight = Convert.ToInt64(value);
          }
        key = 3488306084L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            TextStyleInfo.Format.Color = Convert.ToInt64(value);
          }
        key = 1649127785L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            // The geometry keys write the Bounds fields one at a time, so a table may update any
            // subset of them.
            Bounds.Left = Convert.ToInt16(value);
          }
        key = 357335551L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            Bounds.Top = Convert.ToInt16(value);
          }
        key = 2422045748L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            Bounds.Width = Convert.ToInt16(value);
          }
        key = 2134141914L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            Bounds.Height = Convert.ToInt16(value);
          }
        key = 3719097617L;
        if (values.ContainsKey(key))
          {
            value = values[key];
            Bounds.Angle = Convert.ToInt16(value);
          }
      
      
      
      } catch (System.Exception localException) {
        // key holds the id being processed when the exception was thrown, and value holds the last
        // value read, which for a failing cast or conversion is the value that failed.
        System.Console.WriteLine("Invalid assignment: id = " + key + ", value = " + value);
        System.Console.WriteLine(localException.StackTrace);
      }
    }
    /// <summary>
    /// The try block is empty, so this method leaves the element unchanged whatever the table
    /// contains.
    /// </summary>
    public virtual void CreateAnimationInstances (System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      object key = null;
      try {
        
      } catch (System.Exception localException) {
        System.Console.WriteLine(localException.StackTrace);
      }
    }
    /// <summary>
    /// If any of the seven text-style keys is present, TextStyleInfo is replaced by a fresh
    /// VisuTextProperties. With several keys present it is replaced several times, leaving one new
    /// object. For the values from SetValuesGeneric to survive, this has to run before it.
    /// </summary>
    public virtual void CreateMultipleUsageInstances (System.Collections.Hashtable values, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      object key = null;
      try {
        key = 2340015797L;
        if (values.ContainsKey(key)) 
          {
            TextStyleInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
          }
        key = 2565699834L;
        if (values.ContainsKey(key)) 
          {
            TextStyleInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
          }
        key = 1603690730L;
        if (values.ContainsKey(key)) 
          {
            TextStyleInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
          }
        key = 4253639993L;
        if (values.ContainsKey(key)) 
          {
            TextStyleInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
          }
        key = 2729990903L;
        if (values.ContainsKey(key)) 
          {
            TextStyleInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
          }
        key = 1213979116L;
        if (values.ContainsKey(key)) 
          {
            TextStyleInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
          }
        key = 3488306084L;
        if (values.ContainsKey(key)) 
          {
            TextStyleInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuTextProperties(GlobalContext);
          }
      } catch (System.Exception localException) {
        System.Console.WriteLine(localException.StackTrace);
      }
    }
    /// <summary>
    /// Stores the code as given; ErrorCode starts at 0 from its field initializer.
    /// </summary>
    public void SetErrorState (long dwError) { 
      ErrorCode = dwError;
    }
    /// <summary>
    /// Stores the text as given, replacing the initial "???".
    /// </summary>
    public void SetErrorText (string stError) { 
      ErrorText = stError;
    }
    /// <summary>
    /// Ignores retain and initial, rebuilds the child objects through __init and returns false.
    /// </summary>
    public override bool Setup(bool retain, bool initial, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      __init(GlobalContext);
      bool result = false;
      
      return result;
}

    /// <summary>
    /// Returns false for any row index without consulting the alarm data.
    /// </summary>
    public override bool IsAlarmActive(short row, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result = false;
      
      return result;
}

    /// <summary>
    /// Fixed answer: highlighting is never requested by this element.
    /// </summary>
    public override bool IsHighlighted(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      bool value;
      value = false;
      result = (value);
      return result;}

    /// <summary>
    /// Forwards to the column at that index without a bounds check; an index outside Items throws
    /// IndexOutOfRangeException.
    /// </summary>
    public override void NotifyClient(short column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      ItemList.Items[column].SetClientData(clientData, GlobalContext);
}

    public override bool IsInputBlocked(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      bool value;
      value = false;
      result = (value);
      return result;}

    /// <summary>
    /// Supplies the column with the row height from GetAlarmGroup and with the row span data held
    /// in ClientData3.
    /// </summary>
    public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct GetRowGeometry(short row, short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct result = null;
      result = ItemList.Items[column].GetRowForIndex(row, GetAlarmGroup(GlobalContext), false, ClientData3.RowSpans, ClientData3.CountRowSpans, GlobalContext);
      return result;
}

    /// <summary>
    /// Reinitialises a single column in place; the other columns and the array itself are left as
    /// they are.
    /// </summary>
    public override void ResetRow(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      ItemList.Items[column].Initialize(GlobalContext);
}

    /// <summary>
    /// Returns null for every column, so callers receive no text from this element.
    /// </summary>
    public override char[] GetRowText(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      char[] result = null;
      result = null;
      return result;
}

    /// <summary>
    /// The deep copy is assigned only to the parameter, so neither the caller's string nor this
    /// element is changed.
    /// </summary>
    public override void AssignText(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, int size, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      text = text.__getDeepCopy();
}

    /// <summary>
    /// Reports true when the shared client registry is not enabled; LayoutRow hands this flag to
    /// each column.
    /// </summary>
    public override bool IsAlarmLatched(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      bool result;
      bool value;
      value = (!(globalContext.Visuelembase.Clients.IsEnabled));
      result = (value);
      return result;
}

    /// <summary>
    /// Returns the selected index stored in ItemList, which SetValuesGeneric sets.
    /// </summary>
    public override short GetAlarmStatus(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      short result;
      short value;
      value = ItemList.SelectedIndex;
      result = (value);
      return result;
}

    /// <summary>
    /// Clears the bound variable to 0.0 before layout, so a set value is seen by
    /// HasAcknowledgeableAlarm at most until the next layout pass.
    /// </summary>
    public override void OnBeforeLayout(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      VariableBinding.Flush(GlobalContext);
}

    /// <summary>
    /// Returns the call object from SetValuesGeneric, or null if none was supplied.
    /// </summary>
    public override PELTELOR.ElreVia.VisuGenerated.IComplexElementCall GetElementCall(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      PELTELOR.ElreVia.VisuGenerated.IComplexElementCall result = null;
      PELTELOR.ElreVia.VisuGenerated.IComplexElementCall value = null;
      value = ComplexCall;
      result = (value);
      return result;}

    /// <summary>
    /// Intentionally empty: nothing is done after layout.
    /// </summary>
    public override void OnAfterLayout(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
}

    /// <summary>
    /// Hit-testing is left to the column, which receives only the x coordinate.
    /// </summary>
    public override bool IsPointInRow(short column, short x, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      
      result = ItemList.Items[column].IsRowInWindow(x, GlobalContext);
      return result;
}

    /// <summary>
    /// Copies the first row's alarm id and group into State, but only when the data block exists,
    /// has alarms and has at least one row. If any of these checks fails, State keeps its previous
    /// values.
    /// </summary>
    public override void OnUpdateComplete(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IAlarmMetaObjectStub3 stub = null;
      int id = 0;
      __IecString group = new __IecString();
      if ((!(ClientData3.AlarmDataBlock == globalContext.Visuelembase.Elements.Null)))
      {
        if ((ClientData3.AlarmDataBlock.HasAlarms(GlobalContext)))
        {
          if ((ClientData3.AlarmDataBlock.GetCountRows(GlobalContext)) > (0))
          {
            // Always asks for row 0, column 0, so only the first row affects State.
            stub = (PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IAlarmMetaObjectStub3)(ClientData3.AlarmDataBlock.GetAlarmMetaObjectStub((short)(0), (short)(0), GlobalContext));
            // Keeps the low 16 bits of the id: an id of 0x12345 becomes 0x2345, which is 9029.
            id = (int)((stub.GetID(GlobalContext)) & (65535));
            group.__MOVE(stub.GetAlarmGroup(GlobalContext));
            // The same mask applied again leaves the value unchanged, so Priority ends up with the
            // 16-bit id.
            State.Priority = id & (65535);
            // The group goes through the local string and is then copied into the existing Title,
            // not assigned by reference.
            State.Title.__MOVE(group);
          }

        }

      }

}

    /// <summary>
    /// The answer is the column's HasActiveWindow, which SetRowVisible toggles through
    /// SetWindowActive.
    /// </summary>
    public override bool IsRowSelectable(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      
      result = ItemList.Items[column].HasActiveWindow(GlobalContext);
      return result;
}

    /// <summary>
    /// The object allocated first is replaced right away by a deep copy of the column's row copy,
    /// so the caller receives geometry it may change without affecting the column.
    /// </summary>
    public override PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct CreateRowGeometry(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
      result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(ItemList.Items[column].CreateRowCopy(GlobalContext).__getDeepCopy(GlobalContext));
      return result;}

    /// <summary>
    /// Returns false and changes nothing, whatever visible is.
    /// </summary>
    public override bool SetVisibility(bool visible, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result = false;
      
      return result;
}

    /// <summary>
    /// Returns the column's IsSelected flag, the same flag SetRowSelected writes.
    /// </summary>
    public override bool IsRowWrapped(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      
      result = ItemList.Items[column].IsSelected;
      return result;
}

    /// <summary>
    /// Returns the column's Width field.
    /// </summary>
    public override short GetAlarmSeverity(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      short result;
      
      result = ItemList.Items[column].Width;
      return result;
}

    public override bool IsLastRowSelected(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      bool value;
      value = false;
      result = (value);
      return result;}

    /// <summary>
    /// Reads the alignment that SetValueGeneric stores under the key "textalignment".
    /// </summary>
    public override short GetTextAlignment(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      short result;
      
      result = ItemList.Items[column].TextAlignment;
      return result;
}

    /// <summary>
    /// Passes state to the column's ReleaseClientData, ignores what it returns and itself returns
    /// false.
    /// </summary>
    public override bool ApplyRowState(short column, bool state, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result = false;
      
      ItemList.Items[column].ReleaseClientData(state, GlobalContext);
      return result;
}

    public override bool HasAlarmAck(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      bool value;
      value = false;
      result = (value);
      return result;}

    /// <summary>
    /// The height of the element's region: the Y of the entry at BottomIndex minus the Y of the
    /// entry at LeftIndex, so Y values of 120 and 20 give 100. The result is cast to short, so a
    /// difference outside -32768..32767 wraps.
    /// </summary>
    public override short GetAlarmGroup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      short result;
      short value;
      value = (short)((Region.Entries[globalContext.Visuelembase.Elements.BottomIndex].Y) - (Region.Entries[globalContext.Visuelembase.Elements.LeftIndex].Y));
      result = (value);
      return result;}

    /// <summary>
    /// Fixed priority of 0.
    /// </summary>
    public override short GetAlarmPriority(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      short result;
      short value;
      value = 0;
      result = (value);
      return result;}

    /// <summary>
    /// Stores the flag on the column and returns false; IsRowWrapped reads the flag back.
    /// </summary>
    public override bool SetRowSelected(short column, bool selected, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result = false;
      
      ItemList.Items[column].IsSelected = selected;
      return result;
}

    public override bool ShouldDrawHighlight(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      bool value;
      value = false;
      result = (value);
      return result;}

    public override void OnInitialized(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
}

    public override bool HasPendingSelection(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      bool value;
      value = false;
      result = (value);
      return result;}

    public override short GetAlarmIndex(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      short result;
      short value;
      value = 0;
      result = (value);
      return result;}

    public override IAlarmTableBinding GetViewState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      IAlarmTableBinding result = null;
      IAlarmTableBinding value = null;
      value = null;
      result = (value);
      return result;}

    public override bool HasRowIcon(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      
      result = false;
      return result;
}

    /// <summary>
    /// Delegates to the column's SetWindowActive, which IsRowSelectable reads back through
    /// HasActiveWindow.
    /// </summary>
    public override void SetRowVisible(short column, bool visible, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      ItemList.Items[column].SetWindowActive(visible, GlobalContext);
}

    /// <summary>
    /// A reference test against the Null sentinel that __init stores, so it turns true once any
    /// array has been assigned to Items, even an empty one.
    /// </summary>
    public override bool IsAlarmVisible(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      bool result;
      bool value;
      value = (!(ItemList.Items == globalContext.Visuelembase.Elements.Null));
      result = (value);
      return result;
}

    public override bool HasPendingRedraw(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      bool value;
      value = false;
      result = (value);
      return result;}

    /// <summary>
    /// Overwrites the target slot with a deep copy of the source column and keeps the source, so
    /// this duplicates rather than swaps. With target 0 and source 2, slots 0 and 2 hold equal
    /// columns and the old column 0 is dropped.
    /// </summary>
    public override void ReorderRows(short target, short source, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      ItemList.Items[target] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn)(ItemList.Items[source].__getDeepCopy(GlobalContext));
}

    /// <summary>
    /// The column performs the layout. IsAlarmLatched is evaluated on each call and passed along,
    /// and the column may report changes through the changed wrapper.
    /// </summary>
    public override short LayoutRow(short column, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct geometry, short first, short last, short height, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper changed, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      short result;
      
      result = ItemList.Items[column].LayoutRows(IsAlarmLatched(GlobalContext), geometry, first, last, height, changed, GlobalContext);
      return result;
}
    /// <summary>
    /// Nothing is released here; the child objects stay reachable from the element.
    /// </summary>
    public override void ReleaseResources(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
    }
    /// <summary>
    /// True only when the bound variable resolves, reports good quality and converts to true; it is
    /// false when no variable name was set.
    /// </summary>
    public override bool HasAcknowledgeableAlarm(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result;
      bool value;
      value = VariableBinding.HasPendingChanges(GlobalContext);
      result = (value);
      return result;}

    /// <summary>
    /// Returns the DataType field set through the column's "datatype" key.
    /// </summary>
    public override short GetColumnType(short column, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      short result;
      
      result = ItemList.Items[column].DataType;
      return result;
}

    /// <summary>
    /// The value is 0, and the mask keeps the low 32 bits, so the result is 0.
    /// </summary>
    public override long GetUnsignedValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      long result;
      long value;
      value = 0;
      result = (value & 4294967295L);
      return result;}
  }
  /// <summary>
  /// Holds the single Flags value that SetValuesGeneric fills; construction resets it to 0 through
  /// Reset and __init.
  /// </summary>
  public class AlarmConfig 
  {
    public short Flags;
    public AlarmConfig(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext; Reset(false, false, GlobalContext);} public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
      __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      Flags = 0;

    }

    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmConfig copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmConfig(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;}

    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmConfig source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmConfig)obj;
      Flags = source.Flags;
}

    /// <summary>
    /// Ignores both flags, zeroes Flags through __init and returns false.
    /// </summary>
    public virtual bool Reset(bool retain, bool initial, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      __init(GlobalContext);
      bool result = false;
      
      return result;
}
  }
  /// <summary>
  /// Named constants for the two alarm states, 0 for off and 1 for on.
  /// </summary>
  public class AlarmStates
  {
    public const short Off = 0; public const short On = 1;
  }
  /// <summary>
  /// Holds the column array and the selected index. The array starts as the Null sentinel until
  /// SetValuesGeneric assigns one.
  /// </summary>
  public class AlarmItemList 
  {
    public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn[] Items; public short SelectedIndex; public AlarmItemList(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext; Reset(false, false, GlobalContext);} public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){
      __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      // The sentinel is cast to the column array type so that IsAlarmVisible can test the
      // reference against it.
      Items = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn[])globalContext.Visuelembase.Elements.Null;
      SelectedIndex = 0;

    }

    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmItemList copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmItemList(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;}

    /// <summary>
    /// Items is copied by reference, so a copied list shares the array and its AlarmColumn objects
    /// with the original.
    /// </summary>
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmItemList source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmItemList)obj;
      Items = source.Items;
      SelectedIndex = source.SelectedIndex;
}

    public virtual bool Reset(bool retain, bool initial, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      __init(GlobalContext);
      bool result = false;
      
      return result;
}
  }
  /// <summary>
  /// One table column. Its fields are set by name through SetValueGeneric and copied field by field
  /// in __MOVE.
  /// </summary>
  public class AlarmColumn : AlarmTableColumn, PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider
  {
    public AlarmColumn(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) : base(GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext; Prepare(false, false, GlobalContext);} public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){base.__init(GlobalContext);
      __GlobalContext globalContext = (__GlobalContext)GlobalContext;

    }

    public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ __GlobalContext globalContext = (__GlobalContext)GlobalContext;
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn(GlobalContext);
      copy.__MOVE(this, GlobalContext);
      return copy;}

    /// <summary>
    /// RowWindow and ClientDataId are assigned directly, CachedRow is deep-copied, and the four
    /// scalar settings are copied by value.
    /// </summary>
    public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn source = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.AlarmColumn)obj;
      base.RowWindow = source.RowWindow;
      base.ClientDataId = source.ClientDataId;
      CachedRow = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(source.CachedRow.__getDeepCopy(GlobalContext));
      Width = source.Width;
      IsSelected = source.IsSelected;
      DataType = source.DataType;
      TextAlignment = source.TextAlignment;
}

    /// <summary>
    /// Lower-cases the key with the invariant culture, so "Width" and "WIDTH" both match, and
    /// ignores unknown keys. "selected" needs a boxed bool: an int 1 throws InvalidCastException,
    /// which is caught and logged like a null key or an out-of-range number.
    /// </summary>
    public void SetValueGeneric(string key, object value)
    {
      try{
        string mangledKey = key.ToLowerInvariant();
        if(mangledKey.Equals("width")) Width = Convert.ToInt16(value);
        else if(mangledKey.Equals("selected")) IsSelected = (bool) value;
        else if(mangledKey.Equals("datatype")) DataType = Convert.ToInt16(value);
        else if(mangledKey.Equals("textalignment")) TextAlignment = Convert.ToInt16(value);
      
      } catch (System.Exception e) {
        System.Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
        System.Console.WriteLine(e.StackTrace);
      }
    }
    public override bool Prepare(bool retain, bool initial, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      __init(GlobalContext);
      bool result = false;
      
      return result;
}

    /// <summary>
    /// Returns false without changing the column, whatever release is.
    /// </summary>
    public override bool ReleaseClientData(bool release, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
      bool result = false;
      
      return result;
}
    /// <summary>
    /// Nothing is torn down when the column shuts down.
    /// </summary>
    public override void Shutdown(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext){ 
    }
  }
}
