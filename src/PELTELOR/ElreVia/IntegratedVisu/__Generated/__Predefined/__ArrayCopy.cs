/*
 * Allocates and copies one-dimensional arrays of visualisation element types, primitives,
 * interface references and IEC strings, plus one two-level short array. Each __CREATE_n method
 * takes its length from dim[0] (__CREATE_39 also reads dim[1]) and returns an array whose slots
 * hold the element type's default value, so callers fill them afterwards. The __MOVE overloads are
 * chosen at compile time by the static array type. Each walks the source by index and writes into
 * a target the caller has already allocated with at least as many slots. Structured element types
 * are duplicated through __getDeepCopy, primitives and interface-typed entries are copied by plain
 * assignment, and __IecString entries are moved into the target's existing elements.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined {
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated;
    
    
    public class __ArrayCopy {
        /// <summary>
        /// Allocates a VisuEvent array of length dim[0]; only the first entry of dim is read, and
        /// GlobalContext is accepted but not used. An empty dim throws IndexOutOfRangeException,
        /// and a negative dim[0] throws OverflowException from the allocation. For dim {4} the
        /// result has four slots, each holding the element type's default value.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent[] __CREATE_0(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent[] __ARRAYINST = null;
            // The slots are not populated here. If VisuEvent is a reference type they start as
            // null, and every element must be assigned before this array is used as the source of
            // the deep-copy __MOVE.
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies every VisuEvent from source into target at the same index. Each target slot
        /// receives the object returned by __getDeepCopy rather than the source instance itself,
        /// and GlobalContext is passed through to each of those calls.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent[] target, IGlobalContext GlobalContext) {
            // The loop bound comes from the source only, so the target length is never checked.
            // With a source of length 3 and a target of length 5, indexes 0 to 2 are overwritten
            // and 3 and 4 keep their old values. With a target of length 2, slots 0 and 1 are
            // written, then IndexOutOfRangeException is thrown at i = 2.
            int __HIGHINDEX = source.Length;
            // The bound is read once before the loop, and i runs from 0 up to but not including
            // source.Length, so an empty source leaves the target untouched.
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                // The result of __getDeepCopy is cast back to VisuEvent. If source[i] is null,
                // NullReferenceException is thrown, and a copy of an incompatible type would throw
                // InvalidCastException.
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Same allocation pattern for VisuPoint: length dim[0], default-valued slots,
        /// GlobalContext unused.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] __CREATE_1(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Element-wise deep copy for VisuPoint arrays; GlobalContext is used only as the argument
        /// to each element's __getDeepCopy.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates an EventRecord array sized by dim[0]; extra entries in dim are ignored, so {2,
        /// 7} yields a length-2 array.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRecord[] __CREATE_2(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRecord[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRecord[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Replaces target slots 0 to source.Length - 1 with deep copies of the EventRecord
        /// entries. Passing the same array as both source and target swaps each element for its own
        /// copy in place.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRecord[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRecord[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.EventRecord)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates an ElementSlot array; dim[0] = 0 is accepted and returns an empty array.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot[] __CREATE_3(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies ElementSlot entries. With an empty source the loop body never runs, so the
        /// target is not touched and is not even dereferenced.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates a short array of dim[0] elements, each starting at 0.
        /// </summary>
        public static short[] __CREATE_4(int[] dim, IGlobalContext GlobalContext) {
            short[] __ARRAYINST = null;
            __ARRAYINST = new short[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies short values one by one; since they are value types, each target slot receives
        /// its own copy and no __getDeepCopy call is needed.
        /// </summary>
        public static void __MOVE(short[] source, short[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Allocates a VisuRectangle array of length dim[0]; slots keep their default until
        /// assigned.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle[] __CREATE_5(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies VisuRectangle entries; a null target throws NullReferenceException on the
        /// first pass whenever the source is non-empty.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates a bool array whose dim[0] entries all start as false.
        /// </summary>
        public static bool[] __CREATE_6(int[] dim, IGlobalContext GlobalContext) {
            bool[] __ARRAYINST = null;
            __ARRAYINST = new bool[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies bool flags index by index; target entries beyond source.Length are not reset to
        /// false.
        /// </summary>
        public static void __MOVE(bool[] source, bool[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Allocates an array of IVisualisationIEC references; interface-typed slots default to
        /// null, so every slot is null until assigned.
        /// </summary>
        public static PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] __CREATE_7(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates an IVisualisationDialogIEC reference array of length dim[0], with all slots
        /// null; its copy overload is the __MOVE taking IVisualisationDialogIEC arrays further
        /// down.
        /// </summary>
        public static PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC[] __CREATE_8(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates an IFieldValueReader reference array; slots start null.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader[] __CREATE_9(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies IFieldValueReader references, not objects. Afterwards target[i] and source[i]
        /// refer to the same reader, so changes to a reader's state are visible through both
        /// arrays. Null entries are copied as null without error.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Allocates a ControlSlot array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ControlSlot[] __CREATE_10(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ControlSlot[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ControlSlot[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies ControlSlot entries through __getDeepCopy, handing the same GlobalContext to
        /// each call.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ControlSlot[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ControlSlot[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ControlSlot)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates an IFlagSource reference array with null slots.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IFlagSource[] __CREATE_11(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IFlagSource[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IFlagSource[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Shares IFlagSource references between source and target instead of duplicating the
        /// objects behind them.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IFlagSource[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IFlagSource[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Allocates an IVisuCommand reference array with null slots.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand[] __CREATE_12(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies IVisuCommand references by assignment, so both arrays afterwards hold the same
        /// command instances.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommand[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Allocates a StringPair array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair[] __CREATE_13(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies StringPair entries, with one __getDeepCopy call per source index.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringPair)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates an __IecString array of dim[0] slots without filling them. The matching __MOVE
        /// calls a method on each existing target slot rather than assigning it, so whatever
        /// occupies target[i] is what receives the copy.
        /// </summary>
        public static __IecString[] __CREATE_14(int[] dim, IGlobalContext GlobalContext) {
            __IecString[] __ARRAYINST = null;
            __ARRAYINST = new __IecString[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Unlike the other overloads, this one never reassigns a target slot. It calls __MOVE on
        /// each target element with the matching source element, so the target keeps its own
        /// element objects, and GlobalContext is not passed on.
        /// </summary>
        public static void __MOVE(__IecString[] source, __IecString[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                // source[i] is the argument, so the data flows from source into target[i]. A
                // target shorter than the source still throws IndexOutOfRangeException here, after
                // the earlier slots have been moved.
                target[i].__MOVE(source[i]);
            }
        }

        /// <summary>
        /// Allocates an ElementSlot2 array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot2[] __CREATE_15(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot2[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementSlot2[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates an IVisuCommandSource reference array with null slots.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource[] __CREATE_16(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a VisuSlot array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuSlot[] __CREATE_17(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuSlot[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuSlot[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies VisuSlot entries into the target at matching indexes.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuSlot[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuSlot[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuSlot)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates an int array of dim[0] zeros.
        /// </summary>
        public static int[] __CREATE_18(int[] dim, IGlobalContext GlobalContext) {
            int[] __ARRAYINST = null;
            __ARRAYINST = new int[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a VisuHandlerHolder array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuHandlerHolder[] __CREATE_19(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuHandlerHolder[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuHandlerHolder[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a DialogClientState array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogClientState[] __CREATE_20(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogClientState[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogClientState[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates an OutputInfoList array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfoList[] __CREATE_21(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfoList[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OutputInfoList[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a DialogElementState array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogElementState[] __CREATE_22(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogElementState[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.DialogElementState[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a ClientVisuState array of length dim[0]; it pairs with the deep-copy __MOVE
        /// overload for ClientVisuState below.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState[] __CREATE_23(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies IVisualisationDialogIEC references, so both arrays share the same dialog objects.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC[] source, PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Copies int values one by one; for source {1, 2, 3} and target {0, 0, 0, 9}, the target
        /// becomes {1, 2, 3, 9}.
        /// </summary>
        public static void __MOVE(int[] source, int[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Deep-copies ClientVisuState entries, giving the target the instances returned by
        /// __getDeepCopy.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientVisuState)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Copies IVisualisationIEC references by assignment; no object is duplicated.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] source, PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Allocates a char array whose dim[0] entries start as '\0'.
        /// </summary>
        public static char[] __CREATE_24(int[] dim, IGlobalContext GlobalContext) {
            char[] __ARRAYINST = null;
            __ARRAYINST = new char[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a long array of dim[0] zeros.
        /// </summary>
        public static long[] __CREATE_25(int[] dim, IGlobalContext GlobalContext) {
            long[] __ARRAYINST = null;
            __ARRAYINST = new long[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies long values; as with the other value-type overloads, GlobalContext is ignored.
        /// </summary>
        public static void __MOVE(long[] source, long[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Allocates a ScrollPosition array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ScrollPosition[] __CREATE_26(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ScrollPosition[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems.ScrollPosition[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a StringValueEntry array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringValueEntry[] __CREATE_27(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringValueEntry[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringValueEntry[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a float array of dim[0] zeros.
        /// </summary>
        public static float[] __CREATE_28(int[] dim, IGlobalContext GlobalContext) {
            float[] __ARRAYINST = null;
            __ARRAYINST = new float[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates an ElementStateListStruct array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct[] __CREATE_29(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies ElementStateListStruct entries through __getDeepCopy, casting each result
        /// back to the element type.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates an ElementStateArrayStruct array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct[] __CREATE_30(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies ElementStateArrayStruct entries index by index.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates an IVisualElementIEC reference array with null slots.
        /// </summary>
        public static PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] __CREATE_31(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies IVisualElementIEC references, so each element object is reachable from both
        /// arrays afterwards.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] source, PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Allocates an ElementGeometry array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry[] __CREATE_32(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies ElementGeometry entries, so the target receives the objects returned by
        /// __getDeepCopy rather than the source instances.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates a PlotPoint array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] __CREATE_33(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies PlotPoint entries one index at a time.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotPoint)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates a double array of dim[0] zeros.
        /// </summary>
        public static double[] __CREATE_34(int[] dim, IGlobalContext GlobalContext) {
            double[] __ARRAYINST = null;
            __ARRAYINST = new double[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies double values by plain assignment, so NaN and infinities arrive unchanged and no
        /// conversion takes place.
        /// </summary>
        public static void __MOVE(double[] source, double[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Copies char values; unlike the __IecString overload, it writes each target slot
        /// directly.
        /// </summary>
        public static void __MOVE(char[] source, char[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Allocates a FormatToken array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.FormatToken[] __CREATE_35(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.FormatToken[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.FormatToken[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies FormatToken entries through __getDeepCopy.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.FormatToken[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.FormatToken[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.FormatToken)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates a FormatNode array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.FormatNode[] __CREATE_36(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.FormatNode[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.FormatNode[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a MethodCallBinding array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.MethodCallBinding[] __CREATE_37(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.MethodCallBinding[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.MethodCallBinding[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies MethodCallBinding entries, casting each copy back to MethodCallBinding.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.MethodCallBinding[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.MethodCallBinding[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visunativecontrol.MethodCallBinding)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Deep-copies ValueHolder entries into a target that the caller supplies with at least
        /// source.Length slots.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueHolder[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueHolder[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ValueHolder)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates an IAlarmMetaComparer reference array with null slots.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.IAlarmMetaComparer[] __CREATE_38(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.IAlarmMetaComparer[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.IAlarmMetaComparer[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Copies IAlarmMetaComparer references, so comparers are shared rather than duplicated.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.IAlarmMetaComparer[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm.IAlarmMetaComparer[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = source[i];
            }
        }

        /// <summary>
        /// Builds a two-level short array of dim[0] rows, each a separate short array of dim[1]
        /// zeros, so dim needs at least two entries whenever dim[0] is positive. For dim {3, 4} it
        /// returns three independent rows of four elements. For dim {0} it returns an empty outer
        /// array without reading dim[1].
        /// </summary>
        public static short[][] __CREATE_39(int[] dim, IGlobalContext GlobalContext) {
            short[][] __ARRAYINST = null;
            // The outer array starts with null rows; the loop below replaces each one, so no row
            // is left null on return.
            __ARRAYINST = new short[dim[0]][];
            for (int i = 0; (i < dim[0]); i = (i + 1)) {
                // Each row is a distinct allocation, so writing __ARRAYINST[0][1] does not affect
                // any other row. A negative dim[1] throws OverflowException on the first pass.
                __ARRAYINST[i] = new short[dim[1]];
            }
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates a CharBufferString array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[] __CREATE_40(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.CharBufferString[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Allocates an AlarmRecord array of length dim[0].
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord[] __CREATE_41(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord[dim[0]];
            return __ARRAYINST;
        }

        /// <summary>
        /// Deep-copies AlarmRecord entries, casting each __getDeepCopy result back to AlarmRecord.
        /// </summary>
        public static void __MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord[] source, PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord[] target, IGlobalContext GlobalContext) {
            int __HIGHINDEX = source.Length;
            for (int i = 0; (i < __HIGHINDEX); i = (i + 1)) {
                target[i] = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.alarmmanager.AlarmRecord)(source[i].__getDeepCopy(GlobalContext)));
            }
        }

        /// <summary>
        /// Allocates a Vector3D array of length dim[0]; as with the other __CREATE methods,
        /// GlobalContext is not used.
        /// </summary>
        public static PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.Vector3D[] __CREATE_42(int[] dim, IGlobalContext GlobalContext) {
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.Vector3D[] __ARRAYINST = null;
            __ARRAYINST = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath.Vector3D[dim[0]];
            return __ARRAYINST;
        }
    }
}
