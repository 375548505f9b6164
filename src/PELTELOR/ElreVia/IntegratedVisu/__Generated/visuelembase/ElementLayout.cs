/*
 * Derives an element's on-screen bounds from a view transform and an anchor rectangle.
 * UpdateLayout puts the top-left corner at Source.Offset. It sizes the rectangle from the anchor's
 * size times Source.Scale and keeps the unscaled size in size. Construction, Reset, __getDeepCopy
 * and __MOVE give each instance its own newly created or deep-copied point and rectangle objects.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
    using System;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    public class ElementLayout {
        public VisuPoint size;
        public VisuRectangle Bounds;
        public ViewTransform Source;
        public VisuRectangle Anchor;
        /// <summary>
        /// Construction goes through Reset, so every new instance starts with newly created size,
        /// Bounds, Source and Anchor objects from __init.
        /// </summary>
        public ElementLayout(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            this.Reset(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            this.size = new VisuPoint(GlobalContext);
            this.Bounds = new VisuRectangle(GlobalContext);
            this.Source = new ViewTransform(GlobalContext);
            this.Anchor = new VisuRectangle(GlobalContext);
        }

        public virtual Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            ElementLayout __temp = new ElementLayout(GlobalContext);
            __temp.__MOVE(this, GlobalContext);
            return __temp;
        }

        /// <summary>
        /// obj must be an ElementLayout, or the cast throws InvalidCastException. Its size and
        /// Bounds are replaced by deep copies rather than shared.
        /// </summary>
        public virtual void __MOVE(Object obj, IGlobalContext GlobalContext)
        {
            var temp = ((ElementLayout)(obj));
            this.size = ((VisuPoint)(temp.size.__getDeepCopy(GlobalContext)));
            this.Bounds = ((VisuRectangle)(temp.Bounds.__getDeepCopy(GlobalContext)));
            // Source and Anchor are deep-copied, so the copy does not see later changes made to
            // the original's transform and anchor.
            this.Source = ((ViewTransform)(temp.Source.__getDeepCopy(GlobalContext)));
            this.Anchor = ((VisuRectangle)(temp.Anchor.__getDeepCopy(GlobalContext)));
        }

        public virtual Boolean Reset(Boolean initRetains, Boolean inCopyCode, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            var retVal = false;
            return retVal;
        }

        /// <summary>
        /// Only Source and Anchor are inputs, and the previous Bounds and size are overwritten. For
        /// example, Offset (10, 20), an anchor size of (100, 50) and Scale 1.5 give TopLeft (10,
        /// 20) and BottomRight (160, 95).
        /// </summary>
        public virtual void UpdateLayout(IGlobalContext GlobalContext)
        {
            var __GlobalContext = ((__GlobalContext)(GlobalContext));
            this.Bounds.TopLeft.X = this.Source.Offset.X;
            this.Bounds.TopLeft.Y = this.Source.Offset.Y;
            var anchor = this.Anchor;
            var anchorSize = __GlobalContext.Visuelembase.GetRectangleSize(anchor, GlobalContext);
            this.size = anchorSize;
            // Scale applies to the size only, not to the offset, and each sum is cast back to
            // Int16 for the corner.
            this.Bounds.BottomRight.X = ((Int16)((this.Bounds.TopLeft.X + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)(this.Source.Scale * this.size.X)))));
            this.Bounds.BottomRight.Y = ((Int16)((this.Bounds.TopLeft.Y + PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.REAL_TO_INT((float)(this.Source.Scale * this.size.Y)))));
        }
    }
}
