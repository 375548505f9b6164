/*
 * Resolves the label and tooltip texts of a visual element and writes them into the
 * ElementTextsStruct passed in, then returns that same object. GetLanguageText first uses the
 * override text as the client prefix when the caller gives none. It then tries the dynamic texts:
 * FirstText names the text list, SecondText gives the label key and ThirdText the tooltip key.
 * Anything still unset is looked up by labelKey and tooltipKey in the global text list, qualified
 * by the client prefix when there is one. Every lookup goes through GetDynamicText with a list
 * name and a key.
 */
using System;
using System.Linq;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
 
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
 
    public class LanguageTextTranslator :
        IVisuTextTranslator
    {
 
        public LanguageTextTranslator(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            this.PrepareState(false,false, GlobalContext);
        }
 
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
        } // __init
 
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            LanguageTextTranslator CopyObject = new LanguageTextTranslator(GlobalContext);
            CopyObject.__MOVE(this, GlobalContext) ;
            return CopyObject;
        } // __get_deep_copy
 
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            LanguageTextTranslator __CastObj = (LanguageTextTranslator) obj;
        } // __move
 
        public virtual bool PrepareState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool ret = false;
 
            return ret;
        }

        /// <summary>
        /// elementTexts and dynamicTexts are cast to ElementTextsStruct and DynamicTextsStruct, so
        /// other implementations throw InvalidCastException. dynamicTexts may be Null, which skips
        /// the dynamic step, and its SecondText can be rewritten in place.
        /// </summary>
        public virtual IVisuStructElementTexts GetLanguageText(IVisuStructElementTexts elementTexts, IVisuStructDynamicTexts dynamicTexts, string clientPrefix, char[] labelKey, char[] tooltipKey, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            IVisuStructElementTexts ret = null;
 
            // s1 and s2 are 255-character scratch strings. They are reused for every composed list
            // name and for the two parts returned by SplitFilePath, and each compose step clears
            // s1 first.
            __IecString s1 = new __IecString(255);
            __IecString s2 = new __IecString(255);
            __IecString sdotstr = new __IecString(1, ".");
            char[] name;
            // nameset records that FirstText supplied the list name, which stops the label and
            // tooltip keys from being split. labelset and tooltipset stop the global fallbacks
            // from overwriting a text already found.
            bool nameset = false;
            bool labelset = false;
            bool tooltipset = false;
            __IecString prefix = null;
            __IecString textvar = null;
            __IecString textkey = null;
            System.Int32 index = 0;
            System.Int32 length = 0;
 
            name = null;
 
            /* get prefix from client */
            if (__Global.Stringutils.IsEmptyString(__IecString.__toCharArray(clientPrefix), GlobalContext) && __Global.Visuelembase.Layers.UseOverrideText)
            {
                // Only an empty prefix is replaced, and only while UseOverrideText is on; a
                // non-empty prefix from the caller is kept.
                clientPrefix = __Global.Visuelembase.Layers.OverrideText.GetString();
            } // if


 
            if (dynamicTexts != __Global.Visuelembase.Elements.Null)
            {
                if (!__Global.Stringutils.IsEmptyString(((DynamicTextsStruct)dynamicTexts).FirstText.value, GlobalContext))
                {
                   /* prefix with '.' prevent client prefix */
                    if (!__Global.Stringutils.IsEmptyString(__IecString.__toCharArray(clientPrefix), GlobalContext) && ((DynamicTextsStruct)dynamicTexts).FirstText.getCharacter(0) != __Global.Visuelembase.Delimiters.Dot)
                    {
                        // Clearing the first character empties s1, so the three appends build
                        // prefix, dot and list name in that order. For example, prefix "Client1"
                        // and FirstText "Texts" give "Client1.Texts".
                        s1.setCharacter((short)0, (sbyte)0);
                        __Global.Stringutils.CopyStringTo(__IecString.__toCharArray(clientPrefix), s1.value, 256, GlobalContext);
                        __Global.Stringutils.CopyStringTo(sdotstr.value, s1.value, 256, GlobalContext);
                        __Global.Stringutils.CopyStringTo(((DynamicTextsStruct)dynamicTexts).FirstText.value, s1.value, 256, GlobalContext);
                        textvar = s1;
                    }
                    else
                    {
                        // A leading dot marks a list name that must not get the client prefix. The
                        // loop shifts the characters one place left into s1, keeping the low 8
                        // bits of each, and then writes a terminator, so ".Texts" becomes "Texts".
                        if (((DynamicTextsStruct)dynamicTexts).FirstText.getCharacter(0) == __Global.Visuelembase.Delimiters.Dot)
                        {
                            char[] _Source = s1.value;
                            char[] _Destination = ((DynamicTextsStruct)dynamicTexts).FirstText.value;
                            length = __Global.Stringutils.GetCharArrayLength(((DynamicTextsStruct)dynamicTexts).FirstText.value, GlobalContext);
                            index = 0;
                            while (!(index > (length - 1)))
                            {
                                _Source[index] = (char)((_Destination[index + 1]) & 0xff);
                                index = index + 1;
                            } // while
                            _Source[index] = '\0';
                            textvar = new __IecString(_Source);
                        }
                        else
                        {
                            // Without a client prefix, the list name is used as given, by
                            // reference to FirstText.
                            textvar = ((DynamicTextsStruct)dynamicTexts).FirstText;
                        }
                    }
                    nameset = true;
                } // if
 
                /* read label from visu element text */
                if (!__Global.Stringutils.IsEmptyString(((DynamicTextsStruct)dynamicTexts).SecondText.value, GlobalContext))
                {
                    // A SecondText of exactly "FALSE" or "TRUE" is replaced in the caller's struct
                    // by ZeroText or OneText before use, so the change is still there after the
                    // call returns.
                    if (((DynamicTextsStruct)dynamicTexts).SecondText.Equals("FALSE"))
                    {
                        ((DynamicTextsStruct)dynamicTexts).SecondText.__MOVE(__GlobalContext.ZeroText);
                    }
                    else
                    {
                        if (((DynamicTextsStruct)dynamicTexts).SecondText.Equals("TRUE"))
                        {
                            ((DynamicTextsStruct)dynamicTexts).SecondText.__MOVE(__GlobalContext.OneText);
                        }
                    }
                    // When FirstText gave the list name, the whole SecondText is the key.
                    // Otherwise SplitFilePath derives a list name and a key into s1 and s2 from
                    // the client prefix and SecondText.
                    textkey = ((DynamicTextsStruct)dynamicTexts).SecondText;
                    if (!nameset)
                    {
                        __Global.Visuelembase.SplitFilePath(new __IecString(clientPrefix), ((DynamicTextsStruct)dynamicTexts).SecondText, s1, s2, GlobalContext);
                        textvar = s1;
                        textkey = s2;
                    } // if

                    // If no key results, name keeps its earlier value, which is still null at this
                    // point, and no label is set.
                    if ((object)textkey != __Global.Visuelembase.Elements.Null)
                    {
                        name = __Global.Visuelembase.GetDynamicText(textvar.value, textkey.value, GlobalContext);
                    } // if

                    // Only a non-empty lookup result becomes the label, so an unknown key leaves
                    // the element's existing Text in place.
                    if (__Global.Visuelembase.GetStringLength(name, GlobalContext) > 0)
                    {
                        ((ElementTextsStruct)elementTexts).Text = name;
                        labelset = true;
                    } // if
                } // if
 
                /* read tooltip from visu element text */
                if (!__Global.Stringutils.IsEmptyString(((DynamicTextsStruct)dynamicTexts).ThirdText.value, GlobalContext))
                {
                    // Follows the same steps as the label, with ThirdText as the key and AltText
                    // as the target. When nameset is false, SplitFilePath overwrites s1 and s2
                    // again.
                    textkey = ((DynamicTextsStruct)dynamicTexts).ThirdText;
                    if (!nameset)
                    {
                        __Global.Visuelembase.SplitFilePath(new __IecString(clientPrefix), ((DynamicTextsStruct)dynamicTexts).ThirdText, s1, s2, GlobalContext);
                        textvar = s1;
                        textkey = s2;
                    } // if

                    if ((object)textkey != __Global.Visuelembase.Elements.Null)
                    {
                        name = __Global.Visuelembase.GetDynamicText(textvar.value, textkey.value, GlobalContext);
                    } // if

                    if (__Global.Visuelembase.GetStringLength(name, GlobalContext) > 0)
                    {
                        ((ElementTextsStruct)elementTexts).AltText = name;
                        tooltipset = true;
                    } // if
                } // if
            } // if
 
            // Fallback when the dynamic texts gave no label. The key is looked up in the global
            // text list, named "prefix.GlobalTextListName" when a client prefix exists and
            // GlobalTextListName alone otherwise.
            if (!labelset && labelKey != __Global.Visuelembase.Elements.Null)
            {
                if (!__Global.Stringutils.IsEmptyString(__IecString.__toCharArray(clientPrefix), GlobalContext))
                {
                   s1.setCharacter((short)0, (sbyte)0);
                   __Global.Stringutils.CopyStringTo(__IecString.__toCharArray(clientPrefix), s1.value, 256, GlobalContext);
                   __Global.Stringutils.CopyStringTo(sdotstr.value, s1.value, 256, GlobalContext);
                   __Global.Stringutils.CopyStringTo(__Global.Visuelembase.Clients.GlobalTextListName.value, s1.value, 256, GlobalContext);
                   prefix = s1;
                }
                else
                {
                    prefix = __Global.Visuelembase.Clients.GlobalTextListName;
                }

                // The label is replaced only when the lookup returns a non-empty string.
                name = __Global.Visuelembase.GetDynamicText(prefix.value, labelKey, GlobalContext);
                if (__Global.Visuelembase.GetStringLength(name, GlobalContext) > 0)
                {
                    ((ElementTextsStruct)elementTexts).Text = name;
                } // if
            } // if
 
            // The tooltip fallback builds its list name the same way, but here the result is
            // tested with IsEmptyText instead of a length check.
            if (!tooltipset && tooltipKey != __Global.Visuelembase.Elements.Null)
            {
                if (!__Global.Stringutils.IsEmptyString(__IecString.__toCharArray(clientPrefix), GlobalContext))
                {
                   s1.setCharacter((short)0, (sbyte)0);
                   __Global.Stringutils.CopyStringTo(__IecString.__toCharArray(clientPrefix), s1.value, 256, GlobalContext);
                   __Global.Stringutils.CopyStringTo(sdotstr.value, s1.value, 256, GlobalContext);
                   __Global.Stringutils.CopyStringTo(__Global.Visuelembase.Clients.GlobalTextListName.value, s1.value, 256, GlobalContext);
                   prefix = s1;
                }
                else
                {
                    prefix = __Global.Visuelembase.Clients.GlobalTextListName;
                }

                name = __Global.Visuelembase.GetDynamicText(prefix.value, tooltipKey, GlobalContext);
 
                if (!__Global.Visuelembase.IsEmptyText(name, GlobalContext))
                {
                    ((ElementTextsStruct)elementTexts).AltText = name;
                } // if
            } // if
 
            // The returned object is the elementTexts instance itself, modified in place, not a
            // copy.
            ret = (ElementTextsStruct)elementTexts;

            return ret;
        } // GetLanguageText

        public virtual void Finish(IGlobalContext GlobalContext)
        {
        } // Finish

    } // LanguageTextTranslator
 
} // PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
