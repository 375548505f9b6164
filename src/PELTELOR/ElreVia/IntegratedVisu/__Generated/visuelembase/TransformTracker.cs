/*
 * Keeps a ViewTransform that pan and zoom changes modify, and sets IsDirty after each change so a
 * consumer can poll TakeDirty and redraw only when something moved. ApplyChange chooses between
 * Translate and ApplyZoom from the flags on the incoming command. Reset restores the starting
 * transform and also marks it dirty.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    // Follows pan and zoom changes of the view and remembers whether they changed
    public class TransformTracker
    {
        /// <summary>
        /// Every change method sets this flag; only TakeDirty or a full ResetState clears it.
        /// </summary>
        public bool IsDirty;                                                          // VAR
        public ViewTransform Transform;                                               // VAR

        public TransformTracker(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext)                      // VAR
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.IsDirty = false;
            this.Transform = new ViewTransform(GlobalContext);
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            TransformTracker __value = new TransformTracker(GlobalContext);
            __value.__MOVE(this, GlobalContext);
            return __value;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)          // VAR
        {
            TransformTracker src = (TransformTracker)obj;
            this.IsDirty = src.IsDirty;
            // The transform is deep-copied, so a copy and its original can be panned and zoomed
            // independently.
            this.Transform = (ViewTransform)src.Transform.__getDeepCopy(GlobalContext);
        }

        public virtual bool ResetState(bool bFBInit, bool bDoCalls, IGlobalContext GlobalContext)  // VAR
        {
            this.__init(GlobalContext);
            bool ResetState = false;
            return ResetState;
        }

        // returns the dirty flag and clears it
        public virtual bool TakeDirty(IGlobalContext GlobalContext)
        {
            bool TakeDirty = default(bool);
            // Reading clears the flag, so after one change only the first of two calls in a row
            // returns true.
            if (this.IsDirty)
            {
                this.IsDirty = false;
                TakeDirty = true;
            }
            return TakeDirty;
        }

        public virtual void Cleanup(IGlobalContext GlobalContext)
        {
        }

        public virtual void Translate(PositionPair delta, IGlobalContext GlobalContext)
        {
            // Only the End point of the pair is added. An offset of (10, 5) with End (3, -2)
            // becomes (13, 3).
            this.Transform.Offset.X = (short)(this.Transform.Offset.X + delta.End.X);
            this.Transform.Offset.Y = (short)(this.Transform.Offset.Y + delta.End.Y);
            this.IsDirty = true;
        }

        public virtual void Reset(IGlobalContext GlobalContext)
        {
            // ResetState runs __init on the transform, which gives it a new Offset point and a
            // Scale of 1.
            this.Transform.ResetState(true, true, GlobalContext);
            this.IsDirty = true;
        }

        public virtual void ApplyChange(VisuCommandProcessor change, IGlobalContext GlobalContext)
        {
            // Position data wins: when both flags are set only Translate runs, and when neither is
            // set nothing changes and IsDirty stays as it was.
            if (change.HasPositionData)
            {
                this.Translate(change.Values.Origin, GlobalContext);
            }
            else
            {
                if (change.HasColorData)
                {
                    this.ApplyZoom(change.Values.Cursor, GlobalContext);
                }
            }
        }

        public virtual void ApplyZoom(DragState zoom, IGlobalContext GlobalContext)
        {
            // zoom.OffsetX serves as the zoom factor for both axes and multiplies the current
            // scale.
            this.Transform.Scale = (float)(this.Transform.Scale * zoom.OffsetX);
            // The offset is first shifted by how far Location has moved from Anchor.
            this.Transform.Offset.X = (short)(this.Transform.Offset.X + zoom.Location.X - zoom.Anchor.X);
            this.Transform.Offset.Y = (short)(this.Transform.Offset.Y + zoom.Location.Y - zoom.Anchor.Y);
            // The offset is then scaled about Location, so the point under Location stays put.
            // With offset (10, 0), Location and Anchor both (100, 50) and factor 2, x becomes 100
            // + (10 - 100) * 2 = -80, y becomes 50 + (0 - 50) * 2 = -50, and Scale goes from 1 to
            // 2.
            this.Transform.Offset.X = (short)(zoom.Location.X + __ConversionFunctions.REAL_TO_INT((float)((this.Transform.Offset.X - zoom.Location.X) * zoom.OffsetX)));
            this.Transform.Offset.Y = (short)(zoom.Location.Y + __ConversionFunctions.REAL_TO_INT((float)((this.Transform.Offset.Y - zoom.Location.Y) * zoom.OffsetX)));
            this.IsDirty = true;
        }
    }
}
