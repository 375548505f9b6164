/*
 * Holds up to 11 clipping rectangles in a fixed array; Top indexes the newest one, and -1 means
 * the stack is empty. Push stores a deep copy, Pop copies the newest into a rectangle from the
 * caller without removing it, and Discard removes it, so reading and removing are separate steps.
 * VisualRenderer pushes in SetRegion, reads the top in InvalidateRegion and discards in
 * RefreshRegion.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    // Fixed-size stack of clipping rectangles
    public class RectStack
    {
        /// <summary>
        /// Slots run from 0 to MaxIndex; entries above Top are leftovers and are never read.
        /// </summary>
        public VisuRectangle[] Items;                                                 // VAR
        /// <summary>
        /// Top is -1 when the stack is empty and otherwise the index of the newest rectangle.
        /// </summary>
        public short Top;                                                             // VAR
        public short MaxIndex;                                                        // VAR

        public RectStack(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext)                      // VAR
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.Items = __ArrayCopy.__CREATE_5(new int[1] { 11 }, GlobalContext);
            for (int i = 0; i < 11; i++)
            {
                // Each of the 11 slots gets its own rectangle, so no slot is null before its first
                // Push.
                this.Items[i] = new VisuRectangle(GlobalContext);
            }
            this.Top = -1;
            this.MaxIndex = 10;
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            RectStack __value = new RectStack(GlobalContext);
            __value.__MOVE(this, GlobalContext);
            return __value;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)          // VAR
        {
            RectStack src = (RectStack)obj;
            // Top is copied along with the items, so the copy has the same depth and the same top
            // entry.
            __ArrayCopy.__MOVE(src.Items, this.Items, GlobalContext);
            this.Top = src.Top;
            this.MaxIndex = src.MaxIndex;
        }

        public virtual bool ResetState(bool bFBInit, bool bDoCalls, IGlobalContext GlobalContext)  // VAR
        {
            this.__init(GlobalContext);
            bool ResetState = false;
            return ResetState;
        }

        public virtual bool HasItems(IGlobalContext GlobalContext)
        {
            bool HasItems = default(bool);
            HasItems = this.Top > -1;
            return HasItems;
        }

        public virtual void Cleanup(IGlobalContext GlobalContext)
        {
        }

        // copies the topmost rectangle into target without removing it
        public virtual bool Pop(VisuRectangle target, IGlobalContext GlobalContext)
        {
            bool Pop = default(bool);
            if (this.Top > -1)
            {
                // The stack is left unchanged; Discard is the call that removes this rectangle.
                target.__MOVE(this.Items[this.Top], GlobalContext);
                Pop = true;
            }
            return Pop;
        }

        public virtual bool Push(VisuRectangle rect, IGlobalContext GlobalContext)
        {
            bool Push = default(bool);
            // When Top already equals MaxIndex (11 entries), the rectangle is not stored and the
            // stack stays as it was.
            if (this.Top < this.MaxIndex)
            {
                this.Top++;
                // A deep copy is stored, so later changes the caller makes to rect do not alter
                // the stacked clip.
                this.Items[this.Top] = (VisuRectangle)rect.__getDeepCopy(GlobalContext);
            }
            return Push;
        }

        public virtual bool Discard(IGlobalContext GlobalContext)
        {
            bool Discard = default(bool);
            // On an empty stack Discard does nothing, so Top never goes below -1.
            if (this.Top > -1)
            {
                this.Top--;
            }
            return Discard;
        }
    }
}
