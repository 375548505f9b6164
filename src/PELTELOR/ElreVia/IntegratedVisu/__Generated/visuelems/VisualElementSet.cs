/*
 * Holds an array of visual elements, an array of short codes and an element count, and resets all
 * three on construction, because the constructor calls Activate, which calls __init. __getDeepCopy
 * builds a new instance and then uses __MOVE to copy the field values into it, so the copy refers
 * to the same array objects as its source.
 */
using _3SConverted = PELTELOR.ElreVia.ConvertedIECCode;
using _3SVisuGenerated = PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems
{
    public class VisualElementSet
    {
        public _3SVisuGenerated.IVisualElementIEC[] VisualElements;
        public short[] Codes;
        public short ElementCount;

        public VisualElementSet(_3SConverted.IGlobalContext GlobalContext) {
            var context = (__GlobalContext)GlobalContext;
            Activate(false, false, GlobalContext);
        }

        public virtual void __init(_3SConverted.IGlobalContext GlobalContext) {
            var context = (__GlobalContext)GlobalContext;
            // Both arrays become null and the count becomes zero; nothing is allocated here.
            VisualElements = default(_3SVisuGenerated.IVisualElementIEC[]);
            Codes = default(short[]);
            ElementCount = 0;
        }

        public virtual object __getDeepCopy(_3SConverted.IGlobalContext GlobalContext) {
            var context = (__GlobalContext)GlobalContext;
            VisualElementSet copy = new VisualElementSet(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        }

        public virtual void __MOVE(object obj, _3SConverted.IGlobalContext GlobalContext) {
            // The cast throws InvalidCastException when obj is not a VisualElementSet.
            VisualElementSet source = (VisualElementSet)obj;
            VisualElements = source.VisualElements;
            Codes = source.Codes;
            ElementCount = source.ElementCount;
        }

        /// <summary>
        /// Re-initialises every field through __init and always returns false.
        /// </summary>
        public virtual bool Activate(bool initRetains, bool inCopyCode, _3SConverted.IGlobalContext GlobalContext) {
            __init(GlobalContext);
            bool result = false;
            return result;
        }
    }
}
