/*
 * Converts points and lengths between two coordinate spaces for visual elements, using an affine
 * mapping of the form mapped = value * num / den + offset for each axis, and the inverse of that
 * mapping. ZoomTransform keeps its scale as a separate numerator and denominator per axis.
 * ApplyFit folds a fit of a size into a rectangle into that state, and ComputeFit reverses the
 * same fit. IdentityTransform passes every value through unchanged, and TranslateTransform only
 * adds whole-number offsets. ZoomTransform owns one instance of each and hands back the simplest
 * of the three that matches its current state from GetEffectiveTransform. Every class builds deep
 * copies by constructing a fresh, reset instance and then copying fields into it through __MOVE.
 */
using System;
using System.Linq;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
    /// <summary>
    /// Maps a point p to (p * ScaleNum / ScaleDen + Offset) on each axis, converted through
    /// REAL_TO_INT to short. ResolveVisual applies the inverse. ApplyFit and ComputeFit compose
    /// fits onto the current state rather than replacing it, so calling them repeatedly stacks the
    /// fits.
    /// </summary>
    public class ZoomTransform : IElementCore {

        /// <summary>
        /// Owned helper transforms that GetEffectiveTransform returns in place of this object when
        /// its state is the identity or a pure shift. __MOVE deep-copies them, so a copy never
        /// shares them with the original.
        /// </summary>
        public IdentityTransform Identity;
        public TranslateTransform Translate;
        /// <summary>
        /// Offsets are added after scaling and are not themselves scaled. The identity state is 0.
        /// </summary>
        public float OffsetX;
        public float OffsetY;
        /// <summary>
        /// Each axis scale is ScaleNum / ScaleDen, and the identity state is 1 / 1. A zero ScaleDen
        /// makes the float divisions in the mapping methods produce infinity or NaN rather than
        /// throwing; only ReadShortValue checks for zero.
        /// </summary>
        public float ScaleNumX;
        public float ScaleNumY;
        public float ScaleDenX;
        public float ScaleDenY;

        /// <summary>
        /// Reset runs __init, so a new instance starts with the identity mapping and freshly
        /// created helper transforms.
        /// </summary>
        public ZoomTransform(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
            Reset(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
            this.Identity = new IdentityTransform(GlobalContext);
            this.Translate = new TranslateTransform(GlobalContext);
            this.OffsetX =  ((float) (0.0));
            this.OffsetY =  ((float) (0.0));
            this.ScaleNumX =  ((float) (1.0));
            this.ScaleNumY =  ((float) (1.0));
            this.ScaleDenX =  ((float) (1.0));
            this.ScaleDenY =  ((float) (1.0));
        }

        /// <summary>
        /// The new instance is first reset to defaults, and __MOVE then overwrites every field,
        /// including deep copies of both helper transforms.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
            ZoomTransform __instance = new ZoomTransform(GlobalContext);
            __instance.__MOVE(this, GlobalContext);
            return __instance;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            ZoomTransform __localInst = ((ZoomTransform) (obj));
            this.Identity = ((IdentityTransform) (__localInst.Identity.__getDeepCopy(GlobalContext)));
            this.Translate = ((TranslateTransform) (__localInst.Translate.__getDeepCopy(GlobalContext)));
            this.OffsetX = ((float) (__localInst.OffsetX));
            this.OffsetY = ((float) (__localInst.OffsetY));
            this.ScaleNumX = ((float) (__localInst.ScaleNumX));
            this.ScaleNumY = ((float) (__localInst.ScaleNumY));
            this.ScaleDenX = ((float) (__localInst.ScaleDenX));
            this.ScaleDenY = ((float) (__localInst.ScaleDenY));
        }

        /// <summary>
        /// Reset ignores both flags and always returns false. Unlike Clear, it also replaces
        /// Identity and Translate with new instances.
        /// </summary>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        /// <summary>
        /// Works on a deep copy of source, so the caller's array is left alone. Only entries 0 to 3
        /// are mapped, so Entries must hold at least four points.
        /// </summary>
        public virtual ElementStateArrayStruct ConvertToEmitted(ElementStateArrayStruct source, IGlobalContext GlobalContext) {
            source = ((ElementStateArrayStruct) (source.__getDeepCopy(GlobalContext)));
            ElementStateArrayStruct result = new ElementStateArrayStruct(GlobalContext);
            short index = ((short) (0));

            result = ((ElementStateArrayStruct) (source.__getDeepCopy(GlobalContext)));
            for (index=0; index <= 3; index++) {
                VisuPoint point;
                point = result.Entries[index];
                ResetElement(point, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// Returns the effective X scale. For example, ScaleNumX = 96 and ScaleDenX = 200 give
        /// 0.48.
        /// </summary>
        public virtual float GetScaleX(IGlobalContext GlobalContext) {
            float result = ((float) (0.0));
            float scale = ((float) (0.0));
            scale = ((float) ( ((float) (ScaleNumX / ScaleDenX))));
            result = ((float) (scale));
            return result;
        }

        /// <summary>
        /// Undoes an ApplyFit made with the same size, rect, keepAspect, noScale and lineWidth, up
        /// to float rounding. The scale is divided back first, and the offset is then reduced using
        /// the restored scale; the steps run in the reverse order of ApplyFit. Always returns
        /// false.
        /// </summary>
        public virtual bool ComputeFit(VisuPoint size, cmpvisuhandler.VisuRectangle rect, bool keepAspect, bool noScale, short lineWidth, IGlobalContext GlobalContext) {
            size = ((VisuPoint) (size.__getDeepCopy(GlobalContext)));
            rect = ((cmpvisuhandler.VisuRectangle) (rect.__getDeepCopy(GlobalContext)));
            bool result = false;

            short minX = ((short) (0));
            short maxX = ((short) (0));
            short minY = ((short) (0));
            short maxY = ((short) (0));
            float left = ((float) (0.0));
            float top = ((float) (0.0));
            float right = ((float) (0.0));
            float bottom = ((float) (0.0));
            float width = ((float) (0.0));
            float height = ((float) (0.0));
            short margin = ((short) (0));
            short border = ((short) (0));

            // Normalises the rectangle so that corners given in either order yield min ≤ max on
            // each axis.
            minX = ((short) ( Math.Min(rect.BottomRight.X, rect.TopLeft.X)));
            maxX = ((short) ( Math.Max(rect.BottomRight.X, rect.TopLeft.X)));
            minY = ((short) ( Math.Min(rect.BottomRight.Y, rect.TopLeft.Y)));
            maxY = ((short) ( Math.Max(rect.BottomRight.Y, rect.TopLeft.Y)));
            // If size is zero on either axis, the state is left untouched, which avoids dividing
            // by a zero size.
            if (((size.X != 0) && (size.Y != 0))) {
                ShortWrapper marginValue = new ShortWrapper(((short) (0)));
                ShortWrapper borderValue = new ShortWrapper(((short) (0)));
                // ComputeMargins reports its results through the ShortWrapper objects, so they are
                // read back after the call.
                ComputeMargins(((short) (lineWidth)), ((ShortWrapper) (marginValue)), ((ShortWrapper) (borderValue)), GlobalContext);
                margin = ((short) (marginValue.value));
                border = ((short) (borderValue.value));
                // When the rectangle is exactly as wide or as tall as border, the extent minus
                // border would be 0. Both max values are widened by 1, even if only one axis
                // matched, so that difference becomes 1.
                if (((((maxX - minX) == border) || ((maxY - minY) == border)))) {
                    maxX = ((short) ((maxX + 1)));
                    maxY = ((short) ((maxY + 1)));
                }
                // With noScale set, only the offset part of the fit is reversed and the scale is
                // kept.
                if ((!noScale)) {
                    // keepAspect uses one factor for both axes. It is taken from whichever axis
                    // has the smaller ratio of rectangle extent to size, so the fitted content
                    // stays inside the rectangle.
                    if ((keepAspect)) {
                        left = ((float) (minX));
                        top = ((float) (minY));
                        right = ((float) (maxX));
                        bottom = ((float) (maxY));
                        width = ((float) (size.X));
                        height = ((float) (size.Y));
                        // On a tie, the X axis is used. For example, a 100 x 50 rectangle with
                        // size 200 x 100 gives 0.5 on both axes and takes this branch.
                        if ((((right - left) / width) <= ((bottom - top) / height))) {
                            ScaleNumX = ((float) ((ScaleNumX / (right - left - border))));
                            ScaleDenX = ((float) ((ScaleDenX / width)));
                            ScaleNumY = ((float) ((ScaleNumY / (right - left - border))));
                            ScaleDenY = ((float) ((ScaleDenY / width)));
                        } else {
                            ScaleNumX = ((float) ((ScaleNumX / (bottom - top - border))));
                            ScaleDenX = ((float) ((ScaleDenX / height)));
                            ScaleNumY = ((float) ((ScaleNumY / (bottom - top - border))));
                            ScaleDenY = ((float) ((ScaleDenY / height)));
                        }
                    } else {
                        // Without keepAspect, each axis gets its own factor, so the content can be
                        // stretched unevenly.
                        ScaleNumX = ((float) ((ScaleNumX / (maxX - minX - border))));
                        ScaleDenX = ((float) ((ScaleDenX / size.X)));
                        ScaleNumY = ((float) ((ScaleNumY / (maxY - minY - border))));
                        ScaleDenY = ((float) ((ScaleDenY / size.Y)));
                    }
                }
                // This runs after the scale has been restored, so it subtracts exactly the min *
                // scale + margin that ApplyFit added.
                OffsetX = ((float) ((OffsetX - (minX * (ScaleNumX / ScaleDenX)) - margin)));
                OffsetY = ((float) ((OffsetY - (minY * (ScaleNumY / ScaleDenY)) - margin)));
            }
            return result;
        }

        /// <summary>
        /// Returns ScaleNumY / ScaleDenY with no check for a zero denominator.
        /// </summary>
        public virtual float GetScaleY(IGlobalContext GlobalContext) {
            float result = ((float) (0.0));
            float scale = ((float) (0.0));
            scale = ((float) ( ((float) (ScaleNumY / ScaleDenY))));
            result = ((float) (scale));
            return result;
        }

        /// <summary>
        /// Writes the forward-mapped coordinates back into point itself instead of returning a new
        /// point. The loop methods depend on this to change array entries in place.
        /// </summary>
        public virtual void ResetElement(VisuPoint point, IGlobalContext GlobalContext) {
            point.X = ((short) (__ConversionFunctions.REAL_TO_INT(((float) (((point.X * ScaleNumX) / ScaleDenX) + OffsetX)))));
            point.Y = ((short) (__ConversionFunctions.REAL_TO_INT(((float) (((point.Y * ScaleNumY) / ScaleDenY) + OffsetY)))));
        }

        /// <summary>
        /// Same formula as ResetElement, but works on a copy and returns a new point. For example,
        /// with scale 0.48 and offset (12, 22), the point (200, 100) maps to (108, 70).
        /// </summary>
        public virtual VisuPoint ConvertToVisual(VisuPoint point, IGlobalContext GlobalContext) {
            point = ((VisuPoint) (point.__getDeepCopy(GlobalContext)));
            VisuPoint result = new VisuPoint(GlobalContext);
            result.X = ((short) (__ConversionFunctions.REAL_TO_INT(((float) (((point.X * ScaleNumX) / ScaleDenX) + OffsetX)))));
            result.Y = ((short) (__ConversionFunctions.REAL_TO_INT(((float) (((point.Y * ScaleNumY) / ScaleDenY) + OffsetY)))));
            return result;
        }

        /// <summary>
        /// Derives the inset from a line width. Widths below 1, including zero and negative values,
        /// give no inset. Otherwise margin is (lineWidth + 1) / 2 with integer division and border
        /// is lineWidth + 1. For example, lineWidth 3 gives margin 2 and border 4, and lineWidth 2
        /// gives margin 1 and border 3.
        /// </summary>
        public virtual void ComputeMargins(short lineWidth, ShortWrapper margin, ShortWrapper border, IGlobalContext GlobalContext) {
            if ((lineWidth < 1)) {
                margin.value = ((short) (0));
                border.value = ((short) (0));
            } else {
                margin.value = ((short) (((lineWidth + 1) / 2)));
                border.value = ((short) ((lineWidth + 1)));
            }
        }

        /// <summary>
        /// Restores the identity offsets and scales but keeps the existing Identity and Translate
        /// objects, including the last translation stored in Translate. Always returns false.
        /// </summary>
        public virtual bool Clear(IGlobalContext GlobalContext) {
            bool result = false;
            OffsetX = ((float) (0.0));
            OffsetY = ((float) (0.0));
            ScaleNumX = ((float) (1.0));
            ScaleNumY = ((float) (1.0));
            ScaleDenX = ((float) (1.0));
            ScaleDenY = ((float) (1.0));
            return result;
        }

        /// <summary>
        /// Scales a length by the X ratio only and ignores the offset.
        /// </summary>
        public virtual short GetShortLimit(short value, IGlobalContext GlobalContext) {
            short result = ((short) (0));
            result = ((short) (__ConversionFunctions.REAL_TO_INT(((float) ((value * ScaleNumX) / ScaleDenX)))));
            return result;
        }

        /// <summary>
        /// Maps the first Flags items of a deep copy of list, so Flags serves as the item count. A
        /// Flags value of 0 or below runs no iterations. The result is always false.
        /// </summary>
        public virtual bool CanAccept(ElementStateListStruct list, IGlobalContext GlobalContext) {
            list = ((ElementStateListStruct) (list.__getDeepCopy(GlobalContext)));
            bool result = false;
            short index = ((short) (0));

            for (index=0; index <= (list.Flags - 1); index++) {
                VisuPoint point;
                point = list.Items[index];
                ResetElement(point, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// Scales a length by the Y ratio, with two special cases. A zero ScaleDenY returns value
        /// unchanged. A ratio above 1 is further multiplied by the Threshold value read from the
        /// global context.
        /// </summary>
        public virtual short ReadShortValue(short value, IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
            short result = ((short) (0));
            if ((ScaleDenY != 0)) {
                if (((ScaleNumY / ScaleDenY) > 1)) {
                    result = ((short) (__ConversionFunctions.REAL_TO_INT(((float) ((value * ScaleNumY * __globalcontext.Visuelembase.Clients.Threshold) / ScaleDenY)))));
                } else {
                    result = ((short) (__ConversionFunctions.REAL_TO_INT(((float) ((value * ScaleNumY) / ScaleDenY)))));
                }
                // Under any scale other than 1, a result that rounds to 0 is raised to 1. For
                // example, value 1 at scale 0.25 gives 1 instead of 0. A value of 0 also becomes 1
                // in this case.
                if (((result == 0) && ((ScaleNumY / ScaleDenY) != 1))) {
                    result = ((short) (1));
                }
            } else {
                result = ((short) (value));
            }
            return result;
        }

        /// <summary>
        /// Compares numerator with denominator using exact float equality, so a scale of 2 / 2
        /// counts as no scaling.
        /// </summary>
        public virtual bool HasTransform(IGlobalContext GlobalContext) {
            bool result = false;
            result = ((bool) (((OffsetX != 0) || (OffsetY != 0) || (ScaleNumX != ScaleDenX) || (ScaleNumY != ScaleDenY))));
            return result;
        }

        /// <summary>
        /// Scales a length by the Y ratio only, with no offset and no zero check.
        /// </summary>
        public virtual short GetShortOffset(short value, IGlobalContext GlobalContext) {
            short result = ((short) (0));
            result = ((short) (__ConversionFunctions.REAL_TO_INT(((float) ((value * ScaleNumY) / ScaleDenY)))));
            return result;
        }

        /// <summary>
        /// Inverse of ConvertToVisual: (p - Offset) * ScaleDen / ScaleNum. For example, with scale
        /// 0.48 and offset (12, 22), the point (108, 70) maps back to (200, 100).
        /// </summary>
        public virtual VisuPoint ResolveVisual(VisuPoint point, IGlobalContext GlobalContext) {
            point = ((VisuPoint) (point.__getDeepCopy(GlobalContext)));
            VisuPoint result = new VisuPoint(GlobalContext);
            result.X = ((short) (__ConversionFunctions.REAL_TO_INT(((float) (((point.X - OffsetX) * ScaleDenX) / ScaleNumX)))));
            result.Y = ((short) (__ConversionFunctions.REAL_TO_INT(((float) (((point.Y - OffsetY) * ScaleDenY) / ScaleNumY)))));
            return result;
        }

        public virtual void Refresh(IGlobalContext GlobalContext) {
        }

        /// <summary>
        /// Maps entries 0 to 3 of state in place, unlike ConvertToEmitted, which works on a copy.
        /// </summary>
        public virtual void ApplyEmitted(ElementStateArrayStruct state, IGlobalContext GlobalContext) {
            short index = ((short) (0));

            for (index=0; index <= 3; index++) {
                VisuPoint point;
                point = state.Entries[index];
                ResetElement(point, GlobalContext);
            }
        }

        /// <summary>
        /// Composes onto the current state a fit that maps the range 0..size into rect, minus the
        /// line border. The offset grows by min * current scale + margin, and the scale is
        /// multiplied by (extent - border) / size. For example, from the identity state, rect
        /// (10,20)-(110,70), size (200,100), lineWidth 3 and keepAspect give scale 96/200 = 0.48 on
        /// both axes and offset (12, 22). Always returns false.
        /// </summary>
        public virtual bool ApplyFit(VisuPoint size, cmpvisuhandler.VisuRectangle rect, bool keepAspect, bool noScale, short lineWidth, IGlobalContext GlobalContext) {
            size = ((VisuPoint) (size.__getDeepCopy(GlobalContext)));
            rect = ((cmpvisuhandler.VisuRectangle) (rect.__getDeepCopy(GlobalContext)));
            bool result = false;

            short minX = ((short) (0));
            short maxX = ((short) (0));
            short minY = ((short) (0));
            short maxY = ((short) (0));
            float left = ((float) (0.0));
            float top = ((float) (0.0));
            float right = ((float) (0.0));
            float bottom = ((float) (0.0));
            float width = ((float) (0.0));
            float height = ((float) (0.0));
            short margin = ((short) (0));
            short border = ((short) (0));

            minX = ((short) ( Math.Min(rect.BottomRight.X, rect.TopLeft.X)));
            maxX = ((short) ( Math.Max(rect.BottomRight.X, rect.TopLeft.X)));
            minY = ((short) ( Math.Min(rect.BottomRight.Y, rect.TopLeft.Y)));
            maxY = ((short) ( Math.Max(rect.BottomRight.Y, rect.TopLeft.Y)));
            if (((size.X != 0) && (size.Y != 0))) {
                ShortWrapper marginValue = new ShortWrapper(((short) (0)));
                ShortWrapper borderValue = new ShortWrapper(((short) (0)));
                ComputeMargins(((short) (lineWidth)), ((ShortWrapper) (marginValue)), ((ShortWrapper) (borderValue)), GlobalContext);
                margin = ((short) (marginValue.value));
                border = ((short) (borderValue.value));
                // Same widening as in ComputeFit. This keeps the two methods symmetric, so
                // ComputeFit can undo the fit.
                if (((((maxX - minX) == border) || ((maxY - minY) == border)))) {
                    maxX = ((short) ((maxX + 1)));
                    maxY = ((short) ((maxY + 1)));
                }
                // The offset is updated before the scale changes, so min is converted with the
                // scale that was in effect before this fit. The margin is added unscaled.
                OffsetX = ((float) ((OffsetX + (minX * (ScaleNumX / ScaleDenX)) + margin)));
                OffsetY = ((float) ((OffsetY + (minY * (ScaleNumY / ScaleDenY)) + margin)));
                // With noScale set, the rectangle only shifts the origin and the current scale is
                // kept.
                if ((!noScale)) {
                    if ((keepAspect)) {
                        left = ((float) (minX));
                        top = ((float) (minY));
                        right = ((float) (maxX));
                        bottom = ((float) (maxY));
                        width = ((float) (size.X));
                        height = ((float) (size.Y));
                        // Tie example: a 100 x 50 rectangle with size 200 x 100 gives 0.5 on both
                        // axes. The width axis is used, so with border 4 both numerators are
                        // multiplied by 96 and both denominators by 200.
                        if ((((right - left) / width) <= ((bottom - top) / height))) {
                            ScaleNumX = ((float) (((right - left - border) * ScaleNumX)));
                            ScaleDenX = ((float) ((width * ScaleDenX)));
                            ScaleNumY = ((float) (((right - left - border) * ScaleNumY)));
                            ScaleDenY = ((float) ((width * ScaleDenY)));
                        } else {
                            ScaleNumX = ((float) (((bottom - top - border) * ScaleNumX)));
                            ScaleDenX = ((float) ((height * ScaleDenX)));
                            ScaleNumY = ((float) (((bottom - top - border) * ScaleNumY)));
                            ScaleDenY = ((float) ((height * ScaleDenY)));
                        }
                    } else {
                        // For the example rect and size without keepAspect, the X factor becomes
                        // 96/200 and the Y factor 46/100.
                        ScaleNumX = ((float) (((maxX - minX - border) * ScaleNumX)));
                        ScaleDenX = ((float) ((size.X * ScaleDenX)));
                        ScaleNumY = ((float) (((maxY - minY - border) * ScaleNumY)));
                        ScaleDenY = ((float) ((size.Y * ScaleDenY)));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Chooses the cheapest transform for the current state. Identity is returned when nothing
        /// is transformed. This object is returned when any scale field differs from 1, even if the
        /// ratio is 1, for example 2/2 with an offset. Otherwise the shared Translate instance is
        /// returned, loaded with the current offsets.
        /// </summary>
        public virtual IElementCore GetEffectiveTransform(IGlobalContext GlobalContext) {
            IElementCore result = null;
            if (HasTransform(GlobalContext)) {
                if ((((ScaleNumX != 1) || (ScaleNumY != 1) || (ScaleDenX != 1) || (ScaleDenY != 1)))) {
                    result = this;
                } else {
                    // Overwrites the translation stored in the owned Translate object, so a
                    // reference handed out by an earlier call sees the new offsets.
                    Translate.SetTranslation(((float) (OffsetX)), ((float) (OffsetY)), GlobalContext);
                    result = Translate;
                }
            } else {
                result = Identity;
            }
            return result;
        }

    }

    /// <summary>
    /// Transform with no state. Forward and inverse mappings return copies of their input, lengths
    /// pass through unchanged, and in-place operations do nothing.
    /// </summary>
    public class IdentityTransform : IElementCore {

        public IdentityTransform(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
            Reset(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
            IdentityTransform __instance = new IdentityTransform(GlobalContext);
            __instance.__MOVE(this, GlobalContext);
            return __instance;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
            IdentityTransform __localInst = ((IdentityTransform) (obj));
        }

        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        /// <summary>
        /// Returns a deep copy of source with no points changed.
        /// </summary>
        public virtual ElementStateArrayStruct ConvertToEmitted(ElementStateArrayStruct source, IGlobalContext GlobalContext) {
            source = ((ElementStateArrayStruct) (source.__getDeepCopy(GlobalContext)));
            ElementStateArrayStruct result = new ElementStateArrayStruct(GlobalContext);

            result = ((ElementStateArrayStruct) (source.__getDeepCopy(GlobalContext)));
            return result;
        }

        public virtual void ResetElement(VisuPoint point, IGlobalContext GlobalContext) {
        }

        public virtual short GetShortLimit(short value, IGlobalContext GlobalContext) {
            short result = ((short) (0));
            result = ((short) (value));
            return result;
        }

        /// <summary>
        /// Returns false without mapping anything.
        /// </summary>
        public virtual bool CanAccept(ElementStateListStruct list, IGlobalContext GlobalContext) {
            list = ((ElementStateListStruct) (list.__getDeepCopy(GlobalContext)));
            bool result = false;
            return result;
        }

        public virtual short ReadShortValue(short value, IGlobalContext GlobalContext) {
            short result = ((short) (0));
            result = ((short) (value));
            return result;
        }

        public virtual short GetShortOffset(short value, IGlobalContext GlobalContext) {
            short result = ((short) (0));
            result = ((short) (value));
            return result;
        }

        public virtual VisuPoint ResolveVisual(VisuPoint point, IGlobalContext GlobalContext) {
            point = ((VisuPoint) (point.__getDeepCopy(GlobalContext)));
            VisuPoint result = new VisuPoint(GlobalContext);

            result = ((VisuPoint) (point.__getDeepCopy(GlobalContext)));
            return result;
        }

        public virtual void Refresh(IGlobalContext GlobalContext) {
        }

        public virtual void ApplyEmitted(ElementStateArrayStruct state, IGlobalContext GlobalContext) {
        }

        public virtual VisuPoint ConvertToVisual(VisuPoint point, IGlobalContext GlobalContext) {
            point = ((VisuPoint) (point.__getDeepCopy(GlobalContext)));
            VisuPoint result = new VisuPoint(GlobalContext);

            result = ((VisuPoint) (point.__getDeepCopy(GlobalContext)));
            return result;
        }

    }

    /// <summary>
    /// Adds whole-number offsets, which SetTranslation stores as short. The inverse subtracts them,
    /// and no scaling is applied.
    /// </summary>
    public class TranslateTransform : IdentityTransform, IElementCore {

        public short TranslateX;
        public short TranslateY;

        /// <summary>
        /// The base constructor already calls Reset, and because Reset is virtual that call reaches
        /// this class's __init before this body runs. The second Reset leaves the same zeroed
        /// state.
        /// </summary>
        public TranslateTransform(IGlobalContext GlobalContext) : 
                base(GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
            Reset(false, false, GlobalContext);
        }

        public override void __init(IGlobalContext GlobalContext) {
            base.__init(GlobalContext);
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
            this.TranslateX = ((short) (0));
            this.TranslateY = ((short) (0));
        }

        public override object __getDeepCopy(IGlobalContext GlobalContext) {
            __GlobalContext __globalcontext = ((__GlobalContext) (GlobalContext));
            TranslateTransform __instance = new TranslateTransform(GlobalContext);
            __instance.__MOVE(this, GlobalContext);
            return __instance;
        }

        /// <summary>
        /// Copies only the two offsets, because the base class has no fields to copy.
        /// </summary>
        public override void __MOVE(object obj, IGlobalContext GlobalContext) {
            TranslateTransform __localInst = ((TranslateTransform) (obj));
            this.TranslateX = ((short) (__localInst.TranslateX));
            this.TranslateY = ((short) (__localInst.TranslateY));
        }

        public override bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }

        /// <summary>
        /// Returns a new point shifted by the offsets. The input point is not modified.
        /// </summary>
        public override VisuPoint ConvertToVisual(VisuPoint point, IGlobalContext GlobalContext) {
            point = ((VisuPoint) (point.__getDeepCopy(GlobalContext)));
            VisuPoint result = new VisuPoint(GlobalContext);
            result.X = ((short) ((point.X + TranslateX)));
            result.Y = ((short) ((point.Y + TranslateY)));
            return result;
        }

        /// <summary>
        /// Shifts entries 0 to 3 of a deep copy of source and returns the copy, so Entries needs at
        /// least four points.
        /// </summary>
        public override ElementStateArrayStruct ConvertToEmitted(ElementStateArrayStruct source, IGlobalContext GlobalContext) {
            source = ((ElementStateArrayStruct) (source.__getDeepCopy(GlobalContext)));
            ElementStateArrayStruct result = new ElementStateArrayStruct(GlobalContext);
            short index = ((short) (0));

            result = ((ElementStateArrayStruct) (source.__getDeepCopy(GlobalContext)));
            for (index=0; index <= 3; index++) {
                VisuPoint point;
                point = result.Entries[index];
                ResetElement(point, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// Shifts the first Flags items of a deep copy of list, treating Flags as the count. The
        /// result is always false.
        /// </summary>
        public override bool CanAccept(ElementStateListStruct list, IGlobalContext GlobalContext) {
            list = ((ElementStateListStruct) (list.__getDeepCopy(GlobalContext)));
            bool result = false;
            short index = ((short) (0));

            for (index=0; index <= (list.Flags - 1); index++) {
                VisuPoint point;
                point = list.Items[index];
                ResetElement(point, GlobalContext);
            }
            return result;
        }

        /// <summary>
        /// Undoes ConvertToVisual. For example, the point (15, 8) with offsets (5, 3) maps back to
        /// (10, 5).
        /// </summary>
        public override VisuPoint ResolveVisual(VisuPoint point, IGlobalContext GlobalContext) {
            point = ((VisuPoint) (point.__getDeepCopy(GlobalContext)));
            VisuPoint result = new VisuPoint(GlobalContext);
            result.X = ((short) ((point.X - TranslateX)));
            result.Y = ((short) ((point.Y - TranslateY)));
            return result;
        }

        /// <summary>
        /// Shifts point in place, and the array loops rely on this.
        /// </summary>
        public override void ResetElement(VisuPoint point, IGlobalContext GlobalContext) {
            point.X = ((short) ((point.X + TranslateX)));
            point.Y = ((short) ((point.Y + TranslateY)));
        }

        public override void ApplyEmitted(ElementStateArrayStruct state, IGlobalContext GlobalContext) {
            short index = ((short) (0));

            for (index=0; index <= 3; index++) {
                VisuPoint point;
                point = state.Entries[index];
                ResetElement(point, GlobalContext);
            }
        }

        /// <summary>
        /// Converts each float offset through REAL_TO_INT before storing it as short, so any
        /// fractional part of ZoomTransform's offsets is lost. Always returns null.
        /// </summary>
        public virtual IElementCore SetTranslation(float x, float y, IGlobalContext GlobalContext) {
            IElementCore result = null;
            TranslateX = ((short) (__ConversionFunctions.REAL_TO_INT(((float) (x)))));
            TranslateY = ((short) (__ConversionFunctions.REAL_TO_INT(((float) (y)))));
            return result;
        }

        public override void Refresh(IGlobalContext GlobalContext) {
        }

    }
}
