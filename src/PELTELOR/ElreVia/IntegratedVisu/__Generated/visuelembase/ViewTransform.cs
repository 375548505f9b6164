/*
 * Holds the pan offset and zoom factor of the visible area; TransformTracker changes it, and
 * VisualRenderer reads it when fitting elements.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    // Offset and scale of the visible area
    public class ViewTransform
    {
        /// <summary>
        /// Pan offset; TransformTracker adds drag deltas to it and shifts it about the zoom point.
        /// </summary>
        public VisuPoint Offset;                                                      // VAR
        /// <summary>
        /// Zoom factor, where 1 means unscaled. VisualRenderer divides by it in UpdateElement, so a
        /// value of 0 would make those results infinite.
        /// </summary>
        public float Scale;                                                           // VAR

        public ViewTransform(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext)                      // VAR
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.Offset = new VisuPoint(GlobalContext);
            this.Scale = 1f;
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            ViewTransform __value = new ViewTransform(GlobalContext);
            __value.__MOVE(this, GlobalContext);
            return __value;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)          // VAR
        {
            ViewTransform src = (ViewTransform)obj;
            // Offset is deep-copied, so the copy and the original do not share one point.
            this.Offset = (VisuPoint)src.Offset.__getDeepCopy(GlobalContext);
            this.Scale = src.Scale;
        }

        public virtual bool ResetState(bool bFBInit, bool bDoCalls, IGlobalContext GlobalContext)  // VAR
        {
            this.__init(GlobalContext);
            bool ResetState = false;
            return ResetState;
        }
    }
}
