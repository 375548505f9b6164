/*
 * Draws a visualisation for one client. Draw attaches the client's paint buffer as the handler and
 * walks the visualisation's elements; Detach then executes the handler and clears it, so a handler
 * exists only between those two calls. During the walk each container visitor can call back into
 * this renderer, and selected elements become redraw requests through InvalidateRegion.
 * InvalidateRegion clips each region by the rectangle on top of ElementStack, which SetRegion
 * pushes and RefreshRegion discards, and it numbers each request from a counter that wraps.
 * UpdateElement works out clip offsets and a fit scale from the view transform.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    // Renders the elements of a visualisation through the current handler and painter
    public class VisualRenderer : IVisuElementContainer
    {
        /// <summary>
        /// ClearElements sets this flag, Detach resets it to false at the end of each Draw, and
        /// IsChanged reports it.
        /// </summary>
        public bool Changed;                                                          // VAR
        /// <summary>
        /// AttachHandler sets this and Detach nulls it; while it is absent, InvalidateRegion
        /// returns -1.
        /// </summary>
        public VisuElementProxy CurrentHandler;                                       // VAR
        /// <summary>
        /// This is the client's drawing context. SetRegion and InvalidateRegion pass regions to it,
        /// so it must be set before they run.
        /// </summary>
        public VisuElement Painter;                                                   // VAR
        /// <summary>
        /// The last request number handed out by NextIndex.
        /// </summary>
        public short Counter;                                                         // VAR
        /// <summary>
        /// Clip rectangles; the top one limits every region InvalidateRegion sends.
        /// </summary>
        public RectStack ElementStack;                                                // VAR

        public VisualRenderer(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.ResetState(false, false, GlobalContext);
        }

        public virtual void __init(IGlobalContext GlobalContext)                      // VAR
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            this.Changed = false;
            this.CurrentHandler = null;
            this.Painter = null;
            this.Counter = 0;
            this.ElementStack = new RectStack(GlobalContext);
        }

        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            VisualRenderer __value = new VisualRenderer(GlobalContext);
            __value.__MOVE(this, GlobalContext);
            return __value;
        }

        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)          // VAR
        {
            VisualRenderer src = (VisualRenderer)obj;
            this.Changed = src.Changed;
            // The handler and painter references are shared with the source, while the clip stack
            // is deep-copied.
            this.CurrentHandler = src.CurrentHandler;
            this.Painter = src.Painter;
            this.Counter = src.Counter;
            this.ElementStack = (RectStack)src.ElementStack.__getDeepCopy(GlobalContext);
        }

        public virtual bool ResetState(bool bFBInit, bool bDoCalls, IGlobalContext GlobalContext)  // VAR
        {
            this.__init(GlobalContext);
            bool ResetState = false;
            return ResetState;
        }

        public virtual bool IsChanged(IGlobalContext GlobalContext)
        {
            bool IsChanged = default(bool);
            IsChanged = this.Changed;
            return IsChanged;
        }

        public virtual bool SetClipOffset(int x, int y, int width, int height, IGlobalContext GlobalContext)
        {
            bool SetClipOffset = default(bool);
            return SetClipOffset;
        }

        public virtual void AttachHandler(VisuElementProxy handler, VisuElement painter, IGlobalContext GlobalContext)
        {
            this.CurrentHandler = handler;
            // BeginSection is called right away, so handler must not be null; Detach later calls
            // Execute on this same handler.
            this.CurrentHandler.BeginSection(GlobalContext);
            this.Painter = painter;
        }

        public virtual void InsertElements(IVisualElementIEC[] elements, short Count, IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            // selection stays null, so on this path SetElements visits elements but never raises
            // redraws for selected elements.
            short[] selection = null;
            if (elements != global.Visuelembase.Elements.Null && Count > 0)
            {
                this.SetElements(elements, Count, selection, GlobalContext);
            }
        }

        public virtual void Cleanup(IGlobalContext GlobalContext)
        {
        }

        public virtual void UpdateElement(VisuRectangle rect, VisuPoint size, ViewTransform transform, IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            // Working on copies leaves the caller's rectangle, size and transform unchanged.
            rect = (VisuRectangle)rect.__getDeepCopy(GlobalContext);
            size = (VisuPoint)size.__getDeepCopy(GlobalContext);
            transform = (ViewTransform)transform.__getDeepCopy(GlobalContext);
            VisuPoint rectSize = new VisuPoint(GlobalContext);
            VisuPoint scaledSize = new VisuPoint(GlobalContext);
            bool widthDominates = false;
            float scale = 0f;
            float maxScale = 0f;
            rectSize = global.Visuelembase.GetRectangleSize(rect, GlobalContext);
            // A zero width or height in either the content size or the target rectangle skips all
            // the work, which also keeps the divisions below away from zero.
            if (!(size.X == 0 || size.Y == 0 || rectSize.X == 0 || rectSize.Y == 0))
            {
                scaledSize.X = __ConversionFunctions.REAL_TO_INT((float)(size.X * transform.Scale));
                scaledSize.Y = __ConversionFunctions.REAL_TO_INT((float)(size.Y * transform.Scale));
                // For a 200x100 rectangle and 400x100 content at Scale 1 with offset (-50, 0), the
                // arguments are min(0, 200 - 400 + 50) = -150, min(0, 0) = 0, max(0, 50) = 50 and
                // max(0, 0) = 0.
                this.SetClipOffset(
                    Math.Min((short)0, (short)(rectSize.X - scaledSize.X - transform.Offset.X)),
                    Math.Min((short)0, (short)(rectSize.Y - scaledSize.Y - transform.Offset.Y)),
                    Math.Max((short)0, (short)(-transform.Offset.X)),
                    Math.Max((short)0, (short)(-transform.Offset.Y)),
                    GlobalContext);

                // This compares how far each axis overshoots the rectangle, and the larger
                // overshoot decides the fit: 400/200 = 2 against 100/100 = 1 picks the width.
                widthDominates = (float)size.X / (float)rectSize.X > (float)size.Y / (float)rectSize.Y;
                if (widthDominates)
                {
                    scale = (float)rectSize.X / (float)size.X;
                }
                else
                {
                    scale = (float)rectSize.Y / (float)size.Y;
                }
                // The fit factor is made relative to the current zoom and capped at 1. 200/400 =
                // 0.5 at Scale 1 stays 0.5, while at Scale 0.25 it becomes min(1, 2) = 1.
                scale = (float)Math.Min(1d, (double)(float)(scale / transform.Scale));
                // maxScale allows up to four times the unzoomed size, which is 4 at Scale 1 and 2
                // at Scale 2.
                maxScale = (float)(4d / transform.Scale);
                this.SetScale(scale, maxScale, GlobalContext);
            }
        }

        // returns the index of the new redraw request, -1 without handler
        public virtual int InvalidateRegion(long flags, VisuRectangle region, bool updatePainter, IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            // Working on a copy means the intersection and the painter update never touch the
            // caller's rectangle.
            region = (VisuRectangle)region.__getDeepCopy(GlobalContext);
            int InvalidateRegion = default(int);
            VisuRectangle clipArea = new VisuRectangle(GlobalContext);
            // Without a handler the method returns -1 and does nothing else, not even taking a
            // number from NextIndex.
            if (!((object)this.CurrentHandler == global.Visuelembase.Elements.Null))
            {
                if (updatePainter)
                {
                    // The painter receives the region before it is clipped.
                    this.Painter.UpdatePointPair(region, GlobalContext);
                }
                if (this.ElementStack.HasItems(GlobalContext))
                {
                    // The top rectangle is read but stays on the stack, so every later call clips
                    // by it too until RefreshRegion discards it.
                    this.ElementStack.Pop(clipArea, GlobalContext);
                    region = global.Visuelembase.IntersectRectangles(region, clipArea, GlobalContext);
                }
                // A number is taken even when the clipped region turns out empty, so request
                // numbers can skip values.
                InvalidateRegion = this.NextIndex(GlobalContext);
                // The header is written only when the clipped region has non-zero width and
                // height.
                if (region.TopLeft.X != region.BottomRight.X && region.TopLeft.Y != region.BottomRight.Y)
                {
                    this.CurrentHandler.WriteBoundsHeader(flags, InvalidateRegion, region, GlobalContext);
                }
            }
            else
            {
                InvalidateRegion = -1;
            }
            return InvalidateRegion;
        }

        public virtual void RefreshRegion(VisuRectangle region, IGlobalContext GlobalContext)
        {
            region = (VisuRectangle)region.__getDeepCopy(GlobalContext);
            // Only the top clip is removed; the region argument is copied and then not used.
            this.ElementStack.Discard(GlobalContext);
        }

        public virtual void SetElements(IVisualElementIEC[] elements, short Count, short[] selection, IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            IVisuContainerVisitor visitor = null;
            IVisuElementProvider provider = null;
            bool visible = false;
            bool active = false;
            IVisualElementIEC element = null;
            BitBuffer selectionBits = new BitBuffer(GlobalContext);
            short childCount = 0;
            IVisualElementIEC[] children = null;
            if (elements != global.Visuelembase.Elements.Null && Count > 0)
            {
                // This wraps the caller's selection array with one bit per element. For a null
                // selection, the null check below keeps ReadBit from being reached.
                selectionBits.SetBuffer(selection, Count, GlobalContext);
                for (short i = 0; i <= Count - 1; i++)
                {
                    element = elements[i];
                    // Container visitors are called before the visibility test, so hidden or
                    // inactive elements still get VisitContainer.
                    if ((visitor = element as IVisuContainerVisitor) != null)
                    {
                        visitor.VisitContainer(this, GlobalContext);
                    }
                    BoolWrapper visibleWrapper = new BoolWrapper(false);
                    BoolWrapper activeWrapper = new BoolWrapper(false);
                    global.Visuelembase.GetElementStates(element, visibleWrapper, activeWrapper, GlobalContext);
                    visible = visibleWrapper.value;
                    active = activeWrapper.value;
                    if (visible && active)
                    {
                        if (!(selection == global.Visuelembase.Elements.Null))
                        {
                            BoolWrapper fullByte = new BoolWrapper(false);
                            // ReadBit numbers from the lowest bit, so element i's flag is bit i %
                            // 8 of entry i / 8; element 9, for instance, is the second-lowest bit
                            // of entry 1.
                            bool selected = selectionBits.ReadBit(i, fullByte, GlobalContext);
                            if (selected)
                            {
                                // Flag 128 and the element's surrounding rectangle become a redraw
                                // request through FindElementIndex and InvalidateRegion, which
                                // also updates the painter.
                                this.FindElementIndex(128L, (VisuRectangle)(object)element.GetSurroundingRect(GlobalContext), GlobalContext);
                            }
                        }
                        if ((provider = element as IVisuElementProvider) != null)
                        {
                            ShortWrapper childCountWrapper = new ShortWrapper((short)0);
                            children = provider.GetElementsByCount(childCountWrapper, GlobalContext);
                            childCount = childCountWrapper.value;
                            // Only the direct children the provider returns are checked here, and
                            // only those that are container visitors are called back.
                            for (short j = 0; j <= childCount - 1; j++)
                            {
                                if ((visitor = children[j] as IVisuContainerVisitor) != null)
                                {
                                    visitor.VisitContainer(this, GlobalContext);
                                }
                            }
                        }
                    }
                }
            }
        }

        public virtual bool SetScale(float scale, float maxScale, IGlobalContext GlobalContext)
        {
            bool SetScale = default(bool);
            return SetScale;
        }

        public virtual void SetRegion(VisuRectangle region, IGlobalContext GlobalContext)
        {
            region = (VisuRectangle)region.__getDeepCopy(GlobalContext);
            this.Painter.UpdatePointPair(region, GlobalContext);
            // The pushed copy becomes the clip for later InvalidateRegion calls until
            // RefreshRegion discards it; once 11 regions are nested, RectStack.Push leaves the
            // stack unchanged.
            this.ElementStack.Push(region, GlobalContext);
        }

        public virtual int NextIndex(IGlobalContext GlobalContext)
        {
            int NextIndex = default(int);
            // The first call returns 1. When the short counter passes 32767 it turns negative and
            // is reset to 0, so numbers run 1 to 32767, then 0, 1 and onward.
            this.Counter++;
            if (this.Counter < 0)
            {
                this.Counter = 0;
            }
            NextIndex = this.Counter;
            return NextIndex;
        }

        public virtual void ClearElements(IGlobalContext GlobalContext)
        {
            this.Changed = true;
        }

        public virtual int FindElementIndex(long flags, VisuRectangle region, IGlobalContext GlobalContext)
        {
            region = (VisuRectangle)region.__getDeepCopy(GlobalContext);
            int FindElementIndex = default(int);
            // updatePainter is passed as true, so the painter gets the region first; the result is
            // InvalidateRegion's request number, or -1 without a handler.
            FindElementIndex = this.InvalidateRegion(flags, region, true, GlobalContext);
            return FindElementIndex;
        }

        public virtual bool Draw(ClientData2 clientData, IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            bool result = default(bool);
            IVisualElementIEC[] elements = null;
            short count = 0;
            // The handler is attached before the null check on visualisation, so Detach below has
            // a handler to execute even when visualisation is null.
            this.AttachHandler(clientData.PaintBuffer, clientData.GlobalData.DrawingContext, GlobalContext);
            if (!((object)visualisation == global.Visuelembase.Elements.Null))
            {
                if (!((object)global.Visuelembase.Clients.Session == global.Visuelembase.Elements.Null))
                {
                    // The session draws before (false) and after (true) the element walk, each
                    // time only if a session exists.
                    global.Visuelembase.Clients.Session.DrawInstance(visualisation, clientData, false, this, GlobalContext);
                }
                this.PrepareDraw(clientData, visualisation, GlobalContext);
                ShortWrapper countWrapper = new ShortWrapper((short)0);
                // The count comes back through the wrapper and bounds the walk in SetElements.
                elements = visualisation.GetElementArray(countWrapper, GlobalContext);
                count = countWrapper.value;
                this.InsertElements(elements, count, visualisation, GlobalContext);
                if (!((object)global.Visuelembase.Clients.Session == global.Visuelembase.Elements.Null))
                {
                    global.Visuelembase.Clients.Session.DrawInstance(visualisation, clientData, true, this, GlobalContext);
                }
            }
            // The result is the handler's Execute outcome. Afterwards no handler remains, so
            // InvalidateRegion returns -1 until the next Draw.
            result = this.Detach(GlobalContext);
            return result;
        }

        public virtual bool Detach(IGlobalContext GlobalContext)
        {
            __GlobalContext global = (__GlobalContext)GlobalContext;
            bool Detach = default(bool);
            // Requires CurrentHandler to be set, as AttachHandler does at the start of Draw.
            Detach = this.CurrentHandler.Execute(GlobalContext);
            this.Changed = false;
            this.CurrentHandler = null;
            return Detach;
        }

        public virtual void PrepareDraw(ClientData2 clientData, IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
        }
    }
}
