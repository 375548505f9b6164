/*
 * Two classes let a visual element read and write a value that comes from outside it.
 * BooleanElementBase passes bools through an optional Binding, and its long-valued and connection
 * methods return defaults. VariableBoundElement adds a long value taken from an online variable
 * found by VariablePath. The first call to GetLongValue, WriteLong or IsConnected resolves that
 * path once and caches the result. Constructors call Reset, which runs __init to clear the fields,
 * and __getDeepCopy builds a fresh instance and then copies the fields over with __MOVE.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime
{
using System;
public class BooleanElementBase
{
/// <summary>
/// The element counts as unbound when Binding equals context.Visuelembase.Elements.Null, and
/// ReadBool, WriteBool and HasBinding all use this same test.
/// </summary>
public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineVariableBinding Binding;
public BooleanElementBase(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
 __GlobalContext context = ((__GlobalContext)(GlobalContext));
Reset(false,false, GlobalContext);
}
public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
 __GlobalContext context = ((__GlobalContext)(GlobalContext));Binding=(null);
}
public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
 __GlobalContext context = ((__GlobalContext)(GlobalContext));
BooleanElementBase copy = new BooleanElementBase(GlobalContext);
copy.__MOVE(this,GlobalContext);return copy;
}
/// <summary>
/// References are copied as they are, so the copy shares the same Binding object as the source.
/// </summary>
public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { BooleanElementBase source = (BooleanElementBase)obj;
Binding = source.Binding;
}
/// <summary>
/// Reset clears the fields through the virtual __init and always returns false. It does not read
/// initRetains or inCopyCode.
/// </summary>
public virtual bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__init(GlobalContext);
bool result = false;
return result;
}
public virtual long GetLongValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
long result = 0;
return result;
}
public virtual void Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
}
public virtual void WriteBool(bool value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
 __GlobalContext context = ((__GlobalContext)(GlobalContext));
// If there is no binding, the write is dropped without any signal.
if ((!Object.Equals(Binding, context.Visuelembase.Elements.Null)))
{
Binding.SetValue(value, GlobalContext);
}
}
public virtual bool HasBinding(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
 __GlobalContext context = ((__GlobalContext)(GlobalContext));
bool result = false;
result = (!Object.Equals(Binding, context.Visuelembase.Elements.Null));
return result;
}
public virtual bool ReadBool(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
 __GlobalContext context = ((__GlobalContext)(GlobalContext));
bool result = false;
// If there is no binding, the method returns false.
if ((!Object.Equals(Binding, context.Visuelembase.Elements.Null)))
{
result = Binding.GetValue(GlobalContext);
}
return result;
}
public virtual void WriteLong(long value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
}
public virtual bool IsConnected(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
bool result = false;
return result;
}
}
public class VariableBoundElement:BooleanElementBase
{
public PELTELOR.ElreVia.VisuGenerated.IVisuOnlineVariable OnlineVariable;
public PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC VisualElement;
public bool HasVariable;
/// <summary>
/// Resolved stops EnsureVariable from running again, so registration happens at most once until
/// __init clears the flag.
/// </summary>
public bool Resolved;
public string VariablePath;
public VariableBoundElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
:base(GlobalContext)
{
 __GlobalContext context = ((__GlobalContext)(GlobalContext));
Reset(false,false, GlobalContext);
}
public override void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
base.__init(GlobalContext); __GlobalContext context = ((__GlobalContext)(GlobalContext));OnlineVariable=(null);VisualElement=(null);HasVariable=(false);Resolved=(false);VariablePath=("");
}
public override object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
 __GlobalContext context = ((__GlobalContext)(GlobalContext));
VariableBoundElement copy = new VariableBoundElement(GlobalContext);
copy.__MOVE(this,GlobalContext);return copy;
}
/// <summary>
/// A copy of an element that is already resolved reuses the same registered OnlineVariable and does
/// not register again.
/// </summary>
public override void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) { VariableBoundElement source = (VariableBoundElement)obj;
Binding = source.Binding;
OnlineVariable = source.OnlineVariable;
VisualElement = source.VisualElement;
HasVariable = source.HasVariable;
Resolved = source.Resolved;
VariablePath = source.VariablePath;
}
public override bool Reset(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
__init(GlobalContext);
bool result = false;
return result;
}
public override long GetLongValue(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
long result = 0;
EnsureVariable(GlobalContext);
// The method returns 0 when there is no variable or when the variable is not good.
if ((HasVariable && OnlineVariable.IsGood(GlobalContext)))
{
result = global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.LREAL_TO_LINT(OnlineVariable.GetValueAsDouble(GlobalContext));
}
return result;
}
public virtual void EnsureVariable(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
 __GlobalContext context = ((__GlobalContext)(GlobalContext));
if ((!Resolved))
{
// HasVariable is false when VariablePath is empty or equals the Null sentinel. For example, with
// VariablePath "" the element resolves to having no variable, and a path set later is ignored
// until __init runs again.
HasVariable = ((!Object.Equals(VariablePath, context.Visuelembase.Elements.Null)) && (!(VariablePath=="")));
if (HasVariable)
{
// The path is registered through the runtime OnlineManager together with VisualElement. Resume is
// then called on the returned variable.
OnlineVariable = context.Visuelembase.Runtime.OnlineManager.RegisterVariable(VisualElement, VariablePath, GlobalContext);
OnlineVariable.Resume(GlobalContext);
}
// Resolved is set even when there is no variable, so the path check is done only once.
Resolved = true;
}
}
public override void Update(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
}
public override void WriteLong(long value, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
EnsureVariable(GlobalContext);
if ((HasVariable && OnlineVariable.IsGood(GlobalContext)))
{
// The long value is passed to WriteValueAsDouble, which takes a double.
OnlineVariable.WriteValueAsDouble(value, GlobalContext);
}
}
public override bool IsConnected(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
{
bool result = false;
EnsureVariable(GlobalContext);
// The method reports only whether a path was registered; it does not check IsGood.
result = HasVariable;
return result;
}
}
}
