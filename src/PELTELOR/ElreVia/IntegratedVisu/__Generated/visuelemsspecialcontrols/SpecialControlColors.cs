/*
 * Holds six 64-bit color values with fixed defaults, a field-by-field copy and a deep copy. The
 * context constructor fills the defaults through ResetDefaults, which calls __init. The
 * parameterless constructor leaves every field at zero until __init, ResetDefaults or __MOVE runs.
 */
using System;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
    public class SpecialControlColors
    {
        public System.Int64 BackgroundColor;
        public System.Int64 BorderColor;
        public System.Int64 ForegroundColor;
        public System.Int64 HighlightColor;
        public System.Int64 ShadowColor;
        public System.Int64 DisabledColor;
        public SpecialControlColors(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // A non-null context that is not a __GlobalContext throws InvalidCastException here,
            // before any default is set.
            __GlobalContext __gctemp = ((__GlobalContext) GlobalContext);
            this.ResetDefaults(false, false, GlobalContext);
        }
        /// <summary>
        /// Fields stay zero; __getDeepCopy relies on __MOVE to overwrite them.
        /// </summary>
        public SpecialControlColors()
        {
        }
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __gctemp = ((__GlobalContext) GlobalContext);
            // The L suffix keeps each literal a long, since these values exceed the int range.
            this.BackgroundColor = 0xFFCCCCCCL;
            this.BorderColor = 0xFF999999L;
            this.ForegroundColor = 0xFF767676L;
            this.HighlightColor = 0xFFFC0000L;
            this.ShadowColor = 0xFFC70000L;
            this.DisabledColor = 0xFFA50000L;
        }
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __gctemp = ((__GlobalContext) GlobalContext);
            // Built without defaults because the following __MOVE overwrites all six fields
            // anyway.
            SpecialControlColors __classinstance = new SpecialControlColors();
            __classinstance.__MOVE(this, GlobalContext);
            return __classinstance;
        }
        public virtual void __MOVE(System.Object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // A non-matching obj throws InvalidCastException; a null obj fails on the next line.
            SpecialControlColors v = ((SpecialControlColors) obj);
            this.BackgroundColor = v.BackgroundColor;
            this.BorderColor = v.BorderColor;
            this.ForegroundColor = v.ForegroundColor;
            this.HighlightColor = v.HighlightColor;
            this.ShadowColor = v.ShadowColor;
            this.DisabledColor = v.DisabledColor;
        }
        /// <summary>
        /// Both flags are ignored: defaults are restored and false is returned every time.
        /// </summary>
        public virtual System.Boolean ResetDefaults(System.Boolean initRetains, System.Boolean inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            System.Boolean result = false;
            return result;
        }
    }
}
