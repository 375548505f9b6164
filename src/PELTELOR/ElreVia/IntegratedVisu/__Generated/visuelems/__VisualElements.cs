/*
 * Defines the data stubs for visual elements and their data-server links. Each data class is built
 * against a global context: its constructor calls ResetState, which runs __init to set field
 * defaults, and ResetState always returns false. __getDeepCopy builds a fresh instance and fills
 * it through __MOVE, which decides per field whether a value is copied, deep-copied or shared by
 * reference. ElementGroup and ElementState also fold their fields into a long checksum through
 * __Rotate.ror, and ElementTexts takes field assignments by string key.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems
{
    #region Data Type Stubs

    public class ElementGroup
    {
        public ElementState State;

        /// <summary>
        /// Any IGlobalContext passed here, and to the other members that cast it, must be a
        /// __GlobalContext, or the cast throws InvalidCastException.
        /// </summary>
        public ElementGroup(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            ResetState(false, false, GlobalContext);
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            // ResetState replaces State with a new instance rather than clearing the old one, so
            // any outside reference to the previous State keeps its old values.
            State = new ElementState(GlobalContext);
        }

        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            // The copy starts from a fully reset instance, and __MOVE then overwrites its State.
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementGroup fbCopy = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementGroup(GlobalContext);
            fbCopy.__MOVE(this, GlobalContext);
            return fbCopy;
        }

        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementGroup source = ((global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementGroup)(obj));
            // State is deep-copied, so the copy and the source never share an ElementState after
            // this.
            State = ((global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementState)(source.State.__getDeepCopy(GlobalContext)));
        }

        public virtual long __checksum()
        {
            long checksum = 0;
            // The group's checksum is only its State's checksum run through __Rotate.ror with 1
            // and 32, and it is summed into a long.
            checksum += global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(State.__checksum(), 1, 32);
            return checksum;
        }

        /// <summary>
        /// Both flags are ignored; the method only reinitialises the fields, and its result is
        /// always default(bool), which is false.
        /// </summary>
        public virtual bool ResetState(bool firstFlag, bool secondFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool temp_result = default(bool);
            return temp_result;
        }

        public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Ignores the context and returns the same value as __checksum.
        /// </summary>
        public virtual long ComputeChecksum(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            return __checksum();
        }
    }

    public class ElementState
    {
        public short Index;

        public bool IsLocked;

        public bool IsHidden;

        public ElementState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            ResetState(false, false, GlobalContext);
        }

        /// <summary>
        /// Leaves every field at its CLR default (0 and false), the same values __init would set,
        /// without needing a context; __getDeepCopy uses it because __MOVE overwrites all three
        /// fields anyway.
        /// </summary>
        public ElementState()
        {
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            Index = 0;
            IsLocked = false;
            IsHidden = false;
        }

        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementState fbCopy = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementState();
            fbCopy.__MOVE(this, GlobalContext);
            return fbCopy;
        }

        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementState source = ((global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementState)(obj));
            // All three fields are value types, so this is a full copy and nothing is shared with
            // the source.
            Index = source.Index;
            IsLocked = source.IsLocked;
            IsHidden = source.IsHidden;
        }

        public virtual long __checksum()
        {
            long checksum = 0;
            // Index is passed to ror directly, so a negative short is widened with its sign before
            // rotation.
            checksum += global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(Index, 1, 32);
            // A true flag contributes ror(65552, 1, 32) and a false one ror(0, 1, 32); both flags
            // use the same constant and addition ignores order, so only IsLocked set and only
            // IsHidden set give the same checksum.
            checksum += global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(IsLocked ? 65552 : 0, 1, 32);
            checksum += global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__Rotate.ror(IsHidden ? 65552 : 0, 1, 32);
            return checksum;
        }

        public virtual bool ResetState(bool firstFlag, bool secondFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool temp_result = default(bool);
            return temp_result;
        }
    }

    public class ElementList
    {
        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementTexts[] Elements;

        public short Selected;

        public ElementList(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            ResetState(false, false, GlobalContext);
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            // Elements is not a new array; it is the value held in the global context's
            // Visuelembase.Elements.Null, cast to ElementTexts[].
            Elements = (global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementTexts[])__global.Visuelembase.Elements.Null;
            Selected = 0;
        }

        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementList fbCopy = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementList(GlobalContext);
            fbCopy.__MOVE(this, GlobalContext);
            return fbCopy;
        }

        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementList source = ((global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementList)(obj));
            // Only the array reference is copied, so a deep copy of the list shares its
            // ElementTexts items with the source, and changing one item is seen through both
            // lists.
            Elements = source.Elements;
            Selected = source.Selected;
        }

        public virtual bool ResetState(bool firstFlag, bool secondFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool temp_result = default(bool);
            return temp_result;
        }
    }

    /// <summary>
    /// Holds a title as a char array plus two __IecString identifiers, and lets them be set by name
    /// through SetValueGeneric.
    /// </summary>
    public class ElementTexts : PELTELOR.ElreVia.ConvertedIECCode.IGenericSetterProvider
    {
        public char[] TabTitle;

        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString TextId;

        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ImageId;

        public ElementTexts(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            ResetState(false, false, GlobalContext);
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // TabTitle is not touched here, so after construction it is null, and a later
            // ResetState keeps whatever title it already holds while replacing both identifiers.
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            TextId = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
            ImageId = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
        }

        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementTexts fbCopy = new global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementTexts(GlobalContext);
            fbCopy.__MOVE(this, GlobalContext);
            return fbCopy;
        }

        public virtual void __MOVE(object obj, global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementTexts source = ((global::PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ElementTexts)(obj));
            // TabTitle is shared by reference with the source, while the identifiers are moved
            // into the copy's own __IecString instances.
            TabTitle = source.TabTitle;
            TextId.__MOVE(source.TextId);
            ImageId.__MOVE(source.ImageId);
        }

        /// <summary>
        /// Keys are matched case-insensitively: "STextId" lowercases to "stextid" and sets TextId.
        /// An unknown key changes nothing and logs nothing.
        /// </summary>
        public void SetValueGeneric(string key, object value)
        {
            try
            {
                string lowerKey = key.ToLowerInvariant();
                if (lowerKey.Equals("psttabtitle"))
                {
                    // A value that is not a char[] throws InvalidCastException here, which the
                    // catch below logs; a null value sets TabTitle to null.
                    TabTitle = (char[])(value);
                }
                else if (lowerKey.Equals("stextid"))
                {
                    // Unlike __MOVE, this assigns a new __IecString, so any outside reference to
                    // the previous TextId object does not see the new text.
                    TextId = new __Generated.__Predefined.__IecString(((string)(value)));
                }
                else if (lowerKey.Equals("simageid"))
                {
                    ImageId = new __Generated.__Predefined.__IecString(((string)(value)));
                }
            }
            catch (System.Exception ex)
            {
                // Also reached when key is null, because ToLowerInvariant throws before any match.
                // The exception is not rethrown, so callers get no signal beyond this console
                // output, and the field keeps its earlier value.
                global::System.Console.WriteLine("Invalid assignment: key = " + key + ", value = " + value);
                global::System.Console.WriteLine(ex.StackTrace);
            }
        }

        public virtual bool ResetState(bool firstFlag, bool secondFlag, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool temp_result = default(bool);
            return temp_result;
        }
    }

    #endregion Data Type Stubs


    #region Interface Stubs

    public class DataServerLinks
    {
        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.IDataServerItems ReadLink;

        public global::PELTELOR.ElreVia.IntegratedVisu.__Generated.dataserverinterfaces.IDataServerValues WriteLink;

        /// <summary>
        /// The constructor sets nothing, so both links start as null; __Init is not called here.
        /// </summary>
        public DataServerLinks(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
        }

        /// <summary>
        /// Unlike the data classes' __init, this is spelled __Init and is not driven by a
        /// ResetState. Calling it drops any links assigned since construction.
        /// </summary>
        public void __Init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __global = ((__GlobalContext)(GlobalContext));
            ReadLink = null;
            WriteLink = null;
        }
    }

    #endregion Interface Stubs
}
