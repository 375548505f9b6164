/*
 * Moves keyboard-style focus among visual elements and supplies small helpers for element text,
 * values, geometry and styles. NavigateFocus chooses one of three paths: a direct lookup of the
 * element id in idPath, a scan that returns the first element whose builder answers with a match
 * code, or SelectElementInDirection. SelectElementInDirection either walks the list in order or
 * ranks candidates by squared distance between rectangle centers, using GetDirectionalDistance.
 * HandleElementAction first offers an action to the dialog manager, then navigates the active
 * visualisation and stores the chosen state on the client. Result codes are checked against the
 * InputActions constants reached through the global context.
 */
using System;
using System.Runtime;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.standard;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
    public partial class __GlobalContext : IGlobalContext3, IGlobalContext2, IVisuGlobalContextAccess3, IVisuGlobalContextAccess2, IVisuGlobalContextAccess, IVisuGlobalContextProxy6, IVisuGlobalContextProxy5, IVisuGlobalContextProxy4, IVisuGlobalContextProxy3, IVisuGlobalContextProxy2, IVisuGlobalContextProxy, IGlobalContext, IVisuGlobalContextTraceAccess, IVisuGlobalContextAlarmTableAccess2
    {
        
    
            #region __Visuelembase
        public partial class __Visuelembase
        {
            
            #region Utilities
            
            /// <summary>
            /// Gives a signed distance between two points along the axis of a direction action.
            /// CodeFive gives from.X - to.X, CodeSix gives from.Y - to.Y, CodeSeven gives to.X -
            /// from.X and CodeEight gives to.Y - from.Y. Any other action gives 0. For example,
            /// from (10,20) and to (4,25) with CodeFive gives 6, while CodeSeven gives -6.
            /// </summary>
            public short GetDirectionalDistance(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint fromPoint, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint toPoint, long action, bool perpendicular, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                // Both points are deep-copied on entry and then only read.
                fromPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)fromPoint.__getDeepCopy(GlobalContext);
                toPoint = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)toPoint.__getDeepCopy(GlobalContext);
                short __functionresult = 0;
                if (action == GlobalContextChecked.Visuelembase.InputActions.CodeFive)
                {
                    __functionresult = (short)(fromPoint.X - toPoint.X);
                }
                else
                {
                    if (action == GlobalContextChecked.Visuelembase.InputActions.CodeSix)
                    {
                        __functionresult = (short)(fromPoint.Y - toPoint.Y);
                    }
                    else
                    {
                        if (action == GlobalContextChecked.Visuelembase.InputActions.CodeSeven)
                        {
                            __functionresult = (short)(toPoint.X - fromPoint.X);
                        }
                        else
                        {
                            if (action == GlobalContextChecked.Visuelembase.InputActions.CodeEight)
                            {
                                __functionresult = (short)(toPoint.Y - fromPoint.Y);
                            }
                        }
                    }
                }
                // In perpendicular mode the axis result is replaced by the unsigned difference on
                // the other axis. With the example above and CodeFive, this gives |25 - 20| = 5.
                // Actions outside CodeFive to CodeEight keep the 0 set earlier.
                if (perpendicular)
                {
                    if (action == GlobalContextChecked.Visuelembase.InputActions.CodeFive || action == GlobalContextChecked.Visuelembase.InputActions.CodeSeven)
                    {
                        __functionresult = (short)System.Math.Abs(toPoint.Y - fromPoint.Y);
                    }
                    else if (action == GlobalContextChecked.Visuelembase.InputActions.CodeSix || action == GlobalContextChecked.Visuelembase.InputActions.CodeEight)
                    {
                        __functionresult = (short)System.Math.Abs(toPoint.X - fromPoint.X);
                    }
                }
                return __functionresult;
            }
            
            /// <summary>
            /// Chooses which element at the given nesting level gets focus next and leaves that
            /// element's measured state in next. CodeThree and CodeOne scan forward and accept the
            /// first match. CodeTwo and CodeFour scan backward and accept the first match. Any
            /// other action scans backward and keeps the geometrically nearest qualifying
            /// candidate. The method returns the chosen builder's code, CodeAltZero when selectMode
            /// is -1, or CodeBetaOne when nothing qualified, which includes count 0.
            /// </summary>
            public long SelectElementInDirection(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client, IVisualElementIEC[] elements, short[] elementIds, short count, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState current, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState next, long action, long actionParam, short[] idPath, IVisualElementIEC sourceElement, short selectMode, short parentId, short level, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                long __functionresult = 0;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder builder = null;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState bestState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState(GlobalContext);
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint currentCenter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint candidateCenter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
                short index = 0;
                short elementId = 0;
                short startIndex = 0;
                bool found = false;
                long bestResult = 0;
                bool continueFromCurrent = false;
                short distance = 0;
                short offset = 0;
                // The start value is close to the float maximum, so the first qualifying candidate
                // always replaces it. Two squared short distances stay far below this value.
                float bestDistance = 3e+38f;
                float squaredDistance = 0;
                // The focused element's center is the reference point for the distance ranking in
                // the backward branch.
                currentCenter = GlobalContextChecked.Visuelembase.GetCenter(current.SecondRect, GlobalContext);
                // Only CodeOne and CodeTwo resume from the focused element's position. All other
                // actions start at an end of the list.
                continueFromCurrent = action == GlobalContextChecked.Visuelembase.InputActions.CodeOne || action == GlobalContextChecked.Visuelembase.InputActions.CodeTwo;
                // When a parent id is given, the scan resumes only if the focused element's id one
                // level up equals parentId. That lookup reads ValuesB[level - 1], so a caller
                // passing parentId depends on level being at least 1.
                if (continueFromCurrent && parentId != GlobalContextChecked.Visuelembase.InputActions.NoCode)
                {
                    continueFromCurrent = current.ValuesB[(int)(level - 1)] == parentId;
                }
                // Forward branch. The default start is index 0, and selection goes by list order
                // rather than by position on screen.
                if (action == GlobalContextChecked.Visuelembase.InputActions.CodeThree || action == GlobalContextChecked.Visuelembase.InputActions.CodeOne)
                {
                    if (continueFromCurrent && current.ValuesB[(int)level] != GlobalContextChecked.Visuelembase.InputActions.NoCode)
                    {
                        // The scan restarts at the focused element's own index, so that element is
                        // measured again as well.
                        startIndex = GlobalContextChecked.Visuelembase.FindIndex(current.ValuesB[(int)level], elementIds, count, GlobalContext);
                    }
                    index = startIndex;
                    // The loop runs from startIndex up to count - 1. A count of 0 gives no
                    // iterations, and the result is CodeBetaOne.
                    for (; !(index > (count - 1)); index++)
                    {
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper builderWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
                        // TryGetElement hands the element's builder back through the wrapper.
                        // Elements without a builder are skipped and never measured.
                        bool hasBuilder = GlobalContextChecked.Visuelembase.TryGetElement(elements[(int)index], builderWrapper, GlobalContext);
                        builder = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder)builderWrapper.value;
                        if (hasBuilder)
                        {
                            elementId = elementIds[(int)index];
                            // The reset happens before every measurement, not once before the
                            // loop, so each candidate is measured against a next that was reset at
                            // this level.
                            GlobalContextChecked.Visuelembase.ResetRange(next, level, GlobalContext);
                            // The builder fills next and returns a code. The mask keeps the low 32
                            // bits, and the same mask appears on every code this method stores.
                            __functionresult = (long)(((ulong)builder.MeasureVisuObject(client, current, next, action, actionParam, idPath, sourceElement, index, elementId, level, GlobalContext)) & 0xFFFFFFFF);
                            // CodeAltZero and CodeBetaFive both count as a match and end the
                            // forward scan immediately.
                            if (__functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeAltZero || __functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeBetaFive)
                            {
                                // A selectMode of -1 reports either match code as CodeAltZero.
                                if (selectMode == -1)
                                {
                                    __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.InputActions.CodeAltZero) & 0xFFFFFFFF);
                                }
                                return __functionresult;
                            }
                        }
                    }
                }
                else
                {
                    // The backward branch starts at the last element, or at the focused element
                    // when continuing from it.
                    startIndex = (short)(count - 1);
                    if (continueFromCurrent && current.ValuesB[(int)level] != GlobalContextChecked.Visuelembase.InputActions.NoCode)
                    {
                        startIndex = GlobalContextChecked.Visuelembase.FindIndex(current.ValuesB[(int)level], elementIds, count, GlobalContext);
                    }
                    index = startIndex;
                    // The loop counts down to index 0 and stops before reaching a negative index.
                    for (; !(index < 0); index += -1)
                    {
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper builderWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
                        bool hasBuilder = GlobalContextChecked.Visuelembase.TryGetElement(elements[(int)index], builderWrapper, GlobalContext);
                        builder = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder)builderWrapper.value;
                        if (hasBuilder)
                        {
                            elementId = elementIds[(int)index];
                            GlobalContextChecked.Visuelembase.ResetRange(next, level, GlobalContext);
                            __functionresult = (long)(((ulong)builder.MeasureVisuObject(client, current, next, action, actionParam, idPath, sourceElement, index, elementId, level, GlobalContext)) & 0xFFFFFFFF);
                            if (__functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeAltZero || __functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeBetaFive)
                            {
                                // CodeTwo and CodeFour take the first match met while walking
                                // backward and do not rank by distance.
                                if (action == GlobalContextChecked.Visuelembase.InputActions.CodeTwo || action == GlobalContextChecked.Visuelembase.InputActions.CodeFour)
                                {
                                    if (selectMode == -1)
                                    {
                                        __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.InputActions.CodeAltZero) & 0xFFFFFFFF);
                                    }
                                    return __functionresult;
                                }
                                // For the remaining actions, each match is ranked by the center of
                                // the rectangle the builder wrote into next.
                                candidateCenter = GlobalContextChecked.Visuelembase.GetCenter(next.SecondRect, GlobalContext);
                                distance = GlobalContextChecked.Visuelembase.GetDirectionalDistance(currentCenter, candidateCenter, action, false, GlobalContext);
                                // A candidate qualifies when it lies on the positive side for the
                                // action's axis. A CodeBetaFive answer also qualifies the
                                // candidate wherever it lies.
                                if (distance > 0 || __functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeBetaFive)
                                {
                                    offset = GlobalContextChecked.Visuelembase.GetDirectionalDistance(currentCenter, candidateCenter, action, true, GlobalContext);
                                    // The ranking uses distance squared plus the cross-axis offset
                                    // squared. For distance 6 and offset 5 this gives 36 + 25 =
                                    // 61, and the smallest value wins.
                                    squaredDistance = distance * distance + offset * offset;
                                    // The comparison is strict, so on a tie the candidate visited
                                    // first is kept, which is the one with the higher index.
                                    if (squaredDistance < bestDistance)
                                    {
                                        bestDistance = (float)squaredDistance;
                                        // A deep copy is needed because later candidates reset and
                                        // overwrite next before the loop ends.
                                        bestState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState)next.__getDeepCopy(GlobalContext);
                                        bestResult = __functionresult;
                                        found = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // found is only set in the distance-ranked path. Forward and first-match scans
                // that return early never reach this block with found set.
                if (found)
                {
                    __functionresult = bestResult;
                    if (selectMode == -1)
                    {
                        __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.InputActions.CodeAltZero) & 0xFFFFFFFF);
                    }
                    // The winner's saved state is moved back into next, so the caller sees the
                    // chosen element's state rather than the last one measured.
                    next.__MOVE(bestState, GlobalContext);
                }
                else
                {
                    // This code is reached when no candidate qualified, when no builder matched,
                    // or when the list is empty.
                    __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.InputActions.CodeBetaOne) & 0xFFFFFFFF);
                }
                return __functionresult;
            }
            
            /// <summary>
            /// Dispatches a focus action over one element list. CodeNine jumps straight to the
            /// element whose id is idPath[level]. CodeSixteen takes the first element whose builder
            /// matches. All other actions go to SelectElementInDirection with the same arguments.
            /// </summary>
            public long NavigateFocus(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client, IVisualElementIEC[] elements, short[] elementIds, short count, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState current, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState next, long action, long actionParam, short[] idPath, IVisualElementIEC sourceElement, short selectMode, short parentId, short level, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                long __functionresult = 0;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder builder = null;
                short index = 0;
                short elementId = 0;
                if (action == GlobalContextChecked.Visuelembase.InputActions.CodeNine)
                {
                    // The target id comes from idPath at the current level, so idPath must have an
                    // entry at index level.
                    index = GlobalContextChecked.Visuelembase.FindIndex(idPath[(int)level], elementIds, count, GlobalContext);
                    // An index outside 0 to count - 1 gives CodeBetaTwo. A found element without a
                    // builder gives CodeBetaThree. Unlike the other paths, next is not reset here
                    // before measuring.
                    if (index >= 0 && index < count)
                    {
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper builderWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
                        bool hasBuilder = GlobalContextChecked.Visuelembase.TryGetElement(elements[(int)index], builderWrapper, GlobalContext);
                        builder = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder)builderWrapper.value;
                        if (hasBuilder)
                        {
                            elementId = elementIds[(int)index];
                            // The builder's own code is returned unchanged, whether or not it is a
                            // match code.
                            __functionresult = (long)(((ulong)builder.MeasureVisuObject(client, current, next, action, actionParam, idPath, sourceElement, index, elementId, level, GlobalContext)) & 0xFFFFFFFF);
                        }
                        else
                        {
                            __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.InputActions.CodeBetaThree) & 0xFFFFFFFF);
                        }
                    }
                    else
                    {
                        __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.InputActions.CodeBetaTwo) & 0xFFFFFFFF);
                    }
                }
                else if (action == GlobalContextChecked.Visuelembase.InputActions.CodeSixteen)
                {
                    // Scans forward from index 0 and reports either match code as CodeAltZero,
                    // whatever selectMode is. If nothing matches, the last measured code is
                    // returned, or 0 when no element had a builder.
                    index = 0;
                    for (; !(index > (count - 1)); index++)
                    {
                        PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper builderWrapper = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__GenericWrapper();
                        bool hasBuilder = GlobalContextChecked.Visuelembase.TryGetElement(elements[(int)index], builderWrapper, GlobalContext);
                        builder = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuObjectBuilder)builderWrapper.value;
                        if (hasBuilder)
                        {
                            elementId = elementIds[(int)index];
                            GlobalContextChecked.Visuelembase.ResetRange(next, level, GlobalContext);
                            __functionresult = (long)(((ulong)builder.MeasureVisuObject(client, current, next, action, actionParam, idPath, sourceElement, index, elementId, level, GlobalContext)) & 0xFFFFFFFF);
                            if (__functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeAltZero || __functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeBetaFive)
                            {
                                __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.InputActions.CodeAltZero) & 0xFFFFFFFF);
                                return __functionresult;
                            }
                        }
                    }
                }
                else
                {
                    // Every action other than CodeNine and CodeSixteen goes to the directional
                    // selection.
                    __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.SelectElementInDirection(client, elements, elementIds, count, current, next, action, actionParam, idPath, sourceElement, selectMode, parentId, level, GlobalContext)) & 0xFFFFFFFF);
                }
                return __functionresult;
            }
            
            /// <summary>
            /// Returns the text after the last character with code 46 in path, in a string of
            /// capacity 255. For "a.b.c" the length is 5 and the last match is at 3, so TakeRight
            /// takes 5 - 3 - 1 = 1 character and returns "c". When lastDotIndex stays 0, the whole
            /// path is returned.
            /// </summary>
            public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString GetLastSegment(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString path, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                // path is deep-copied, so the caller's string is only read.
                path = path.__getDeepCopy();
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __functionresult = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
                short lastDotIndex = 0;
                short index = 0;
                short length = 0;
                short dotChar = 46;
                length = (short)GlobalContextChecked.Stringutils.GetCharArrayLength(path.value, GlobalContext);
                index = 0;
                // The loop does not break on a match, so lastDotIndex ends on the last occurrence.
                for (; !(index > (length - 1)); index++)
                {
                    if (path.getCharacter(index) == dotChar)
                    {
                        lastDotIndex = index;
                    }
                }
                if (lastDotIndex > 0)
                {
                    __functionresult.__MOVE(GlobalContextChecked.Standard.TakeRight(path, (short)((length - lastDotIndex) - 1), GlobalContext));
                }
                else
                {
                    __functionresult.__MOVE(path);
                }
                return __functionresult;
            }
            
            /// <summary>
            /// Reads a numeric value from an element through a recursive ElementInfo request for
            /// Slot1. A null element gives 0. Any ElementInfo answer other than Level0 also gives
            /// 0. Otherwise Param1 is returned, masked to 32 bits.
            /// </summary>
            public long GetElementValue(IVisualElementIEC element, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                long __functionresult = 0;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo info = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo(GlobalContext);
                // The cast to object makes this a reference comparison with Elements.Null.
                if ((object)element == GlobalContextChecked.Visuelembase.Elements.Null)
                {
                    __functionresult = 0;
                    return __functionresult;
                }
                info.Recursive = true;
                info.RequestedInfo = GlobalContextChecked.Visuelembase.ElementInfo2.Slot1;
                if (element.ElementInfo((IVisu_StructElementInfo)info, GlobalContext) == GlobalContextChecked.Visuelembase.ElementInfo2.Level0)
                {
                    __functionresult = (long)(((ulong)info.Param1) & 0xFFFFFFFF);
                }
                return __functionresult;
            }
            /// <summary>
            /// Returns the largest element value among the first count visualisations, starting
            /// from 0. For values 3, 7 and 5 the result is 7, and an empty range gives 0.
            /// </summary>
            public long GetMaxElementValue(PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] visualisations, short count, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                long __functionresult = 0;
                short index = 0;
                long value = 0;
                index = 0;
                for (; !(index > (count - 1)); index++)
                {
                    value = (long)(((ulong)GlobalContextChecked.Visuelembase.GetElementValue((IVisualElementIEC)visualisations[(int)index], GlobalContext)) & 0xFFFFFFFF);
                    if (value > __functionresult)
                    {
                        __functionresult = (long)(((ulong)value) & 0xFFFFFFFF);
                    }
                }
                return __functionresult;
            }
            /// <summary>
            /// Adds the element values of the first count dialogs. The mask at each step keeps the
            /// sum within 32 bits, so it wraps modulo 2^32. For values 2 and 3 the result is 5.
            /// </summary>
            public long SumElementValues(PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC[] dialogs, short count, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                long __functionresult = 0;
                short index = 0;
                long value = 0;
                index = 0;
                for (; !(index > (count - 1)); index++)
                {
                    value = (long)(((ulong)GlobalContextChecked.Visuelembase.GetElementValue((IVisualElementIEC)dialogs[(int)index], GlobalContext) + (ulong)value) & 0xFFFFFFFF);
                }
                __functionresult = (long)(((ulong)value) & 0xFFFFFFFF);
                return __functionresult;
            }
            /// <summary>
            /// Recomputes the client counters from the active store. Counter receives the largest
            /// visualisation value. Depth receives that value plus the sum of all dialog values.
            /// For example, a maximum of 7 and dialog values 2 and 3 give Counter 7 and Depth 12.
            /// The method returns false.
            /// </summary>
            public bool UpdateDisplayCounts(IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                bool __functionresult = false;
                PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC[] visualisations;
                short visualisationCount;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager dialogManager;
                PELTELOR.ElreVia.VisuGenerated.IVisualisationDialogIEC[] dialogs;
                short dialogCount;
                int[] __tempArr0 = new int[1];
                __tempArr0[0] = 201;
                // __CREATE_7 builds the visualisation array from a one-entry dimension array
                // holding 201. __tempArr0 is then reused for the dialog array.
                visualisations = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_7(__tempArr0, GlobalContext);
                visualisationCount = 0;
                dialogManager = null;
                __tempArr0 = new int[1];
                __tempArr0[0] = 101;
                dialogs = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_8(__tempArr0, GlobalContext);
                dialogCount = 0;
                visualisationCount = GlobalContextChecked.Visuelembase.Clients.ActiveStore.GetDisplayCount(GlobalContext);
                // The count used below is the one FindVisualisationIndex returns after filling
                // visualisations, with ElementRoles.Capacity as its second argument.
                visualisationCount = GlobalContextChecked.Visuelembase.Clients.ActiveStore.FindVisualisationIndex(visualisations, GlobalContextChecked.Visuelembase.ElementRoles.Capacity, GlobalContext);
                GlobalContextChecked.Visuelembase.Clients.Depth = (int)GlobalContextChecked.Visuelembase.GetMaxElementValue(visualisations, visualisationCount, GlobalContext);
                // Counter is set before the dialog sum is added, so it keeps only the
                // visualisation maximum.
                GlobalContextChecked.Visuelembase.Clients.Counter = (int)GlobalContextChecked.Visuelembase.Clients.Depth;
                dialogManager = GlobalContextChecked.Visuelembase.Clients.ActiveStore.GetDialogManager(GlobalContext);
                dialogCount = dialogManager.GetDialogCount(GlobalContext);
                // The dialog count passed to the sum is the one FindDialogIndex returns after
                // filling dialogs, with ListModes.MaxItems as its limit argument.
                dialogCount = dialogManager.FindDialogIndex(dialogs, GlobalContextChecked.Visuelembase.ListModes.MaxItems, GlobalContext);
                GlobalContextChecked.Visuelembase.Clients.Depth = (int)GlobalContextChecked.Visuelembase.SumElementValues(dialogs, dialogCount, GlobalContext) + (int)GlobalContextChecked.Visuelembase.Clients.Depth;
                return __functionresult;
            }
            /// <summary>
            /// Returns false without reading or changing any state.
            /// </summary>
            public bool ResetPending(IGlobalContext GlobalContext)
            {
                bool __functionresult = false;
                return __functionresult;
            }
            
            /// <summary>
            /// Splits fullPath at its last Delimiters.Dot. The part before the dot goes to head,
            /// optionally after prefix and a "." separator, and the part after the dot goes to
            /// lastPart. For fullPath "a.b.c" with an empty prefix, head becomes "a.b" and lastPart
            /// becomes "c". The return value is null on every path, so results reach the caller
            /// only through head and lastPart. These stay untouched when fullPath is empty or when
            /// the dot is at index 0 or missing.
            /// </summary>
            public PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString SplitFilePath(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString prefix, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString fullPath, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString head, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString lastPart, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString __functionresult = null;
                short index = 0;
                short length = 0;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString headPart = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
                short dotIndex = 0;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString separator = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(1, ".");
                if (GlobalContextChecked.Stringutils.IsEmptyString(fullPath.value, GlobalContext))
                {
                    __functionresult = null;
                    return __functionresult;
                }
                length = (short)GlobalContextChecked.Stringutils.GetCharArrayLength(fullPath.value, GlobalContext);
                index = (short)(length - 1);
                // Searching from the end and breaking on the first hit finds the last dot.
                for (; !(index < 0); index += -1)
                {
                    if (fullPath.getCharacter(index) == GlobalContextChecked.Visuelembase.Delimiters.Dot)
                    {
                        dotIndex = index;
                        break;
                    }
                }
                if (dotIndex > 0 && dotIndex < length)
                {
                    fullPath.setCharacter(dotIndex, 0);
                    headPart.__MOVE(fullPath);
                    fullPath.setCharacter(dotIndex, GlobalContextChecked.Visuelembase.Delimiters.Dot);
                    if (!GlobalContextChecked.Stringutils.IsEmptyString(prefix.value, GlobalContext))
                    {
                        // Writing 0 at index 0 empties head before the three CopyStringTo calls
                        // write prefix, separator and headPart into it, each with a limit of 256.
                        head.setCharacter(0, 0);
                        GlobalContextChecked.Stringutils.CopyStringTo(prefix.value, head.value, 256, GlobalContext);
                        GlobalContextChecked.Stringutils.CopyStringTo(separator.value, head.value, 256, GlobalContext);
                        GlobalContextChecked.Stringutils.CopyStringTo(headPart.value, head.value, 256, GlobalContext);
                    }
                    else
                    {
                        head.__MOVE(headPart);
                    }
                    // This takes the rightmost length - (dotIndex + 1) characters. For "a.b.c"
                    // that is 5 - 4 = 1 character, giving "c".
                    lastPart.__MOVE(GlobalContextChecked.Standard.TakeRight(fullPath, (short)(length - (short)(dotIndex + 1)), GlobalContext));
                }
                else
                {
                    __functionresult = null;
                }
                return __functionresult;
            }
            /// <summary>
            /// Treats a null array and an empty string alike, as the string utilities decide.
            /// </summary>
            public bool IsEmptyText(char[] text, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                bool __functionresult = false;
                __functionresult = GlobalContextChecked.Stringutils.IsNullOrEmptyString(text, GlobalContext);
                return __functionresult;
            }
            
            /// <summary>
            /// Looks up a text by list name and text id. When that result is null or empty, it
            /// falls back to the list's default text for the same id. Both char arrays are wrapped
            /// in new strings for the lookup calls.
            /// </summary>
            public char[] GetDynamicText(char[] textList, char[] textId, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                char[] __functionresult = null;
                __functionresult = GlobalContextChecked.Cmpdynamictext.DynamicTextGetTextW(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(textList), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(textId), GlobalContext).value;
                if (GlobalContextChecked.Visuelembase.IsEmptyText(__functionresult, GlobalContext))
                {
                    __functionresult = GlobalContextChecked.Cmpdynamictext.DynamicTextGetDefaultTextW(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(textList), new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(textId), GlobalContext).value;
                }
                return __functionresult;
            }
            
            /// <summary>
            /// Handles an element action in two steps and returns the first decisive code. The
            /// dialog manager gets the action first. CodeAltZero from it records the dialog state
            /// and returns. CodeBetaFour returns with no state change. Any other code falls through
            /// to focus navigation over the active visualisation's elements, starting at level 0
            /// with NoCode as selectMode and parentId.
            /// </summary>
            public long HandleElementAction(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 client, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState current, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState next, long action, long actionParam, short[] idPath, IVisualElementIEC sourceElement, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                long __functionresult = 0;
                PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation = null;
                PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC[] elements = null;
                short[] elementIds = null;
                short elementCount = 0;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuDialogManager dialogManager = null;
                dialogManager = GlobalContextChecked.Visuelembase.Clients.ActiveStore.GetDialogManager(GlobalContext);
                __functionresult = (long)(((ulong)dialogManager.AddDialogElement(client, current, next, action, actionParam, idPath, sourceElement, GlobalContext)) & 0xFFFFFFFF);
                if (__functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeAltZero)
                {
                    // The new state's FirstRect is taken from the previous state's SecondRect
                    // before next is stored.
                    next.FirstRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(current.SecondRect.__getDeepCopy(GlobalContext));
                    // The deep copy keeps the stored dialog state separate from the caller's next
                    // object.
                    client.InputData.DialogState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState)(next.__getDeepCopy(GlobalContext));
                    client.InputData.DialogState.Active = true;
                    return __functionresult;
                }
                else if (__functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeBetaFour)
                {
                    return __functionresult;
                }
                visualisation = GlobalContextChecked.Visuelembase.Clients.ActiveStore.GetVisualisation(client, GlobalContext);
                // The default visualisation size is applied before the element arrays are read.
                GlobalContextChecked.Visuelembase.ApplyDefaultVisualisationSize(visualisation, client, GlobalContext);
                // From here on, navigation starts from the client's stored dialog state rather
                // than the state the caller passed in.
                current = client.InputData.DialogState;
                ShortWrapper elementCountWrapper = new ShortWrapper((short)0);
                elements = visualisation.GetElementArray(elementCountWrapper, GlobalContext);
                elementCount = elementCountWrapper.value;
                ShortWrapper idCountWrapper = new ShortWrapper((short)0);
                elementIds = visualisation.GetElementIdArray(idCountWrapper, GlobalContext);
                // The count passed on is the one returned with the id array, which replaces the
                // count from the element array.
                elementCount = idCountWrapper.value;
                __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.NavigateFocus(client, elements, elementIds, elementCount, current, next, action, actionParam, idPath, sourceElement, GlobalContextChecked.Visuelembase.InputActions.NoCode, GlobalContextChecked.Visuelembase.InputActions.NoCode, 0, GlobalContext)) & 0xFFFFFFFF);
                if (__functionresult == GlobalContextChecked.Visuelembase.InputActions.CodeAltZero)
                {
                    // Here current is already the stored dialog state, so the new FirstRect comes
                    // from that state's SecondRect. The visualisation is recorded as well, which
                    // the dialog path above does not do.
                    next.FirstRect = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(current.SecondRect.__getDeepCopy(GlobalContext));
                    client.InputData.DialogState = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementState)(next.__getDeepCopy(GlobalContext));
                    client.InputData.DialogState.Visualisation = visualisation;
                    client.InputData.DialogState.Active = true;
                }
                // This refresh runs after navigation whatever code NavigateFocus returned. It is
                // skipped only by the two early dialog returns.
                GlobalContextChecked.Visuelembase.RefreshElementDefault(visualisation, client, GlobalContext);
                return __functionresult;
            }
            
            /// <summary>
            /// Packs a point into an event. X goes into the upper 16 bits of Time and Y into the
            /// lower 16, and Duration is cleared. For X 3 and Y 5, Time becomes 3 * 65536 + 5 =
            /// 196613. The method returns false.
            /// </summary>
            public bool PackPosition(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, IGlobalContext GlobalContext)
            {
                point = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext));
                bool __functionresult = false;
                visuEvent.Time = (long)(((ulong)((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(point.X) << 16) + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.INT_TO_DWORD(point.Y))) & 0xFFFFFFFF);
                visuEvent.Duration = (long)(((ulong)0)) & 0xFFFFFFFF;
                return __functionresult;
            }
            
            /// <summary>
            /// Splits list at commas and stores each token's integer value in ids, starting at
            /// index 0. An empty list returns CodeBetaTwo and leaves ids unchanged. Otherwise the
            /// result is 0. ids must hold as many entries as the loop can write, which is up to
            /// InputActions.DefaultCode.
            /// </summary>
            public long ParseElementList(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString list, short[] ids, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                // list is deep-copied, so tokenizing never changes the caller's string.
                list = list.__getDeepCopy();
                long __functionresult = 0;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringTokenizer tokenizer = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StringTokenizer(GlobalContext);
                int position = 0;
                bool finished = false;
                short index = 0;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString token = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
                if (GlobalContextChecked.Stringutils.IsEmptyString(list.value, GlobalContext))
                {
                    __functionresult = (long)(((ulong)GlobalContextChecked.Visuelembase.InputActions.CodeBetaTwo) & 0xFFFFFFFF);
                    return __functionresult;
                }
                tokenizer.Initialize(list, new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(1, ","), GlobalContext);
                // The loop stops when the tokenizer reports it is finished or when index reaches
                // DefaultCode.
                while (index < GlobalContextChecked.Visuelembase.InputActions.DefaultCode && !finished)
                {
                    BoolWrapper finishedWrapper = new BoolWrapper(false);
                    IntWrapper positionWrapper = new IntWrapper(0);
                    IntWrapper resultWrapper = new IntWrapper(0);
                    PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString nextToken = tokenizer.FindSubstring(finishedWrapper, positionWrapper, resultWrapper, GlobalContext);
                    finished = finishedWrapper.value;
                    position = positionWrapper.value;
                    token.__MOVE(nextToken);
                    // The token from the call that sets finished is still stored, because the loop
                    // condition is only checked afterwards.
                    ids[(int)index] = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.STRING_TO_INT(token);
                    index++;
                }
                return __functionresult;
            }
            /// <summary>
            /// Maps the client's "Style" setting to a style index from 0 to 8, with Style1XpName as
            /// the default when the setting is absent. "STYLE9_FLAT" gives 8, for example. Any name
            /// not listed gives 0, the same index as "STYLE1_XP".
            /// </summary>
            public short GetStyleIndex(IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                short __functionresult = 0;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString styleName = null;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString defaultStyle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString();
                defaultStyle.__MOVE(__GlobalContext.Style1XpName);
                styleName = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(GlobalContextChecked.Visuelembase.Clients.Style.GetString("Style", defaultStyle.GetString(), (LongWrapper)null, GlobalContext));
                if (styleName.Equals("STYLE1_XP"))
                {
                    __functionresult = 0;
                }
                else if (styleName.Equals("STYLE2_W7"))
                {
                    __functionresult = 1;
                }
                else if (styleName.Equals("STYLE3_GRADIENT1_LINEAR1"))
                {
                    __functionresult = 2;
                }
                else if (styleName.Equals("STYLE4_GRADIENT2_LINEAR2"))
                {
                    __functionresult = 3;
                }
                else if (styleName.Equals("STYLE5_GRADIENT3_AXIAL1"))
                {
                    __functionresult = 4;
                }
                else if (styleName.Equals("STYLE6_GRADIENT4_AXIAL2"))
                {
                    __functionresult = 5;
                }
                else if (styleName.Equals("STYLE7_GRADIENT5_DOUBLELINEAR1"))
                {
                    __functionresult = 6;
                }
                else if (styleName.Equals("STYLE8_GRADIENT6_DOUBLELINEAR2"))
                {
                    __functionresult = 7;
                }
                else if (styleName.Equals("STYLE9_FLAT"))
                {
                    __functionresult = 8;
                }
                else
                {
                    __functionresult = 0;
                }
                return __functionresult;
            }
            
            /// <summary>
            /// Pushes four corner points outward by lineWidth / 2 + 1. Entry 0 moves by minus
            /// offset on both coordinates. Entry 1 moves plus on X and minus on Y. Entry 2 moves
            /// plus on both. Entry 3 moves minus on X and plus on Y. For lineWidth 3, integer
            /// division gives an offset of 1 + 1 = 2. A negative lineWidth leaves the corners
            /// unchanged. The method returns false.
            /// </summary>
            public bool InflateCorners(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct corners, short lineWidth, IGlobalContext GlobalContext)
            {
                bool __functionresult = false;
                short offset = 0;
                if (lineWidth >= 0)
                {
                    offset = (short)((lineWidth / 2) + 1);
                    corners.Entries[0].X = (short)(corners.Entries[0].X - offset);
                    corners.Entries[0].Y = (short)(corners.Entries[0].Y - offset);
                    corners.Entries[1].X = (short)(corners.Entries[1].X + offset);
                    corners.Entries[1].Y = (short)(corners.Entries[1].Y - offset);
                    corners.Entries[2].X = (short)(corners.Entries[2].X + offset);
                    corners.Entries[2].Y = (short)(corners.Entries[2].Y + offset);
                    corners.Entries[3].X = (short)(corners.Entries[3].X - offset);
                    corners.Entries[3].Y = (short)(corners.Entries[3].Y + offset);
                }
                return __functionresult;
            }
            
            /// <summary>
            /// Converts a geometry into corner points through RectangleToPoints, with inclusive
            /// right and bottom edges. For Left 10 and Width 5, the right X is 10 + 5 - 1 = 14. The
            /// geometry is deep-copied and only read, and the method returns false.
            /// </summary>
            public bool ComputeBounds(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry geometry, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct corners, IGlobalContext GlobalContext)
            {
                __GlobalContext GlobalContextChecked = (__GlobalContext)GlobalContext;
                geometry = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementGeometry)(geometry.__getDeepCopy(GlobalContext));
                bool __functionresult = false;
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint bottomRight = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint topLeft = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
                topLeft.X = geometry.Left;
                topLeft.Y = geometry.Top;
                bottomRight.X = (short)((geometry.Left + geometry.Width) - 1);
                bottomRight.Y = (short)((geometry.Top + geometry.Height) - 1);
                GlobalContextChecked.Visuelembase.RectangleToPoints(topLeft, bottomRight, corners, GlobalContext);
                return __functionresult;
            }
            
            /// <summary>
            /// Returns true only when color, style, size and font name all match. Any single
            /// difference gives false.
            /// </summary>
            public bool AreSameSignature(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct second, IGlobalContext GlobalContext)
            {
                bool __functionresult = false;
                if (first.Color != second.Color || first.Style != second.Style || first.Size != second.Size || !first.FontName.Equals(second.FontName))
                {
                    __functionresult = false;
                }
                else
                {
                    __functionresult = true;
                }
                return __functionresult;
            }
            #endregion
            

        }
        #endregion
}
}
