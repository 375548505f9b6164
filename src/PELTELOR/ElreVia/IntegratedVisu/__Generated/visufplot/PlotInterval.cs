/*
 * Holds two float values, X and Y, in a class that implements IVisuStructInterval. The constructor
 * that takes a context calls Prepare, which calls __init to set both fields to zero. The
 * parameterless constructor leaves them at the float default, which is also zero. __getDeepCopy
 * creates an instance with the parameterless constructor and fills it through __MOVE, which copies
 * X and Y from the source.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot
{
    using __Predefined;

    using PELTELOR.ElreVia.ConvertedIECCode;

    using PELTELOR.ElreVia.IntegratedVisu.__Generated;

    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot;

    using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;

    public class PlotInterval : PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot.IVisuStructInterval
    {

        /// <summary>
        /// REAL
        /// </summary>
        public float X;

        /// <summary>
        /// REAL
        /// </summary>
        public float Y;


        public PlotInterval(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __CONTEXTVAR = ((__GlobalContext)(GlobalContext));
            Prepare(false, false, GlobalContext);
        }

        public PlotInterval()
        {
        }

        public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __CONTEXTVAR = ((__GlobalContext)(GlobalContext));
            this.X = 0;
            this.Y = 0;
        }

        public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __CONTEXTVAR = ((__GlobalContext)(GlobalContext));
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval deepcopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval();
            deepcopy.__MOVE(this, GlobalContext);
            return deepcopy;
        }

        public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // The cast throws InvalidCastException if obj is not a PlotInterval, and a null obj
            // fails with NullReferenceException on the next line.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval Src = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visufplot.PlotInterval)(obj));
            this.X = Src.X;
            this.Y = Src.Y;
        }

        /// <summary>
        /// Both flags are ignored and the result is always false; the only effect is resetting X
        /// and Y through __init.
        /// </summary>
        public virtual bool Prepare(bool initRetains, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);
            bool ReturnArmVar = false;
            return ReturnArmVar;
        }
    }
}
