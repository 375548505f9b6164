// Stand-in for the host's external methods (IRequiredExternalMethods and its later versions 2 to
// 7): dynamic texts from in-memory text lists per language, printf-style formatting of online
// variables and of values, any value to string, write-if-valid honouring the input checks (a min or
// max that names a variable is resolved through the online manager), error texts, one dialog
// interface object per dialog, and the runtime clock's date conversions (milliseconds or seconds
// since 1970-01-01 UTC to a date and back).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;

namespace HostStandIn
{
    public class ExternalMethods : IRequiredExternalMethods, IRequiredExternalMethods2, IRequiredExternalMethods3, IRequiredExternalMethods4, IRequiredExternalMethods5, IRequiredExternalMethods6, IRequiredExternalMethods7
    {
        /// <summary>Texts by language, then by text list and id. The language "" holds the default texts.</summary>
        public readonly Dictionary<string, Dictionary<string, Dictionary<string, string>>> Texts = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<long, string> ErrorTexts = new Dictionary<long, string>();
        private readonly Dictionary<IVisualisationDialogIEC, DialogInterface> _dialogInterfaces = new Dictionary<IVisualisationDialogIEC, DialogInterface>();
        public string Language = "";
        /// <summary>The host's online manager, through which a min or max that names a variable is resolved.</summary>
        public IVisuOnlineManager Online;

        public void AddText(string language, string textList, string id, string text)
        {
            Dictionary<string, Dictionary<string, string>> lists;
            if (!Texts.TryGetValue(language, out lists)) Texts[language] = lists = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> list;
            if (!lists.TryGetValue(textList, out list)) lists[textList] = list = new Dictionary<string, string>();
            list[id] = text;
        }

        /// <summary>IEC text buffers end at the first NUL.</summary>
        public static string Str(char[] buffer)
        {
            if (buffer == null) return "";
            int end = Array.IndexOf(buffer, '\0');
            return new string(buffer, 0, end < 0 ? buffer.Length : end);
        }

        private string Lookup(string language, string textList, string id)
        {
            Dictionary<string, Dictionary<string, string>> lists;
            Dictionary<string, string> list;
            string text;
            if (Texts.TryGetValue(language, out lists) && lists.TryGetValue(textList, out list) && list.TryGetValue(id, out text))
                return text;
            return null;
        }

        public string DynamicTextGetTextW(char[] textList, char[] textId)
        {
            return Lookup(Language, Str(textList), Str(textId)) ?? DynamicTextGetDefaultTextW(textList, textId);
        }

        public string DynamicTextGetDefaultTextW(char[] textList, char[] textId)
        {
            return Lookup("", Str(textList), Str(textId)) ?? "";
        }

        public bool DynamicTextChangeLanguage(string language)
        {
            if (language == null || !Texts.ContainsKey(language)) return false;
            Language = language;
            return true;
        }

        public string DynamicTextGetCurrentLanguage() { return Language; }

        public short GetNumberOfEntriesOfTextlist(string textList)
        {
            Dictionary<string, Dictionary<string, string>> lists;
            Dictionary<string, string> list;
            return (short)(Texts.TryGetValue("", out lists) && lists.TryGetValue(textList, out list) ? list.Count : 0);
        }

        public int[] GetUsedTextids(string textList)
        {
            List<int> ids = new List<int>();
            Dictionary<string, Dictionary<string, string>> lists;
            Dictionary<string, string> list;
            int id;
            if (Texts.TryGetValue("", out lists) && lists.TryGetValue(textList, out list))
                foreach (string key in list.Keys)
                    if (int.TryParse(key, out id)) ids.Add(id);
            return ids.ToArray();
        }

        public char[] Visu_FctPrintfForVisuStringConverted(char[] format, IVisuOnlineVariable variable, IGlobalContext GlobalContext)
        {
            object value = variable != null && variable.IsGood(GlobalContext) ? variable.GetValue(GlobalContext) : null;
            return Terminated(value == null ? Str(format) : Printf(Str(format), value));
        }

        public string Visu_FctAnyToStringConverted(IVisuOnlineVariable variable, IGlobalContext GlobalContext)
        {
            return variable != null && variable.IsGood(GlobalContext) ? variable.GetValueAsString(GlobalContext) : "";
        }

        public char[] Visu_FctBufferPrintfRealConverted(char[] format, float value)
        {
            return Terminated(Printf(Str(format), value));
        }

        public bool Printf(char[] destination, char[] format, object argument, long argumentCount)
        {
            string text = argumentCount > 0 ? Printf(Str(format), argument) : Str(format);
            if (destination == null || destination.Length == 0) return false;
            int count = Math.Min(text.Length, destination.Length - 1);
            text.CopyTo(0, destination, 0, count);
            destination[count] = '\0';
            return count == text.Length;
        }

        /// <summary>
        /// Writes the input when it parses for the variable's type, the type holds it and it lies
        /// within the checks' bounds (and maximum length); 0 when written, 1 when refused.
        /// </summary>
        public short Visu_FctWriteValueIfValidConverted(string value, IVisuOnlineVariable variable, IVisu_InputChecks inputChecks, IGlobalContext GlobalContext)
        {
            if (variable == null || !variable.IsGood(GlobalContext) || value == null) return 1;
            object current = variable.GetValue(GlobalContext);
            string min = inputChecks == null ? "" : Str(inputChecks.Get_pmin());
            string max = inputChecks == null ? "" : Str(inputChecks.Get_pmax());
            IVisu_InputChecks2 checks2 = inputChecks as IVisu_InputChecks2;
            if (current is string)
            {
                if (checks2 != null && checks2.Get_dimaxlen() > 0 && value.Length > checks2.Get_dimaxlen()) return 1;
                variable.WriteValueAsString(value, GlobalContext);
                return 0;
            }
            if (current is bool)
            {
                string text = value.Trim().ToUpperInvariant();
                if (text != "TRUE" && text != "FALSE" && text != "0" && text != "1") return 1;
                variable.WriteValueAsDouble(text == "TRUE" || text == "1" ? 1.0 : 0.0, GlobalContext);
                return 0;
            }
            double number;
            if (!double.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return 1;
            double? low = Bound(min, GlobalContext), high = Bound(max, GlobalContext);
            if (low != null && number < low || high != null && number > high) return 1;
            try { variable.WriteValueAsDouble(number, GlobalContext); } catch (OverflowException) { return 1; }
            return 0;
        }

        /// <summary>A bound is a number or the name of a variable, resolved through the online manager; null when it gives none.</summary>
        private double? Bound(string bound, IGlobalContext GlobalContext)
        {
            double number;
            if (bound.Trim() == "") return null;
            if (double.TryParse(bound, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
            IVisuOnlineVariable variable = Online == null ? null : Online.RegisterVariable(null, bound, GlobalContext);
            return variable != null && variable.IsGood(GlobalContext) ? variable.GetValueAsDouble(GlobalContext) : (double?)null;
        }

        public char[] Visu_FctGetErrorTextConverted(long errorCode)
        {
            string text;
            return Terminated(ErrorTexts.TryGetValue(errorCode, out text) ? text : "");
        }

        public IDialogInterface Visu_FctGetDialogInterfaceConverted(IVisualisationDialogIEC dialog)
        {
            DialogInterface result;
            if (dialog == null) return null;
            if (!_dialogInterfaces.TryGetValue(dialog, out result)) _dialogInterfaces[dialog] = result = new DialogInterface();
            return result;
        }

        public char[] Visu_FctBufferPrintf_LRealConverted(char[] format, double value)
        {
            return Terminated(Printf(Str(format), value));
        }

        /// <summary>The clock's high-resolution time: milliseconds since 1970-01-01 UTC. 0 is the runtime's OK.</summary>
        public long SysTimeRtcConvertHighResToDate(LongWrapper highResTime, ISysTimeDate date)
        {
            return VisuFctConvertHighResToDate(highResTime.value, date);
        }

        public long VisuFctConvertHighResToDate(long highResTime, ISysTimeDate date)
        {
            return ToDate(DateTime.UnixEpoch.AddMilliseconds(highResTime), date);
        }

        public long VisuFctSysTimeRtcConvertUtcToDate(long utcTime, ISysTimeDate date)
        {
            return ToDate(DateTime.UnixEpoch.AddSeconds(utcTime), date);
        }

        public long VisuFctConvertDateToHighRes(ISysTimeDate3 date)
        {
            DateTime time = new DateTime(date.Get_wyear(), date.Get_wmonth(), date.Get_wday(), date.Get_whour(), date.Get_wminute(), date.Get_wsecond(), date.Get_wmilliseconds(), DateTimeKind.Utc);
            return (long)(time - DateTime.UnixEpoch).TotalMilliseconds;
        }

        private static long ToDate(DateTime time, ISysTimeDate date)
        {
            date.Set_wyear(time.Year); date.Set_wmonth(time.Month); date.Set_wday(time.Day);
            date.Set_whour(time.Hour); date.Set_wminute(time.Minute); date.Set_wsecond(time.Second); date.Set_wmilliseconds(time.Millisecond);
            return 0;
        }

        private static char[] Terminated(string text) { return (text + "\0").ToCharArray(); }

        /// <summary>
        /// C printf for one argument: %[flags][width][.precision]conversion with d i u x X o f F e E
        /// g G s c; %% prints a percent sign.
        /// </summary>
        public static string Printf(string format, object value)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            bool used = false;
            while (i < format.Length)
            {
                char c = format[i++];
                if (c != '%') { sb.Append(c); continue; }
                if (i < format.Length && format[i] == '%') { sb.Append('%'); i++; continue; }
                // The # flag is read but has no effect here, unlike C, where %#x prints a 0x
                // prefix for a nonzero value, %#o a leading 0, and %#g keeps trailing zeros.
                string flags = "";
                while (i < format.Length && "-+ 0#".IndexOf(format[i]) >= 0) flags += format[i++];
                int width = 0, precision = -1;
                while (i < format.Length && char.IsDigit(format[i])) width = width * 10 + (format[i++] - '0');
                if (i < format.Length && format[i] == '.') { i++; precision = 0; while (i < format.Length && char.IsDigit(format[i])) precision = precision * 10 + (format[i++] - '0'); }
                while (i < format.Length && "hlLqjzt".IndexOf(format[i]) >= 0) i++;
                if (i >= format.Length) break;
                char conv = format[i++];
                string body = used ? "" : Convert1(conv, flags, precision, value);
                used = true;
                bool negative = body.StartsWith("-");
                if (body.Length < width)
                {
                    if (flags.Contains("-")) body = body.PadRight(width);
                    else if (flags.Contains("0") && "diuxXofFeEgG".IndexOf(conv) >= 0)
                        body = negative ? "-" + body.Substring(1).PadLeft(width - 1, '0') : body.PadLeft(width, '0');
                    else body = body.PadLeft(width);
                }
                sb.Append(body);
            }
            return sb.ToString();
        }

        private static string Convert1(char conv, string flags, int precision, object value)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            double number = value is bool ? ((bool)value ? 1 : 0) : value is string ? ParseOrZero((string)value) : Convert.ToDouble(value, inv);
            string sign = flags.Contains("+") && number >= 0 ? "+" : flags.Contains(" ") && number >= 0 ? " " : "";
            switch (conv)
            {
                // For d, i, u, x, X and o, a precision sets no minimum digit count here, unlike C,
                // where %.3d of 5 prints 005.
                case 'd': case 'i': return sign + ((long)Math.Truncate(number)).ToString(inv);
                case 'u': return ((ulong)(long)Math.Truncate(number)).ToString(inv);
                case 'x': return ((long)Math.Truncate(number)).ToString("x", inv);
                case 'X': return ((long)Math.Truncate(number)).ToString("X", inv);
                case 'o': return Convert.ToString((long)Math.Truncate(number), 8);
                case 'f': case 'F': return sign + number.ToString("F" + (precision < 0 ? 6 : precision), inv);
                case 'e': case 'E':
                    {
                        string s = number.ToString((conv == 'e' ? "e" : "E") + (precision < 0 ? 6 : precision), inv);
                        // C prints at least two exponent digits, .NET three.
                        int at = s.IndexOfAny(new[] { 'e', 'E' });
                        string exp = s.Substring(at + 2).TrimStart('0').PadLeft(2, '0');
                        return sign + s.Substring(0, at + 2) + exp;
                    }
                case 'g': case 'G': return sign + number.ToString((conv == 'g' ? "g" : "G") + (precision < 0 ? 6 : Math.Max(precision, 1)), inv);
                case 'c': return ((char)(int)number).ToString();
                default: return precision >= 0 && OnlineVariable.Format(value).Length > precision ? OnlineVariable.Format(value).Substring(0, precision) : OnlineVariable.Format(value);
            }
        }

        private static double ParseOrZero(string text)
        {
            double number;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0.0;
        }
    }

    /// <summary>The dialog interface that the host hands out for a dialog: an object the dialog reads and writes.</summary>
    public class DialogInterface : IDialogInterface
    {
    }
}
