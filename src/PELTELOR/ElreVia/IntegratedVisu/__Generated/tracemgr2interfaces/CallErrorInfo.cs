/*
 * Carries an error record with a numeric code, method and action identifiers and a character array
 * of extra text, filled through setters for the IVisuStructElementCallError interface. The same
 * file also defines ShortCodeSet.
 */
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.tracemgr2interfaces
{
    public class CallErrorInfo : PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuStructElementCallError   
    { 
        public long ErrorCode = 0;
        public short ErrorMethod = 0;
        public short ErrorAction = 0;
        public char[] AdditionalInfo = null;
        public CallErrorInfo(IGlobalContext GlobalContext)
        { 
var CScontext = (__GlobalContext)GlobalContext;
            this.Reset(false, false, GlobalContext);
        } 
    
        /// <summary>
        /// Zeroes the three numbers but leaves AdditionalInfo as it is; on a new instance it stays
        /// null.
        /// </summary>
        public virtual void __init(IGlobalContext GlobalContext)
        {
var CScontext = (__GlobalContext)GlobalContext;
            this.ErrorCode = 0;
            this.ErrorMethod = 0;
            this.ErrorAction = 0;
        } 
    
        /// <summary>
        /// The copy is made with the context constructor, so it is reset first and then overwritten
        /// by __MOVE.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        { 
var CScontext = (__GlobalContext)GlobalContext;
            CallErrorInfo copy = new CallErrorInfo(GlobalContext);
            copy.__MOVE(this, GlobalContext);
            return copy;
        } 
    
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        { 
            CallErrorInfo source = (CallErrorInfo)obj;
            this.ErrorCode = (long)(source.ErrorCode);
            this.ErrorMethod = (short)(source.ErrorMethod);
            this.ErrorAction = (short)(source.ErrorAction);
            // Copies the array reference, so the original and the copy share one AdditionalInfo
            // array, and a change to its characters shows in both.
            this.AdditionalInfo = source.AdditionalInfo;
        } 
    

        /// <summary>
        /// Both flags are ignored; always returns false.
        /// </summary>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) 
        { 
            this.__init(GlobalContext);
            bool result = false;
            return result;
        } 
    
        public void Set_udierrcode(long udierrcode){ this.ErrorCode = udierrcode; }
        public void Set_ierrormethod(short ierrormethod){ this.ErrorMethod = ierrormethod; }
        public void Set_ierroraction(short ierroraction){ this.ErrorAction = ierroraction; }
        public void Set_sadditionalerrorinfo(char[] sadditionalerrorinfo){ this.AdditionalInfo = sadditionalerrorinfo; }
    } 
} 
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.tracemgr2interfaces
{
    /// <summary>
    /// Eleven named shorts, Index0 to Index10, each equal to its number; the class holds no state.
    /// </summary>
    public class ShortCodeSet 
    {
        public const short Index0 = ((short)0);
        public const short Index1 = ((short)1);
        public const short Index2 = ((short)2);
        public const short Index3 = ((short)3);
        public const short Index4 = ((short)4);
        public const short Index5 = ((short)5);
        public const short Index6 = ((short)6);
        public const short Index7 = ((short)7);
        public const short Index8 = ((short)8);
        public const short Index9 = ((short)9);
        public const short Index10 = ((short)10);
        public ShortCodeSet()
        {
        }
    } 
} 
