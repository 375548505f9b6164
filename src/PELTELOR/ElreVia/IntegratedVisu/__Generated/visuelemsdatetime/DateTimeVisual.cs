/*
 * Holds the display settings of one visual element as fifteen ColorsStruct color pairs, nine
 * ElementLookStruct look records, a short style and six long words, and fills them in for a chosen
 * style. The constructor runs Reset, which runs __init to give every struct field a new object and
 * set every number to zero. Initialize must then be called to write real colors: for style 8 they
 * come from Clients.Style.GetColor lookups, and for other styles mostly from
 * globals.Visuelembase.Elements constants plus an ElementCalculator. Get methods hand out the live
 * field objects, or the long words masked to 32 bits, while Clone methods and __getDeepCopy return
 * copies built through __getDeepCopy. __MOVE copies a whole instance and, like Reset, replaces the
 * struct objects, so references taken earlier through Get methods stop tracking the instance.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime
{
    /// <summary>
    /// ColorsStruct and ElementLookStruct behave as reference types here, since locals of those
    /// types start as null, so assigning one field's object to another place shares it unless a
    /// Clone method or __getDeepCopy is used.
    /// </summary>
    public class DateTimeVisual
    {
        /// <summary>
        /// Initialize writes this from its argument and compares it with 8 to choose the theme
        /// branch; the 0 set by __init would take the other branch.
        /// </summary>
        public short Style;
        /// <summary>
        /// Each color pair holds a Foreground and a Background long. Initialize writes them through
        /// the existing object, so a reference obtained earlier from a Get method sees those
        /// writes, while Reset and __MOVE swap in a different object and leave such references
        /// behind.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct StartColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct ForeColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct MainColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct MarkerColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct ShadowColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct HighlightColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct HoverColor;
        /// <summary>
        /// Initialize fills LowWord, HighWord and FlagWord from globals.Visuelembase.Elements, and
        /// their Get methods read them back masked to 32 bits; FillColor.Foreground and
        /// EdgeColor.Foreground are copied from LowWord and HighWord.
        /// </summary>
        public long LowWord;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct FillColor;
        public long HighWord;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct EdgeColor;
        public long FlagWord;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct SubtitleColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct AccentColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct BorderColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct TrailColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct BackgroundColor;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct LabelColor;
        /// <summary>
        /// Each look record carries Style, BorderColor and FillColor numbers. Initialize gives them
        /// the same constants for every style, so they never depend on the theme branch.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct MinuteTiming;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct SecondTiming;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct LeadingTiming;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct AltTiming;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct BreakTiming;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct SeparatorTiming;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct MarkerTiming;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct EndTiming;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct LastTiming;
        /// <summary>
        /// ColorSeed, Seconds and TimestampValue are assigned only in the style 8 branch of
        /// Initialize; with any other style they keep 0 from __init, or whatever an earlier style 8
        /// call or __MOVE left there.
        /// </summary>
        public long ColorSeed;
        public long Seconds;
        public long TimestampValue;
        /// <summary>
        /// Runs Reset, which runs __init, so a new instance already has its own object in every
        /// struct field and zero in every number, but it holds no colors until Initialize is
        /// called.
        /// </summary>
        public DateTimeVisual(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException when GlobalContext is not a __GlobalContext, so
            // callers must pass that concrete context type.
            __GlobalContext globals=(__GlobalContext)GlobalContext;
            // Reset and __init are virtual, so an override in a derived class runs here, before
            // that class's own constructor body has run.
            this.Reset(false, false, GlobalContext);
        }
        /// <summary>
        /// Returns the instance to its allocation state: Style and every long become 0, and every
        /// struct field gets a new object built from GlobalContext, which drops the previous
        /// objects rather than clearing them.
        /// </summary>
        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext globals=(__GlobalContext)GlobalContext;
            this.Style = 0;
            // Each field gets its own constructor call, so no two fields share an object, and a
            // later in-place write to one field never shows up in another.
            this.StartColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.ForeColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.MainColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.MarkerColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.ShadowColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.HighlightColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.HoverColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.LowWord = 0;
            this.FillColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.HighWord = 0;
            this.EdgeColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.FlagWord = 0;
            this.SubtitleColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.AccentColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.BorderColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.TrailColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.BackgroundColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.LabelColor = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            this.MinuteTiming = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.SecondTiming = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.LeadingTiming = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.AltTiming = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.BreakTiming = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.SeparatorTiming = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.MarkerTiming = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.EndTiming = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.LastTiming = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            this.ColorSeed = 0;
            this.Seconds = 0;
            this.TimestampValue = 0;
        }
        /// <summary>
        /// Builds the copy in two steps: the constructor runs __init to fill every field with fresh
        /// objects, then __MOVE overwrites them with copies taken from this instance.
        /// </summary>
        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext globals=(__GlobalContext)GlobalContext;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeVisual copy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeVisual(GlobalContext);
            // The copy is always created as a plain DateTimeVisual, so for a derived instance that
            // does not override this method, the derived type and its own fields are not carried
            // into the result.
            copy.__MOVE(this, GlobalContext);
            return copy;
        }
        /// <summary>
        /// Copies every field of obj into this instance. Style and the long words are copied by
        /// value, and each struct field is assigned the result of the source field's __getDeepCopy,
        /// so this instance does not take over the source's struct references.
        /// </summary>
        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // A null obj passes the cast and then fails with NullReferenceException on the next
            // line; an object of an unrelated type throws InvalidCastException before anything is
            // written.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeVisual source=(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime.DateTimeVisual)obj;
            // Fields are written one at a time in declaration order, so if a source struct field
            // is null, the resulting NullReferenceException leaves the earlier fields already
            // overwritten and the later ones unchanged.
            this.Style = source.Style;
            // Assigning a new object replaces the field, so references previously returned by
            // GetBorderElement and the other Get methods keep pointing at the old objects after a
            // move.
            this.StartColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.StartColor.__getDeepCopy(GlobalContext);
            this.ForeColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.ForeColor.__getDeepCopy(GlobalContext);
            this.MainColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.MainColor.__getDeepCopy(GlobalContext);
            this.MarkerColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.MarkerColor.__getDeepCopy(GlobalContext);
            this.ShadowColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.ShadowColor.__getDeepCopy(GlobalContext);
            this.HighlightColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.HighlightColor.__getDeepCopy(GlobalContext);
            this.HoverColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.HoverColor.__getDeepCopy(GlobalContext);
            this.LowWord = source.LowWord;
            this.FillColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.FillColor.__getDeepCopy(GlobalContext);
            this.HighWord = source.HighWord;
            this.EdgeColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.EdgeColor.__getDeepCopy(GlobalContext);
            this.FlagWord = source.FlagWord;
            this.SubtitleColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.SubtitleColor.__getDeepCopy(GlobalContext);
            this.AccentColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.AccentColor.__getDeepCopy(GlobalContext);
            this.BorderColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.BorderColor.__getDeepCopy(GlobalContext);
            this.TrailColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.TrailColor.__getDeepCopy(GlobalContext);
            this.BackgroundColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.BackgroundColor.__getDeepCopy(GlobalContext);
            this.LabelColor = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)source.LabelColor.__getDeepCopy(GlobalContext);
            this.MinuteTiming = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.MinuteTiming.__getDeepCopy(GlobalContext);
            this.SecondTiming = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.SecondTiming.__getDeepCopy(GlobalContext);
            this.LeadingTiming = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.LeadingTiming.__getDeepCopy(GlobalContext);
            this.AltTiming = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.AltTiming.__getDeepCopy(GlobalContext);
            this.BreakTiming = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.BreakTiming.__getDeepCopy(GlobalContext);
            this.SeparatorTiming = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.SeparatorTiming.__getDeepCopy(GlobalContext);
            this.MarkerTiming = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.MarkerTiming.__getDeepCopy(GlobalContext);
            this.EndTiming = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.EndTiming.__getDeepCopy(GlobalContext);
            this.LastTiming = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)source.LastTiming.__getDeepCopy(GlobalContext);
            this.ColorSeed = source.ColorSeed;
            this.Seconds = source.Seconds;
            this.TimestampValue = source.TimestampValue;
        }
        /// <summary>
        /// Neither flag is read. The method reinitializes through __init and always returns false
        /// whatever the arguments are, so Initialize has to run again before the colors hold
        /// anything other than the __init values.
        /// </summary>
        public virtual bool Reset(bool firstFlag, bool secondFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool __result=false;
            return __result;
        }
        /// <summary>
        /// Returns the FillColor object itself rather than a copy, so a caller that changes its
        /// Foreground or Background changes this instance; call __getDeepCopy on the result to get
        /// an independent value.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetFillElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=null;
            value = this.FillColor;
            result = value;
            return result;
        }
        /// <summary>
        /// The returned object is separate from the SecondTiming field, so changes to it do not
        /// reach this instance, unlike GetMarkerTiming, which hands out the field itself.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct CloneSecondTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The objects built in these declarations are replaced before they are used; the value
            // returned comes from a second __getDeepCopy applied to the first copy of the field.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            // If a caller has set SecondTiming to null, this throws NullReferenceException; __init
            // never leaves the field null.
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)this.SecondTiming.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        public virtual void Refresh(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }
        /// <summary>
        /// Reads no field of this instance. The result is a deep copy of an ElementLookStruct fresh
        /// from its constructor, so it carries whatever values that constructor gives, not the
        /// values Initialize writes.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct CreateEmptyTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Hands out the live LastTiming object. It stays the same reference until Reset, __init or
        /// __MOVE replaces the field, after which the returned object no longer belongs to this
        /// instance.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetLastTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=null;
            value = this.LastTiming;
            result = value;
            return result;
        }
        /// <summary>
        /// Returns the BorderColor field by reference. After a style 8 Initialize both of its
        /// colors equal TimestampValue; otherwise they come from ColorBlack and ColorWhite.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetBorderElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=null;
            value = this.BorderColor;
            result = value;
            return result;
        }
        /// <summary>
        /// Initialize writes only the Foreground of BackgroundColor, so the copy's Background is
        /// whatever __init or a direct write last left on the field.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct CloneBackgroundElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)BackgroundColor.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Returns a detached copy of BreakTiming, whose look after Initialize is Style 1 with
        /// BorderColor and FillColor both 0.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct CloneBreakTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)BreakTiming.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Returns a detached copy of ForeColor. In both Initialize branches its Foreground comes
        /// from a GetColor lookup; its Background is that same value for style 8 and the
        /// calculator's UpperResult otherwise.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct CloneForeColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)ForeColor.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Copies LabelColor, whose Foreground Initialize sets to ColorGray for every style and
        /// whose Background Initialize does not write.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct CloneLabelElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)LabelColor.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Returns LowWord reduced to its low 32 bits, so the result always lies between 0 and
        /// 4294967295. For example, a stored 4294967303 (2^32 + 7) comes back as 7, and a stored -1
        /// comes back as 4294967295.
        /// </summary>
        public virtual long GetLowWord(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            long result=(long)0;
            long value=(long)0;
            value = this.LowWord & 4294967295L;
            // The second mask leaves an already masked value unchanged, so it does not alter the
            // result.
            result = value & 4294967295L;
            return result;
        }
        /// <summary>
        /// Returns the AccentColor field itself. With style 8 both colors copy
        /// HighlightColor.Background; otherwise Foreground is ColorBlack and Background is
        /// ColorLightGray.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetAccentElement(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=null;
            value = this.AccentColor;
            result = value;
            return result;
        }
        /// <summary>
        /// Returns a detached copy of ShadowColor, whose two colors Initialize sets to ColorGray
        /// for every style.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct CloneShadowColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)ShadowColor.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Applies the same 32-bit masking as GetLowWord to HighWord. Initialize also copies this
        /// value into EdgeColor.Foreground, but a later change to HighWord does not update
        /// EdgeColor.
        /// </summary>
        public virtual long GetHighWord(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            long result=(long)0;
            long value=(long)0;
            value = this.HighWord & 4294967295L;
            result = value & 4294967295L;
            return result;
        }
        /// <summary>
        /// Returns a detached copy of MarkerColor; both of its colors equal ForeColor.Foreground
        /// after a style 8 Initialize and ColorBlack otherwise.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct CloneMarkerColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)MarkerColor.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Returns FlagWord masked to 32 bits. Initialize fills it from ColorBlack, and no color
        /// field in this class is derived from it.
        /// </summary>
        public virtual long GetFlagWord(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            long result=(long)0;
            long value=(long)0;
            value = this.FlagWord & 4294967295L;
            result = value & 4294967295L;
            return result;
        }
        /// <summary>
        /// Returns TimestampValue masked to 32 bits. It holds a color from the style 8 lookup and
        /// stays 0 unless a style 8 Initialize, __MOVE or a direct write has set it.
        /// </summary>
        public virtual long GetTimestamp(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            long result=(long)0;
            long value=(long)0;
            value = this.TimestampValue & 4294967295L;
            result = value & 4294967295L;
            return result;
        }
        /// <summary>
        /// Gives out the live MarkerTiming object, which Initialize sets to Style 1 with FillColor
        /// and BorderColor both 0.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetMarkerTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=null;
            value = this.MarkerTiming;
            result = value;
            return result;
        }
        /// <summary>
        /// Returns a detached copy of StartColor, which Initialize fills for every style with
        /// ColorWhite behind and ColorBlack in front.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct CloneStartColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)StartColor.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Sets every color and look field for the given style. Style 8 takes its colors from the
        /// theme lookups; every other value, including 0, uses the fixed values read from
        /// globals.Visuelembase.Elements. Fields a branch does not assign are not cleared here. They keep
        /// the values from __init or from an earlier Initialize call, so call Reset first if stale
        /// values matter.
        /// </summary>
        public virtual void Initialize(short style, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Throws InvalidCastException before any field changes if GlobalContext is not a
            // __GlobalContext.
            __GlobalContext globals=(__GlobalContext)GlobalContext;
            // A fresh calculator on each call means no result from an earlier call can carry over;
            // only the branch for styles other than 8 reads it.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator calculator=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementCalculator(GlobalContext);
            long upperValue=(long)0;
            long lowerValue=(long)0;
            // colorFlag starts at 0 and is passed through every GetColor call by way of a
            // LongWrapper; it lives only for this call and is not stored on the instance.
            long colorFlag=(long)0;
            // Style is stored before the branch so the comparison reads the new value; any other
            // short, including negative values, takes the else branch.
            this.Style = style;
            if (this.Style == 8) {
                // Each lookup gets its own wrapper loaded with the current colorFlag, and the
                // value is read back right after the call, so whatever one GetColor leaves in the
                // flag is what the next lookup receives.
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper colorFlagWrapper=new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
                colorFlagWrapper.value = colorFlag;
                // The second argument is a default passed along with the key; the result is masked
                // to 32 bits before it is stored.
                long timestampColor = globals.Visuelembase.Clients.Style.GetColor(globals.Visuelembase.StyleKeys.ScrollbarButtonColorKey.GetString(), 4290690750L, colorFlagWrapper, GlobalContext);
                colorFlag = colorFlagWrapper.value;
                // BorderColor is copied from TimestampValue further down, so this assignment must
                // stay ahead of that copy.
                this.TimestampValue = timestampColor & 4294967295L;
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper colorFlagWrapper3=new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
                colorFlagWrapper3.value = colorFlag;
                long seedColor = globals.Visuelembase.Clients.Style.GetColor(globals.Visuelembase.StyleKeys.ScrollbarBackgroundClickColorKey.GetString(), 4293322470L, colorFlagWrapper3, GlobalContext);
                colorFlag = colorFlagWrapper3.value;
                // ColorSeed later feeds both halves of MainColor.
                this.ColorSeed = seedColor & 4294967295L;
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper colorFlagWrapper5=new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
                colorFlagWrapper5.value = colorFlag;
                long secondsColor = globals.Visuelembase.Clients.Style.GetColor(globals.Visuelembase.StyleKeys.ScrollbarKnobColorKey.GetString(), 4288059030L, colorFlagWrapper5, GlobalContext);
                colorFlag = colorFlagWrapper5.value;
                // Seconds is kept only as a word: no color field in this branch is copied from it,
                // and GetSeconds reads it back.
                this.Seconds = secondsColor & 4294967295L;
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper colorFlagWrapper7=new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
                colorFlagWrapper7.value = colorFlag;
                // This is the only lookup keyed by a literal string. The others take their key
                // from globals.Visuelembase.StyleKeys.
                long highlightColor = globals.Visuelembase.Clients.Style.GetColor("Element-Control-HighlightColor", 4278252543L, colorFlagWrapper7, GlobalContext);
                colorFlag = colorFlagWrapper7.value;
                // HighlightColor.Background is set first because its Foreground and both halves of
                // AccentColor are copied from it.
                this.HighlightColor.Background = highlightColor & 4294967295L;
                this.HighlightColor.Foreground = this.HighlightColor.Background & 4294967295L;
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper colorFlagWrapper9=new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
                colorFlagWrapper9.value = colorFlag;
                long foreColor = globals.Visuelembase.Clients.Style.GetColor(globals.Visuelembase.StyleKeys.ScrollbarScrollAreaColorKey.GetString(), 4283453520L, colorFlagWrapper9, GlobalContext);
                colorFlag = colorFlagWrapper9.value;
                // The scroll-area lookup lands in ForeColor.Foreground, which then seeds
                // ForeColor.Background, both halves of MarkerColor and BackgroundColor.Foreground.
                this.ForeColor.Foreground = foreColor & 4294967295L;
                this.ForeColor.Background = this.ForeColor.Foreground & 4294967295L;
                // These copies read fields set earlier in this branch, so they must stay below the
                // lookups; moved above them, they would copy values from __init or an earlier
                // call. For example, if the scroll-area lookup returns 4283453520, both halves of
                // ForeColor and MarkerColor, and BackgroundColor.Foreground, all end up as
                // 4283453520.
                this.MainColor.Foreground = this.ColorSeed & 4294967295L;
                this.MainColor.Background = this.ColorSeed & 4294967295L;
                this.MarkerColor.Background = this.ForeColor.Foreground & 4294967295L;
                this.MarkerColor.Foreground = this.ForeColor.Foreground & 4294967295L;
                // Only the Foreground of BackgroundColor is written; its Background keeps its
                // previous value.
                this.BackgroundColor.Foreground = this.MarkerColor.Foreground & 4294967295L;
                this.BorderColor.Foreground = this.TimestampValue & 4294967295L;
                this.BorderColor.Background = this.TimestampValue & 4294967295L;
                this.AccentColor.Foreground = this.HighlightColor.Background & 4294967295L;
                this.AccentColor.Background = this.HighlightColor.Background & 4294967295L;
            } else {
                // For non-theme styles only one lookup is made; the rest of the colors come from
                // the calculator and from globals.Visuelembase.Elements.
                PELTELOR.ElreVia.ConvertedIECCode.LongWrapper defaultWrapper=new PELTELOR.ElreVia.ConvertedIECCode.LongWrapper();
                defaultWrapper.value = colorFlag;
                // This background-color lookup is the single theme value that the branch for other
                // styles depends on.
                long defaultColor = globals.Visuelembase.Clients.Style.GetColor(globals.Visuelembase.StyleKeys.BackgroundColorKey.GetString(), 4292137160L, defaultWrapper, GlobalContext);
                colorFlag = defaultWrapper.value;
                this.ForeColor.Foreground = defaultColor & 4294967295L;
                // SourceKey must be set before Calculate runs, and UpperResult and LowerResult are
                // read only after it, because the calculator derives both from this key.
                calculator.SourceKey = this.ForeColor.Foreground;
                calculator.Calculate(GlobalContext);
                upperValue = calculator.UpperResult;
                lowerValue = calculator.LowerResult;
                // ForeColor ends up with the looked-up color in front and the upper result behind
                // it, while MainColor pairs the same looked-up color with the lower result.
                this.ForeColor.Background = upperValue & 4294967295L;
                this.MainColor.Foreground = this.ForeColor.Foreground & 4294967295L;
                this.MainColor.Background = lowerValue & 4294967295L;
                // From here on the branch uses only constants from globals.Visuelembase.Elements,
                // so apart from ForeColor and MainColor its output does not depend on the lookup.
                this.MarkerColor.Background = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
                this.MarkerColor.Foreground = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
                this.BackgroundColor.Foreground = globals.Visuelembase.Elements.ColorGray & 4294967295L;
                this.BorderColor.Foreground = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
                this.BorderColor.Background = globals.Visuelembase.Elements.ColorWhite & 4294967295L;
                this.AccentColor.Foreground = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
                this.AccentColor.Background = globals.Visuelembase.Elements.ColorLightGray & 4294967295L;
                // TrailColor.Foreground is written only in this branch, so a style 8 call leaves
                // it with whatever value it had before.
                this.TrailColor.Foreground = globals.Visuelembase.Elements.ColorGray & 4294967295L;
            }
            // Everything from here runs for every style, after the branch. None of these fields is
            // also set inside either branch, so their values are the same whatever the style.
            this.StartColor.Background = globals.Visuelembase.Elements.ColorWhite & 4294967295L;
            this.StartColor.Foreground = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
            this.ShadowColor.Background = globals.Visuelembase.Elements.ColorGray & 4294967295L;
            this.ShadowColor.Foreground = globals.Visuelembase.Elements.ColorGray & 4294967295L;
            this.HoverColor.Foreground = globals.Visuelembase.Elements.ColorLightGray & 4294967295L;
            this.HoverColor.Background = globals.Visuelembase.Elements.ColorWhite & 4294967295L;
            // LowWord, HighWord and FlagWord hold plain copies of the values read from
            // globals.Visuelembase.Elements. FillColor and EdgeColor then copy LowWord and HighWord, so
            // those words must be set first.
            this.LowWord = globals.Visuelembase.Elements.ColorGray & 4294967295L;
            // FillColor.Foreground takes LowWord's value at this moment only; a later change to
            // LowWord does not reach FillColor.
            this.FillColor.Foreground = this.LowWord & 4294967295L;
            this.HighWord = globals.Visuelembase.Elements.ColorLightGray & 4294967295L;
            this.EdgeColor.Foreground = this.HighWord & 4294967295L;
            this.FlagWord = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
            this.LabelColor.Foreground = globals.Visuelembase.Elements.ColorGray & 4294967295L;
            // The look records take fixed small numbers that depend on neither style nor lookup;
            // MinuteTiming is the only one given FillColor 2.
            this.MinuteTiming.Style = 1;
            this.MinuteTiming.BorderColor = 1;
            this.MinuteTiming.FillColor = 2;
            this.SecondTiming.Style = 1;
            this.SecondTiming.BorderColor = 1;
            this.SecondTiming.FillColor = 0;
            this.LeadingTiming.Style = 1;
            this.LeadingTiming.BorderColor = 1;
            this.LeadingTiming.FillColor = 0;
            // BreakTiming, SeparatorTiming and MarkerTiming get BorderColor 0, while MinuteTiming,
            // SecondTiming, LeadingTiming, EndTiming and LastTiming get 1.
            this.BreakTiming.Style = 1;
            this.BreakTiming.BorderColor = 0;
            this.BreakTiming.FillColor = 0;
            this.SeparatorTiming.Style = 1;
            this.SeparatorTiming.FillColor = 0;
            this.SeparatorTiming.BorderColor = 0;
            this.MarkerTiming.Style = 1;
            this.MarkerTiming.FillColor = 0;
            this.MarkerTiming.BorderColor = 0;
            // SubtitleColor gets ColorBlack in front and ColorWhite behind, the same pairing
            // StartColor receives above.
            this.SubtitleColor.Foreground = globals.Visuelembase.Elements.ColorBlack & 4294967295L;
            this.SubtitleColor.Background = globals.Visuelembase.Elements.ColorWhite & 4294967295L;
            this.EndTiming.Style = 1;
            this.EndTiming.FillColor = 0;
            this.EndTiming.BorderColor = 1;
            // LastTiming ends up identical to EndTiming: Style 1, FillColor 0, BorderColor 1.
            this.LastTiming.Style = 1;
            this.LastTiming.FillColor = 0;
            this.LastTiming.BorderColor = 1;
        }
        /// <summary>
        /// Returns the SeparatorTiming field itself; edits made through the result change this
        /// instance until Reset or __MOVE replaces the field.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetSeparatorTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=null;
            value = this.SeparatorTiming;
            result = value;
            return result;
        }
        /// <summary>
        /// Returns a live reference to EndTiming, not a copy.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct GetEndTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=null;
            value = this.EndTiming;
            result = value;
            return result;
        }
        /// <summary>
        /// Seconds is a public field, so a caller may store any long in it; the mask still keeps
        /// the result between 0 and 4294967295.
        /// </summary>
        public virtual long GetSeconds(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            long result=(long)0;
            long value=(long)0;
            value = this.Seconds & 4294967295L;
            result = value & 4294967295L;
            return result;
        }
        /// <summary>
        /// Returns the EdgeColor field by reference; Initialize writes only its Foreground, which
        /// it copies from HighWord.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetEdgeColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=null;
            value = this.EdgeColor;
            result = value;
            return result;
        }
        /// <summary>
        /// Returns a detached copy of HoverColor, which Initialize sets for every style to
        /// ColorLightGray in front and ColorWhite behind.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct CloneHoverColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)HoverColor.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Returns a detached copy of MainColor. For style 8 both halves are ColorSeed; otherwise
        /// Foreground is the looked-up color and Background is the calculator's LowerResult.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct CloneMainColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)MainColor.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Initialize writes no value to AltTiming, so this copy carries whatever the object from
        /// __init, a __MOVE or a direct write holds.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct CloneAltTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)AltTiming.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Returns a detached copy of LeadingTiming, which Initialize sets to Style 1, BorderColor
        /// 1 and FillColor 0.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct CloneLeadingTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)LeadingTiming.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Returns the live SubtitleColor object; its values after Initialize are the same for
        /// every style.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetSubtitleColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=null;
            value = this.SubtitleColor;
            result = value;
            return result;
        }
        /// <summary>
        /// Returns a detached copy of MinuteTiming, the only look record that Initialize gives
        /// FillColor 2.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct CloneMinuteTiming(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)MinuteTiming.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
        /// <summary>
        /// Returns TrailColor by reference. Its Foreground is ColorGray only after Initialize with
        /// a style other than 8, and Initialize never writes its Background.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct GetTrailColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=null;
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=null;
            value = this.TrailColor;
            result = value;
            return result;
        }
        /// <summary>
        /// Returns a detached copy of HighlightColor, which only the style 8 branch writes; after
        /// that branch both halves hold the same lookup result.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct CloneHighlightColor(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct result=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct value=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
            value = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)HighlightColor.__getDeepCopy(GlobalContext);
            result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)value.__getDeepCopy(GlobalContext);
            return result;
        }
    }
}
