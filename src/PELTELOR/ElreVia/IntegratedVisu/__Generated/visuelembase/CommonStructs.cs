/*
 * Stores a style table of named, typed entries, finds an entry by binary search, and returns its
 * value as a string, signed or 32-bit unsigned number, color or font, falling back to a caller
 * default when the lookup fails. Each getter forwards to FindEntry, which calls SearchEntry and
 * then checks the entry's kind, and passes the status back through an optional LongWrapper.
 * Constructing or resetting a VisualizationStyle registers that instance as
 * __Glob.Visuelembase.Clients.Style. TextPair keeps a current and a previous string, and
 * StyleBinding picks foreground and background colors from its ChangeFlags bits and then clears
 * them.
 */
using System;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
    #region Type Definitions

    /// <summary>
    /// Lookup table of style entries. Callers fill SortedEntries and EntryCount, and then read
    /// values through the typed getters.
    /// </summary>
    public class VisualizationStyle : IVisualizationStyle
    {

        #region Declaration of Function Parameters

        /// <summary>
        /// Only the first EntryCount elements are searched, and they must be in ascending order
        /// under Stringutils.CompareCharArrays on Name. While this is null, as __init leaves it,
        /// every lookup reports ErrorCode2.
        /// </summary>
        public VisuNameInfo[] SortedEntries;
        public short EntryCount;


        #endregion

        #region __init + __deepCopy + __Move

        public VisualizationStyle(IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;

            // ResetState runs __init and registers this object as the global style. Each new
            // instance therefore replaces the registered one, including the temporary instance
            // that __getDeepCopy creates.
            ResetState (false,false, GlobalContext);
        }

        public virtual void __init (IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;

            SortedEntries = null;
            EntryCount = (short)0;
        }

        public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;

            VisualizationStyle __result = new VisualizationStyle(GlobalContext);
            // __MOVE copies the SortedEntries reference, so the copy and the original share one
            // entry array.
            __result.__MOVE(this, GlobalContext);
            return __result;
        }

        public virtual void __MOVE (Object obj, IGlobalContext GlobalContext)
        {
            VisualizationStyle __fbInstance = (VisualizationStyle) obj;

            SortedEntries = __fbInstance.SortedEntries;
            EntryCount = __fbInstance.EntryCount;
        }

        #endregion
        #region Methods
        public virtual void ResetState(bool initRetains,bool inCopyCode, IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
            
            this.__init (GlobalContext);
            
            __Glob.Visuelembase.Clients.Style = this;		/* Defaults für diese Variante -> registrieren */
        }

        #endregion

        /// <summary>
        /// Looks up key as a kind-4 entry and returns its Info.Timestamp, or defaultValue if
        /// FindEntry returns no entry. Either value is cut to its low 32 bits, so a default of -1
        /// comes back as 4294967295. The status goes into result when result is given; otherwise it
        /// goes into a local wrapper that is then dropped.
        /// </summary>
        public virtual long GetColor(string key, long defaultValue, LongWrapper result, IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
        
            long __getColor_result = 0;
            VisuNameInfo entry = null;
            LongWrapper status = new LongWrapper();
            
            if (!(null == result))
            {
                status.value = result.value;
            }
            // FindEntry replaces whatever status the caller passed in, so the value result holds
            // on entry has no effect on the outcome.
            VisuNameInfo __getHeaderLine_result = this.FindEntry(new __IecString(key), (short)4, status, GlobalContext);

            if (!(null == result))
            {
                result.value = status.value;
            }
            entry = __getHeaderLine_result;
            if (!(entry == __Glob.Visuelembase.Elements.Null))
            {	
                __getColor_result = (entry.Info.Timestamp & 4294967295);
            }
            else
            {	
                __getColor_result = (defaultValue & 4294967295);
            }
            return __getColor_result;
        }

        /// <summary>
        /// Stores value cut to 32 bits in result and skips the write when result equals
        /// __Glob.Visuelembase.Elements.Null. For example, a value of 4294967296 (two to the power
        /// 32) is stored as 0.
        /// </summary>
        public virtual void WriteValue(LongWrapper result, long value, IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
            
            if (!(result==__Glob.Visuelembase.Elements.Null))
            {	
                result.value = (value & 4294967295);
            }
        }

        /// <summary>
        /// Calls SearchEntry with its own wrapper, copies the search status into result, and then
        /// checks that the entry's Index matches expectedKind. The callers use these kinds: 0 for
        /// GetString, 1 for GetDINT, 2 for GetUDINT, 3 for GetFontWithColor and 4 for GetColor. A
        /// name that is present but stored under another kind yields null and ErrorCode23.
        /// </summary>
        public virtual VisuNameInfo FindEntry(__IecString name, short expectedKind, LongWrapper result, IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
            
            VisuNameInfo __getHeaderLine_result = null;
            long status = 0;
            LongWrapper searchStatus = new LongWrapper(0);
            
            VisuNameInfo found = this.SearchEntry(name, searchStatus, GlobalContext);
            status = searchStatus.value;
            __getHeaderLine_result = found;

			LongWrapper statusRef= new LongWrapper();
			if (!(null == result))
			{
				statusRef.value=result.value;
			}
            // Writing through a local copy lets result be null while the status is still masked in
            // the same way as every other write.
            this.WriteValue(statusRef, status, GlobalContext);
			if (!(null == result))
			{
				result.value=statusRef.value;
			}
            // The kind check runs only on ErrorCode0. On every failure path SearchEntry has
            // already returned null, so no Index is read from a missing entry.
            if (status == __Glob.Cmperrors2interfaces.ReportHandle.ErrorCode0)
            {	
                if (!(__getHeaderLine_result.Index == expectedKind))
                {	
                    LongWrapper mismatchRef= new LongWrapper();
                    if (!(null == result))
                    {
                        mismatchRef.value=result.value;
                    }
                    this.WriteValue(mismatchRef, __Glob.Cmperrors2interfaces.ReportHandle.ErrorCode23, GlobalContext);
                    if (!(null == result))
                    {
                        result.value=mismatchRef.value;
                    }
                    __getHeaderLine_result = null;
                }
            }
            return __getHeaderLine_result;
        }

        /// <summary>
        /// Looks up key as a kind-1 entry and returns Info.Value as it is stored, with no 32-bit
        /// masking, or defaultValue when the lookup fails.
        /// </summary>
        public virtual int GetDINT(string key, int defaultValue, LongWrapper result, IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
            
            int __getDINT_result = 0;
            VisuNameInfo entry = null;
            LongWrapper status = new LongWrapper();
			
            if (!(null == result))
            {
                status.value = result.value;
            }

            VisuNameInfo __getHeaderLine_result = this.FindEntry(new __IecString(key), (short)1, status, GlobalContext);

            if (!(null == result))
            {
                result.value = status.value;
            }
            entry = __getHeaderLine_result;
            if (!(entry == __Glob.Visuelembase.Elements.Null))
            {	
                __getDINT_result = (entry.Info.Value);
            }
            else
            {	
                __getDINT_result = (defaultValue);
            }
            return __getDINT_result;
        }

        /// <summary>
        /// Binary search over the first EntryCount entries of SortedEntries. result is written
        /// without a null check, so it must not be null; FindEntry always supplies its own wrapper.
        /// A missing table, a count of zero or less, or a null name gives ErrorCode2 at once.
        /// </summary>
        public virtual VisuNameInfo SearchEntry(__IecString name, LongWrapper result, IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
            
            VisuNameInfo found = null;
            short low = 0;
            short high = 0;
            short mid = 0;
            short comparison = 0;
            
            if (((this.SortedEntries == __Glob.Visuelembase.Elements.Null) || (this.EntryCount <= (short)0)) || (name == __Glob.Visuelembase.Elements.Null))
            {	
                found = null;
                result.value = ((__Glob.Cmperrors2interfaces.ReportHandle.ErrorCode2) & 4294967295);
                return found;
            }
            // A name that sorts before the first entry cannot be present, so the search stops
            // early with ErrorCode2.
            if (__Glob.Stringutils.CompareCharArrays(name.value, this.SortedEntries[0].Name.value, GlobalContext) < (short)(0))
            {	
                found = null;
                result.value = ((__Glob.Cmperrors2interfaces.ReportHandle.ErrorCode2) & 4294967295);
                return found;
            }
            // A name that sorts after the last entry stops early with ErrorCode13, which is the
            // same code a failed search returns below.
            if (__Glob.Stringutils.CompareCharArrays(name.value, this.SortedEntries[this.EntryCount - (short)1].Name.value, GlobalContext) > (short)(0))
            {	
                found = null;
                result.value = ((__Glob.Cmperrors2interfaces.ReportHandle.ErrorCode13) & 4294967295);
                return found;
            }
            low = (short)(0);
            high = (short)((this.EntryCount) - (short)(1));
            for(;;)
            {	
                mid = (short)((low) + (((high) - (low)) / (short)(2)));
                if (high < low)
                {	
                    result.value = ((__Glob.Cmperrors2interfaces.ReportHandle.ErrorCode13) & 4294967295);
                    found = null;
                    break;
                }
                comparison = __Glob.Stringutils.CompareCharArrays(name.value, this.SortedEntries[mid].Name.value, GlobalContext);
                if (comparison == (short)(0))
                {	
                    result.value = ((__Glob.Cmperrors2interfaces.ReportHandle.ErrorCode0) & 4294967295);
                    found = this.SortedEntries[mid];
                    break;
                }
                // A name greater than the middle entry narrows the search to the upper half; the
                // binary search relies on SortedEntries being in ascending order under
                // Stringutils.CompareCharArrays.
                if (comparison > (short)(0))
                {	
                    low = (short)((mid) + (short)(1));
                }
                else
                {	
                    high = (short)((mid) - (short)(1));
                }
            }
            return found;
        }

        /// <summary>
        /// Returns a copy of the kind-3 entry's Info.Owner font, or a copy of defaultFont when the
        /// entry or its Owner is missing. It then always overwrites that copy's Color with a
        /// separate GetColor lookup of colorKey. Because defaultFont is deep-copied first, the
        /// caller's default object is never handed back or changed.
        /// </summary>
        public virtual IVisuStructFont GetFontWithColor(string key, IVisuStructFont defaultFont, string colorKey, long defaultColor, LongWrapper result, IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
            
            defaultFont=(FontStruct)((FontStruct)defaultFont).__getDeepCopy(GlobalContext);
            // This placeholder is replaced on every branch below, so its initial contents never
            // reach the caller.
            IVisuStructFont __GetFontWithColor_result = new FontStruct(GlobalContext);
            VisuNameInfo entry = null;
            long colorStatus = 0;
            LongWrapper status = new LongWrapper();

            if (!(null == result))
            {
                status.value = result.value;
            }
            VisuNameInfo __getHeaderLine_result = this.FindEntry(new __IecString(key), (short)3, status, GlobalContext);

            if (!(null == result))
            {
                result.value = status.value;
            }
            entry = __getHeaderLine_result;
            if (!(entry == __Glob.Visuelembase.Elements.Null))
            {	
                if (!(entry.Info.Owner == __Glob.Visuelembase.Elements.Null))
                {	
                    __GetFontWithColor_result = (FontStruct)entry.Info.Owner.__getDeepCopy(GlobalContext);
                }
                else
                {	
                    __GetFontWithColor_result = (FontStruct)((FontStruct)defaultFont).__getDeepCopy(GlobalContext);
                }
            }
            else
            {	
                __GetFontWithColor_result = (FontStruct)((FontStruct)defaultFont).__getDeepCopy(GlobalContext);
            }
            LongWrapper colorStatusRef= new LongWrapper();
            colorStatusRef.value = colorStatus;
            // The color lookup keeps its own status, so a missing color key cannot hide the status
            // of the font lookup.
            long __getColor_result = this.GetColor(colorKey, defaultColor, colorStatusRef, GlobalContext);
            colorStatus=colorStatusRef.value;
            ((FontStruct)__GetFontWithColor_result).Color = (__getColor_result & 4294967295);
            if (!(result == __Glob.Visuelembase.Elements.Null))
            {	
                // The font status wins unless it is ErrorCode0. For example, if the font is found
                // but colorKey is missing, result takes the color's failure code, while the
                // returned font still carries defaultColor.
                if ((result.value == __Glob.Cmperrors2interfaces.ReportHandle.ErrorCode0) && (colorStatus != __Glob.Cmperrors2interfaces.ReportHandle.ErrorCode0))
                {	
                    result.value = ((colorStatus) & 4294967295);
                }
            }
            return __GetFontWithColor_result;
        }

        /// <summary>
        /// Looks up key as a kind-0 entry and returns Info.Text, or defaultValue when the lookup
        /// fails. A null outcome from either source becomes an empty string, so callers never
        /// receive null.
        /// </summary>
        public virtual string GetString(string key, string defaultValue, LongWrapper result, IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
            
            string __GetString_result = "";
            VisuNameInfo entry = null;
            LongWrapper status = new LongWrapper();
            
            if (!(null == result))
            {
                status.value = result.value;
            }
            VisuNameInfo __getHeaderLine_result = this.FindEntry(new __IecString(key), (short)0, status, GlobalContext);
            if (!(null == result))
            {
                result.value = status.value;
            }
            entry = __getHeaderLine_result;
            if (!(entry == __Glob.Visuelembase.Elements.Null))
            {	
                __GetString_result = (entry.Info.Text);
            }
            else
            {	
                __GetString_result = (defaultValue);
            }
            if (__GetString_result == __Glob.Visuelembase.Elements.Null)
            {	
                __GetString_result = "";
            }
            return __GetString_result;
        }

        /// <summary>
        /// Same as GetFontWithColor, with the color read from the fixed key "Font-Default-Color"
        /// and the constant default color shown. The status passes through a local wrapper so that
        /// result may be null.
        /// </summary>
        public virtual IVisuStructFont GetFont(string key, IVisuStructFont defaultFont, LongWrapper result, IGlobalContext GlobalContext)
        {
            defaultFont=(FontStruct)((FontStruct)defaultFont).__getDeepCopy(GlobalContext);
            IVisuStructFont __GetFont_result = new FontStruct(GlobalContext);
            LongWrapper statusRef= new LongWrapper();
            if (!(null == result))
            {
                statusRef.value=result.value;
            }
            IVisuStructFont __GetFontWithColor_result = this.GetFontWithColor(key, (FontStruct)defaultFont, "Font-Default-Color", (long)(4278190080L), statusRef, GlobalContext);
            if (!(null == result))
            {
                result.value=statusRef.value;
            }
            __GetFont_result = (FontStruct)__GetFontWithColor_result;
            return __GetFont_result;
        }

        /// <summary>
        /// Does nothing. The table changes only through its fields or through ResetState.
        /// </summary>
        public virtual void Refresh(IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Looks up key as a kind-2 entry and returns Info.Timestamp cut to 32 bits. This is the
        /// same field GetColor reads, and only the expected kind differs.
        /// </summary>
        public virtual long GetUDINT(string key, long defaultValue, LongWrapper result, IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
            
            long __getUDINT_result = 0;
            VisuNameInfo entry = null;
            LongWrapper status = new LongWrapper();

            if (!(null == result))
            {
                status.value = result.value;
            }
            VisuNameInfo __getHeaderLine_result = this.FindEntry(new __IecString(key), (short)2, status, GlobalContext);

            if (!(null == result))
            {
                result.value = status.value;
            }
            entry = __getHeaderLine_result;
            if (!(entry == __Glob.Visuelembase.Elements.Null))
            {	
                __getUDINT_result = (entry.Info.Timestamp & 4294967295);
            }
            else
            {	
                __getUDINT_result = (defaultValue & 4294967295);
            }
            return __getUDINT_result;
        }
    }

    /// <summary>
    /// Holds a current text and the text it held at the last Refresh.
    /// </summary>
    public class TextPair {
    
        public __IecString Current;
        public __IecString Previous;

        #region __init + __deepCopy + __Move

        public TextPair(IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;

            Reset (false,false, GlobalContext);
            /* no defaults */
        }

        public virtual void __init (IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;

            Current = new __IecString();
            Previous = new __IecString();
        }

        public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;

            TextPair __result = new TextPair(GlobalContext);
            __result.__MOVE(this, GlobalContext);
            return __result;
        }

        public virtual void __MOVE (Object obj, IGlobalContext GlobalContext)
        {
            TextPair __fbInstance = (TextPair) obj;

            // Copies the string contents into this object's existing __IecString instances rather
            // than taking the source's objects.
            Current.__MOVE(__fbInstance.Current);
            Previous.__MOVE(__fbInstance.Previous);
        }

        /// <summary>
        /// Passes each field's checksum through __Rotate.ror(…, 1, 32) and adds the results, so any
        /// change to either text usually changes the sum.
        /// </summary>
        public virtual long __checksum ()
        {
            long __state = 0;
            __state += __Rotate.ror(Current.__checksum (), 1, 32);
            __state += __Rotate.ror(Previous.__checksum (), 1, 32);
            return __state;
        }

        #endregion
        #region Methods
        /// <summary>
        /// Replaces both texts with new empty strings and always returns false.
        /// </summary>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            this.__init (GlobalContext);
            
            bool __result = false;
            return __result;
        }

        /// <summary>
        /// Copies Current into Previous. After this call the two are equal until Current changes
        /// again.
        /// </summary>
        public virtual void Refresh(IGlobalContext GlobalContext)
        {
            this.Previous.__MOVE (this.Current);
        }

        public virtual long Checksum(IGlobalContext GlobalContext)
        {
            return this.__checksum ();
        }

        #endregion

    }

    /// <summary>
    /// Chooses display colors from ColorPair or DefaultColors according to the bits set in
    /// ChangeFlags. Refresh applies those bits once and then clears them.
    /// </summary>
    public class StyleBinding {
    
        public bool Active;
        public ColorPairStruct ColorPair;
        public ColorsStruct DefaultColors;
        public int ChangeFlags;
        public ColorsStruct Colors;

        #region __init + __deepCopy + __Move

        public StyleBinding(IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;

            Reset (false,false, GlobalContext);
            /* no defaults */
        }

        public virtual void __init (IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;

            Active = false;
            ColorPair = new ColorPairStruct(GlobalContext);
            DefaultColors = new ColorsStruct(GlobalContext);
            ChangeFlags = 0;
            Colors = new ColorsStruct(GlobalContext);
        }

        public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;

            StyleBinding __result = new StyleBinding(GlobalContext);
            __result.__MOVE(this, GlobalContext);
            return __result;
        }

        public virtual void __MOVE (Object obj, IGlobalContext GlobalContext)
        {
            StyleBinding __fbInstance = (StyleBinding) obj;

            Active = __fbInstance.Active;
            // ColorPair and DefaultColors are deep-copied. Colors is assigned by reference.
            ColorPair = (ColorPairStruct)__fbInstance.ColorPair.__getDeepCopy (GlobalContext);
            DefaultColors = (ColorsStruct)__fbInstance.DefaultColors.__getDeepCopy (GlobalContext);
            ChangeFlags = __fbInstance.ChangeFlags;
            Colors = __fbInstance.Colors;
        }

        public virtual long __checksum ()
        {
            long __state = 0;
            // Active counts as the constant 65552 when true and 0 when false, so toggling it
            // changes the checksum.
            __state += __Rotate.ror((Active) ? 65552L : 0L, 1, 32);
            __state += __Rotate.ror(ColorPair.__checksum (), 1, 32);
            __state += __Rotate.ror(DefaultColors.__checksum (), 1, 32);
            __state += __Rotate.ror(ChangeFlags, 1, 32);
            __state += __Rotate.ror(Colors.__checksum (), 1, 32);
            return __state;
        }

        #endregion
        #region Methods
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            this.__init (GlobalContext);
            
            bool __result = false;
            return __result;
        }

        /// <summary>
        /// Applies the pending ChangeFlags to Colors. When the SizeLarge bit is set and Active is
        /// true, Refresh uses ColorPair.Second; otherwise it uses ColorPair.First under the
        /// StateActive and StateBusy bits. For example, Active true with SizeLarge and SizeSmall
        /// set replaces only the foreground with Second.Foreground and leaves the background
        /// unchanged.
        /// </summary>
        public virtual void Refresh(IGlobalContext GlobalContext)
        {
            __GlobalContext __Glob = (__GlobalContext) GlobalContext;
            
            if ((((this.ChangeFlags & __Glob.Visuelembase.Display.SizeLarge) != 0) && this.Active))
            {	
                if ((this.ChangeFlags & __Glob.Visuelembase.Display.SizeSmall) != 0)
                {	
                    this.Colors.Foreground = ((this.ColorPair.Second.Foreground) & 4294967295);
                }
                if ((this.ChangeFlags & __Glob.Visuelembase.Display.SizeMedium) != 0)
                {	
                    this.Colors.Background = ((this.ColorPair.Second.Background) & 4294967295);
                }
                // When neither SizeMedium nor SizeSmall is set on the SizeLarge path, Colors falls
                // back to DefaultColors.
                if (((this.ChangeFlags & __Glob.Visuelembase.Display.SizeMedium) == 0) && ((this.ChangeFlags & __Glob.Visuelembase.Display.SizeSmall) == 0))
                {	
                    this.Colors = this.DefaultColors;
                }
            }
            else
            {	
                // This branch also runs when SizeLarge is set but Active is false, so the First
                // colors still apply in that case.
                if ((this.ChangeFlags & __Glob.Visuelembase.Display.StateActive) != 0)
                {	
                    this.Colors.Foreground = ((this.ColorPair.First.Foreground) & 4294967295);
                }
                if ((this.ChangeFlags & __Glob.Visuelembase.Display.StateBusy) != 0)
                {	
                    this.Colors.Background = ((this.ColorPair.First.Background) & 4294967295);
                }
            }
            // Clearing the flags means a second Refresh without new flags changes nothing.
            this.ChangeFlags = 0;
        }

        public virtual long Checksum(IGlobalContext GlobalContext)
        {
            return this.__checksum ();
        }

        #endregion

    }

    /// <summary>
    /// Named short values 0 and 1 for an inactive and an active display state.
    /// </summary>
    public class DisplayState {
        public const short Inactive = (short)(0);
        public const short Active = (short)(1);
    }

    #endregion
    #region Type Defaults

    #endregion
}
