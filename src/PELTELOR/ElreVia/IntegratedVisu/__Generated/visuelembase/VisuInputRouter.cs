/*
 * Routes mouse events from a client to registered handlers and keeps track of the objects it has
 * been visited with. Each Visit... method stores its argument in one slot (PrimaryHandler,
 * Renderer, SceneHandler, NextRouter or CurrentTarget), replaces any earlier value, and returns
 * whether that slot was already filled. DispatchCommand turns mouse move, down and up events into
 * unbind and bind calls on SceneHandler, using a position mapped through the client's drawing
 * context. AdjustValue, TryHandleRange and ForwardToNext pass work to the other slots. Each
 * forward is skipped when its slot is Null.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
 
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    public class VisuInputRouter :
        PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuElementVisitor
    {
 
        /// <summary>
        /// Filled by VisitIndexCounter and used by AdjustValue to compute an index range.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuIndexCounter PrimaryHandler;
        /// <summary>
        /// Filled by VisitValueChanger and used by TryHandleRange.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuValueChanger Renderer;
        /// <summary>
        /// Filled by VisitBindingHandler; DispatchCommand sends mouse events to it.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuBindingHandler SceneHandler;
        /// <summary>
        /// Filled by VisitInputRouter and used by ForwardToNext.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuInputRouter NextRouter;
        /// <summary>
        /// Set only by VisitTransform and read only by HasTarget; no routing method uses it.
        /// </summary>
        public IVisuTransformHandler CurrentTarget;
 
        public VisuInputRouter(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            this.PrepareState(false,false, GlobalContext);
        }
 
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            // All slots start empty, so until visitors register handlers, DispatchCommand returns
            // false and the forwarding methods do nothing.
            PrimaryHandler = null;
            Renderer = null;
            SceneHandler = null;
            NextRouter = null;
            CurrentTarget = null;
        } // __init
 
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            VisuInputRouter CopyObject = new VisuInputRouter(GlobalContext);
            CopyObject.__MOVE(this, GlobalContext) ;
            return CopyObject;
        } // __get_deep_copy
 
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            VisuInputRouter __CastObj = (VisuInputRouter) obj;
            // Slots are copied by reference, so a copy shares its handlers with the original.
            PrimaryHandler = __CastObj.PrimaryHandler;
            Renderer = __CastObj.Renderer;
            SceneHandler = __CastObj.SceneHandler;
            NextRouter = __CastObj.NextRouter;
            CurrentTarget = __CastObj.CurrentTarget;
        } // __move
 
        public virtual bool PrepareState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool ret = (bool)false;
            return ret;
        }
 
        /// <summary>
        /// Returns the handler's answer for the three mouse kinds, and false for any other kind or
        /// when no SceneHandler is registered. A move unbinds, a press binds with false and a
        /// release binds with true, each passing 0 as the second argument.
        /// </summary>
        public virtual bool DispatchCommand(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent visuEvent, ClientData2 clientData, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            bool ret = (bool)false;
            // Compared against Elements.Null rather than null, as every slot check in this class
            // is.
            if (SceneHandler != __Global.Visuelembase.Elements.Null)
            {
                if (visuEvent.Kind == __Global.Cmpvisuhandler.HandlerConstants.EventMouseMove)
                {
                    // ComputePosition reads clientData, so clientData must be non-null for the
                    // handled kinds.
                    ret = SceneHandler.UnbindValue(this.ComputePosition(visuEvent, clientData, GlobalContext), clientData, GlobalContext);
                }
                else
                {
                    if (visuEvent.Kind == __Global.Cmpvisuhandler.HandlerConstants.EventMouseDown)
                    {
                        ret = SceneHandler.BindValue((bool)false, (System.Int16)0, this.ComputePosition(visuEvent, clientData, GlobalContext), clientData, GlobalContext);
                    }
                    else
                    {
                        if (visuEvent.Kind == __Global.Cmpvisuhandler.HandlerConstants.EventMouseUp)
                        {
                            ret = SceneHandler.BindValue((bool)true, (System.Int16)0, this.ComputePosition(visuEvent, clientData, GlobalContext), clientData, GlobalContext);
                        } // if
                    } // if
                } // if
            } // if
            return ret;
        } // DispatchCommand
 
        public virtual System.Boolean VisitTransform(IVisuTransformHandler transform, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            bool hadPrevious = false;
            // The return value reports whether an earlier target was replaced: the first call
            // returns false and a second call returns true.
            hadPrevious = (CurrentTarget != __Global.Visuelembase.Elements.Null);
            CurrentTarget = transform;
            
            return hadPrevious;
        } // VisitTransform
 
        /// <summary>
        /// index works as an in-out argument: its value is copied into a temporary wrapper, the
        /// handler updates that wrapper, and the result is copied back. With a null index the
        /// handler still runs on a new wrapper, and its result is dropped.
        /// </summary>
        public virtual void AdjustValue(ShortWrapper index, System.Int16 lower, System.Int16 upper, ClientData2 clientData, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            if (PrimaryHandler != __Global.Visuelembase.Elements.Null)
            {
                ShortWrapper __tmpRef_index = new ShortWrapper();
                if (null != index)
                {
                    __tmpRef_index.value = index.value;
                }
                // lower and upper are passed through unchanged; the handler alone decides the
                // resulting index.
                PrimaryHandler.ComputeIndexRange(__tmpRef_index, lower, upper, clientData, GlobalContext);
                if (null != index)
                {
                    index.value = __tmpRef_index.value;
                }
            } // if
        } // AdjustValue
 
        /// <summary>
        /// Returns false when no Renderer is registered; otherwise returns the Renderer's
        /// SetRangeValue result.
        /// </summary>
        public virtual System.Boolean TryHandleRange(System.Boolean flag, System.Int64 startValue, System.Int64 endValue, ClientData2 clientData, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            bool handled = false;
            if (Renderer != __Global.Visuelembase.Elements.Null)
            {
                handled = Renderer.SetRangeValue(flag, startValue, endValue, clientData, GlobalContext);
            } // if
            return handled;
        } // TryHandleRange
 
        public virtual System.Boolean VisitIndexCounter(IVisuIndexCounter indexCounter, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            bool hadPrevious = false;
            hadPrevious = (PrimaryHandler != __Global.Visuelembase.Elements.Null);
            PrimaryHandler = indexCounter;
            
            return hadPrevious;
        } // VisitIndexCounter
 
        /// <summary>
        /// GetEventPosition gives the event position, which the client's
        /// DrawingContext.TransformPoint then maps. The VisuPoint created first is discarded by
        /// that assignment.
        /// </summary>
        public virtual VisuPoint ComputePosition(VisuEvent visuEvent, ClientData2 clientData, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            VisuPoint ret = new VisuPoint(GlobalContext);
            ret = clientData.GlobalData.DrawingContext.TransformPoint(__Global.Visuelembase.GetEventPosition(visuEvent, GlobalContext), GlobalContext);
            return ret;
        }
 
        /// <summary>
        /// Passes the event unchanged to the next router's RouteInput; nothing here reports whether
        /// it was handled.
        /// </summary>
        public virtual void ForwardToNext (VisuEvent visuEvent, ClientData2 clientData, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            if (NextRouter != __Global.Visuelembase.Elements.Null)
            {
                NextRouter.RouteInput(visuEvent, clientData, GlobalContext);
            } // if
        } // ForwardToNext
 
        public virtual System.Boolean VisitValueChanger(IVisuValueChanger valueChanger, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            bool hadPrevious = false;
            hadPrevious = (Renderer != __Global.Visuelembase.Elements.Null);
            Renderer = valueChanger;
            
            return hadPrevious;
        } // VisitValueChanger
 
        public virtual System.Boolean VisitBindingHandler(IVisuBindingHandler bindingHandler, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            bool hadPrevious = false;
            hadPrevious = (SceneHandler != __Global.Visuelembase.Elements.Null);
            SceneHandler = bindingHandler;
            
            return hadPrevious;
        } // VisitBindingHandler

        /// <summary>
        /// Always returns false and ignores its arguments.
        /// </summary>
        public virtual System.Boolean Evaluate(VisuEvent command, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, IGlobalContext GlobalContext)
        {
            bool ret = false;
            return ret;
        } // Evaluate

        /// <summary>
        /// True once VisitTransform has stored a non-Null target.
        /// </summary>
        public virtual System.Boolean HasTarget(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            bool result = false;
            bool hasTarget = false;
            hasTarget = (CurrentTarget != __Global.Visuelembase.Elements.Null);
            result = hasTarget;
            return result;
        } // HasTarget

        public virtual System.Boolean VisitInputRouter(IVisuInputRouter inputRouter, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            bool hadPrevious = false;
            hadPrevious = (NextRouter != __Global.Visuelembase.Elements.Null);
            NextRouter = inputRouter;
            
            return hadPrevious;
        } // VisitInputRouter
 
        /// <summary>
        /// Does nothing; the slots stay filled after it runs.
        /// </summary>
        public virtual void Finish(IGlobalContext GlobalContext)
        {
        }
    } // VisuInputRouter
} // PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
