/*
 * Wraps one IFieldValueReader so it can sit in a command table as an IVisuCommandSource.
 * VisuElementContainer hands it a reader through SetVisual. GetCommandResult later passes the
 * command's two parameters to that reader's GetFieldValue and returns the value cut to its low 32
 * bits. While the held reference equals Elements.Null, the value of Constants2.ModeShared is
 * returned instead. Construction and ResetState both clear the reference through __init, so a slot
 * has no reader until SetVisual is called.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    public class ElementSlot2 : IVisuCommandSource
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader VisualRef;

        public ElementSlot2(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            this.VisualRef = null;
        }

        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            ElementSlot2 __value = new ElementSlot2(GlobalContext);
            // __MOVE assigns the reader reference, so the copy and the original point at the same
            // reader object.
            __value.__MOVE(this, GlobalContext);
            return __value;
        }

        public virtual void __MOVE(object obj,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            ElementSlot2 __value = (ElementSlot2) obj;
            this.VisualRef = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader) __value.VisualRef;
        }

        public virtual bool ResetState(bool option1, bool option2, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // option1 and option2 are not read, and the result is false in every case.
            __init(GlobalContext);
            bool __result = false;
            return __result;
        }

        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader GetVisual(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader __result  = null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader visual  = null;
            visual = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader) this.VisualRef;
            __result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader) visual;
            return __result;
        }

        public virtual bool SetVisual(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader visual,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            bool __result = false;
            // Any earlier reference is overwritten without checks, and the result is always false.
            this.VisualRef = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader) visual;
            return __result;
        }

        public virtual void OnReset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        public virtual long GetCommandResult(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters parameters,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            // Only the copy's Param1 and Param2 are read, so the caller's parameter object itself
            // is not handed on to GetFieldValue.
            parameters = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandParameters) parameters.__getDeepCopy(GlobalContext);
            long __result = 0;
            // A slot whose reference is Elements.Null answers with the Ph.cyg value instead of calling
            // GetFieldValue.
            if ((System.Object) this.VisualRef == (System.Object) __Context.Visuelembase.Elements.Null)
            {
                __result = (long) (__Context.Visuelembase.Constants2.ModeShared & 4294967295L);
                return __result;
            }

            // Masking with 4294967295 keeps the low 32 bits, so a negative 32-bit result such as
            // -1 comes back as 4294967295.
            __result = (long) (this.VisualRef.GetFieldValue(parameters.Param1,parameters.Param2,GlobalContext) & 4294967295L);
            return __result;
        }
    }

}
