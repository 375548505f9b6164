/*
 * Holds a date and time as nine integer fields and exposes seven of them through get/set pairs for
 * the ISysTimeDate interfaces. The context constructor clears every field through Reset and
 * __init, while the parameterless one relies on the zero initialisers. __getDeepCopy builds a new
 * instance with the parameterless constructor and fills it through __MOVE, which copies all nine
 * fields, including the two spare ones that have no accessors.
 */
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.systimertc
{
    public class SystemTimeDate : PELTELOR.ElreVia.VisuGenerated.ISysTimeDate3, PELTELOR.ElreVia.VisuGenerated.ISysTimeDate2, PELTELOR.ElreVia.VisuGenerated.ISysTimeDate  
    { 
        /// <summary>
        /// There are no range checks: any int is stored as given, and FormatTime masks the values
        /// it reads to 16 bits.
        /// </summary>
        public int Year = 0;
        public int Month = 0;
        public int Day = 0;
        public int Hour = 0;
        public int Minute = 0;
        public int Second = 0;
        public int Millisecond = 0;
        public int SpareFieldK = 0;
        public int SpareFieldL = 0;
        public SystemTimeDate(IGlobalContext GlobalContext)
        { 
var CScontext = (__GlobalContext)GlobalContext;
            this.Reset(false, false, GlobalContext);
        } 
    
        public SystemTimeDate()
        {
        } 
    
        public virtual void __init(IGlobalContext GlobalContext)
        {
var CScontext = (__GlobalContext)GlobalContext;
            this.Year = 0;
            this.Month = 0;
            this.Day = 0;
            this.Hour = 0;
            this.Minute = 0;
            this.Second = 0;
            this.Millisecond = 0;
            this.SpareFieldK = 0;
            this.SpareFieldL = 0;
        } 
    
        /// <summary>
        /// FormatTime uses this to format from a separate object.
        /// </summary>
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        { 
var CScontext = (__GlobalContext)GlobalContext;
            SystemTimeDate copy = new SystemTimeDate();
            copy.__MOVE(this, GlobalContext);
            return copy;
        } 
    
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        { 
            SystemTimeDate source = (SystemTimeDate)obj;
            this.Year = (int)(source.Year);
            this.Month = (int)(source.Month);
            this.Day = (int)(source.Day);
            this.Hour = (int)(source.Hour);
            this.Minute = (int)(source.Minute);
            this.Second = (int)(source.Second);
            this.Millisecond = (int)(source.Millisecond);
            this.SpareFieldK = (int)(source.SpareFieldK);
            this.SpareFieldL = (int)(source.SpareFieldL);
        } 
    

        /// <summary>
        /// Both flags are ignored; every field is zeroed and the method always returns false.
        /// </summary>
        public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) 
        { 
            this.__init(GlobalContext);
            bool result = false;
            return result;
        } 
    
        /// <summary>
        /// The accessor names differ from the field names: wyear maps to Year, wmilliseconds to
        /// Millisecond, and so on.
        /// </summary>
        public void Set_wyear(int wyear){ this.Year = wyear; }
        public int Get_wyear(){ return this.Year; }
        public void Set_wmonth(int wmonth){ this.Month = wmonth; }
        public int Get_wmonth(){ return this.Month; }
        public void Set_wday(int wday){ this.Day = wday; }
        public int Get_wday(){ return this.Day; }
        public void Set_whour(int whour){ this.Hour = whour; }
        public int Get_whour(){ return this.Hour; }
        public void Set_wminute(int wminute){ this.Minute = wminute; }
        public int Get_wminute(){ return this.Minute; }
        public void Set_wsecond(int wsecond){ this.Second = wsecond; }
        public int Get_wsecond(){ return this.Second; }
        public void Set_wmilliseconds(int wmilliseconds){ this.Millisecond = wmilliseconds; }
        public int Get_wmilliseconds(){ return this.Millisecond; }
    } 
} 
