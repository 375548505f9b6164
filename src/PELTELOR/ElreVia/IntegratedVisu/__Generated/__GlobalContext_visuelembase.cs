/*
 * Holds shared string constants for the visualization global context and the __Visuelembase
 * partial class, whose methods write log entries, convert UTC time and transform colors. Every
 * method takes the IGlobalContext, casts it to __GlobalContext and reaches sibling members through
 * __gc.Visuelembase, so the context passed in must be that concrete type. The logging methods
 * chain: WriteVarLog3 joins two parts and calls WriteVarLog2, which joins two parts again and
 * calls WriteVarLog, the only one of them that writes through Cmplog. ColorAdd splits a color with
 * ColorRgbaToHls, scales its lightness by a brightness value and rebuilds it with ColorHlsToRgba,
 * which uses HueToRgbValue for each channel.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

// ReSharper disable once CheckNamespace
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated {
    public partial class __GlobalContext : IGlobalContext3, IGlobalContext2, IVisuGlobalContextAccess3, IVisuGlobalContextAccess2, IVisuGlobalContextAccess, IVisuGlobalContextProxy6, IVisuGlobalContextProxy5, IVisuGlobalContextProxy4, IVisuGlobalContextProxy3, IVisuGlobalContextProxy2, IVisuGlobalContextProxy, IGlobalContext, IVisuGlobalContextTraceAccess, IVisuGlobalContextAlarmTableAccess2 {

        /// <summary>
        /// readonly only stops these fields from being reassigned; it does not make the __IecString
        /// objects immutable, so each shared instance must be treated as read-only by every caller.
        /// </summary>
        public static readonly __IecString EmptyString = new __IecString("");
        public static readonly __IecString PercentSign = new __IecString("%");
        public static readonly __IecString FrameNotFoundName = new __IecString("__FrameNotFound");
        public static readonly __IecString InvalidIndexName = new __IecString("__InvalidIndex");
        public static readonly __IecString ZeroText = new __IecString("0");
        public static readonly __IecString OneText = new __IecString("1");
        public static readonly __IecString Style1XpName = new __IecString("STYLE1_XP");
        public static readonly __IecString ArialFontName = new __IecString("Arial");
        public static readonly __IecString SunAbbrev = new __IecString("Sun");
        public static readonly __IecString MonAbbrev = new __IecString("Mon");
        public static readonly __IecString TueAbbrev = new __IecString("Tue");
        public static readonly __IecString WedAbbrev = new __IecString("Wed");
        public static readonly __IecString ThuAbbrev = new __IecString("Thu");
        public static readonly __IecString FriAbbrev = new __IecString("Fri");
        public static readonly __IecString SatAbbrev = new __IecString("Sat");
        public static readonly __IecString SundayName = new __IecString("Sunday");
        public static readonly __IecString MondayName = new __IecString("Monday");
        public static readonly __IecString TuesdayName = new __IecString("Tuesday");
        public static readonly __IecString WednesdayName = new __IecString("Wednesday");
        public static readonly __IecString ThursdayName = new __IecString("Thursday");
        public static readonly __IecString FridayName = new __IecString("Friday");
        public static readonly __IecString SaturdayName = new __IecString("Saturday");
        public static readonly __IecString JanAbbrev = new __IecString("Jan");
        public static readonly __IecString FebAbbrev = new __IecString("Feb");
        public static readonly __IecString MarAbbrev = new __IecString("Mar");
        public static readonly __IecString AprAbbrev = new __IecString("Apr");
        public static readonly __IecString MayAbbrev = new __IecString("May");
        public static readonly __IecString JunAbbrev = new __IecString("Jun");
        public static readonly __IecString JulAbbrev = new __IecString("Jul");
        public static readonly __IecString AugAbbrev = new __IecString("Aug");
        public static readonly __IecString SepAbbrev = new __IecString("Sep");
        public static readonly __IecString OctAbbrev = new __IecString("Oct");
        public static readonly __IecString NovAbbrev = new __IecString("Nov");
        public static readonly __IecString DecAbbrev = new __IecString("Dec");
        public static readonly __IecString JanuaryName = new __IecString("January");
        public static readonly __IecString FebruaryName = new __IecString("February");
        public static readonly __IecString MarchName = new __IecString("March");
        public static readonly __IecString AprilName = new __IecString("April");
        public static readonly __IecString JuneName = new __IecString("June");
        public static readonly __IecString JulyName = new __IecString("July");
        public static readonly __IecString AugustName = new __IecString("August");
        public static readonly __IecString SeptemberName = new __IecString("September");
        public static readonly __IecString OctoberName = new __IecString("October");
        public static readonly __IecString NovemberName = new __IecString("November");
        public static readonly __IecString DecemberName = new __IecString("December");
        public static readonly __IecString FalseText = new __IecString("FALSE");
        public static readonly __IecString TrueText = new __IecString("TRUE");
        public static readonly __IecString LeftAlign = new __IecString("LEFT");
        public static readonly __IecString MeterTransparentColorKey = new __IecString("Element-Meter-TransparentColor");
        public static readonly __IecString PotentiometerTransparentColorKey = new __IecString("Element-Potentiometer-TransparentColor");
        public static readonly __IecString SwitchTransparentColorKey = new __IecString("Element-Switch-TransparentColor");
        public static readonly __IecString LampTransparentColorKey = new __IecString("Element-Lamp-TransparentColor");
        public static readonly __IecString IndexBracketSuffix = new __IecString("INDEX]");
        public static readonly __IecString DeepenedStyle = new __IecString("DEEPENED");
        public static readonly __IecString HCenterAlign = new __IecString("HCENTER");
        public static readonly __IecString VCenterAlign = new __IecString("VCENTER");
        public static readonly __IecString EmptyPlaceholder = new __IecString("- - -");
        public static readonly __IecString PercentSFormat = new __IecString("%s");
        public static readonly __IecString OverflowText = new __IecString("overflow");
        public static readonly __IecString WebbrowserNavigateName = new __IecString("PELTELOR.NativeControls.Webbrowser.Navigate");
        public static readonly __IecString WebbrowserGoBackName = new __IecString("PELTELOR.NativeControls.Webbrowser.GoBack");
        public static readonly __IecString WebbrowserGoForwardName = new __IecString("PELTELOR.NativeControls.Webbrowser.GoForward");
        public static readonly __IecString NormalState = new __IecString("Normal");
        public static readonly __IecString ActiveState = new __IecString("Active");
        public static readonly __IecString ActiveAcknowledgedState = new __IecString("ActiveAcknowledged");
        public static readonly __IecString WaitingForConfirmationState = new __IecString("WaitingForConfirmation");
        public static readonly __IecString PendingState = new __IecString("Pending");
        public static readonly __IecString AmMarker = new __IecString("AM");
        public static readonly __IecString PmMarker = new __IecString("PM");
        public static readonly __IecString ZeroPointZeroText = new __IecString("0.0");

        public partial class __Visuelembase {        
            /// <summary>
            /// Sub-objects reached as __gc.Visuelembase.&lt;name&gt;; of these, the methods below
            /// read only Elements, through its Null member.
            /// </summary>
            public visuelembase.VisuConfiguration Display;
            public visuelembase.VisuConstants Elements;
            public visuelembase.VisuRuntime Runtime;
            public visuelembase.FormatCharCodes Delimiters;
            public visuelembase.VisuContext Clients;
            public visuelembase.VisuSettings Layers;
            public visuelembase.ElementCodes ElementInfo2;
            public visuelembase.VisuContext2 Context2;
            public visuelembase.VisuConstants2 Constants2;
            public visuelembase.StateCodes2 InputActions;
            public visuelembase.VisuResultCodes ResultCodes;
            public visuelembase.StatusCodes ElementRoles;
            public visuelembase.VisuLimits ListModes;
            public visuelembase.StyleKeyNames StyleKeys;
            public visuelembase.NumberedValues ElementRefs;
            public visuelembase.MathConstants Trig;
            public visuelembase.VisuManager Manager;
            public visuelembase.VisuElementContainer ElementContainer;
            public visuelems.IsotropicTypeValues IsotropicTypes;
            public long Value01;
            public long Value02;
            public long Value03;
            public long Value04;
            public long Value05;
            public long Value06;
            public long Value07;
            public long Value08;
            public long Value09;
            public long Value10;
            public long Value11;
            public long Value12;
            public long Value13;
            public long Value14;
            public long Value15;
            public long Value16;
            public long Value17;
            public long Value18;
            public long Value19;
            public long Value20;
            public long Value21;
            public long Value22;
            public long Value23;
            public long Value24;
            public long Value25;
            public long Value26;
            public long Value27;
            public long Value28;
            public long Value29;
            public long Value30;
            public long Value31;
            public long Value32;
            public long Value33;
            public long Value34;
            public long Value35;
            public long Value36;
            public long Value37;
            public long Value38;
            public long Value39;
            public long Value40;
            public long Value41;
            public long Value42;
            public long Value43;
            public long Value44;
            public long Value45;
            public long Value46;
            public long Value47;
            public int IntValue1;
            public int IntValue2;
            public int IntValue3;
            public int IntValue4;
            public bool LoopFlag1;
            public bool LoopFlag2;
            public bool SrFlag;
            public visuelembase.ZoomTransform Zoom;
            public __IecString CurrentLanguage;

            /// <summary>
            /// Forwards to the global visualization instance; the cast throws InvalidCastException
            /// if GlobalContext is not a __GlobalContext, as in every method here.
            /// </summary>
            public long VisuFctSysTimeRtcConvertUtcToDate(long utcTime, ISysTimeDate date, IGlobalContext GlobalContext) {
                var __gc = (__GlobalContext)GlobalContext;
                return __gc.__theglobalvisualizationinstance__.VisuFctSysTimeRtcConvertUtcToDate(utcTime, date);
            }

            /// <summary>
            /// Single sink for the WriteVarLog family: the message gets the "Visu: " prefix and is
            /// written at the MinLevel severity with the component name "VisuElemBase".
            /// </summary>
            public bool WriteVarLog(__IecString message, long code, IGlobalContext GlobalContext) {
                var __gc = (__GlobalContext)GlobalContext;
                message = message.__getDeepCopy();

                var VisuElemBaseWriteVarlog = false;
                // code is taken as unsigned and converted with UDINT_TO_DINT because the log entry
                // expects a signed value; the two zero arguments are passed as literals.
                __gc.Cmplog.WriteLogEntry(__gc.Cmplog.LogSeverities.MinLevel, new __IecString(12, "VisuElemBase"), __ConversionFunctions.UDINT_TO_DINT(code), 0, (0), __IecString.__CONCAT("Visu: ", message), GlobalContext);
                return VisuElemBaseWriteVarlog;
            }

            /// <summary>
            /// Concatenates part1 then part2 with no separator and hands the result to WriteVarLog,
            /// so "A", "B" logs "Visu: AB".
            /// </summary>
            public bool WriteVarLog2(__IecString part1, __IecString part2, long code, IGlobalContext GlobalContext) {
                var __gc = (__GlobalContext)GlobalContext;
                part1 = part1.__getDeepCopy();
                part2 = part2.__getDeepCopy();

                var VisuElemBaseWriteVarlog1 = false;
                __gc.Visuelembase.WriteVarLog(__IecString.__CONCAT(part1, part2), code, GlobalContext);
                return VisuElemBaseWriteVarlog1;
            }

            /// <summary>
            /// Concatenates part1 and part2, then WriteVarLog2 appends part3, so "A", "B", "C" logs
            /// "Visu: ABC" in argument order.
            /// </summary>
            public bool WriteVarLog3(__IecString part1, __IecString part2, __IecString part3, long code, IGlobalContext GlobalContext) {
                var __gc = (__GlobalContext)GlobalContext;
                part1 = part1.__getDeepCopy();
                part2 = part2.__getDeepCopy();
                part3 = part3.__getDeepCopy();

                var VisuElemBaseWriteVarlog11 = false;
                __gc.Visuelembase.WriteVarLog2(__IecString.__CONCAT(part1, part2), part3, code, GlobalContext);
                return VisuElemBaseWriteVarlog11;
            }

            /// <summary>
            /// Splits a packed 0xAARRGGBB color into hue, saturation, lightness and alpha, each
            /// written as 0..255 into the caller's ShortWrapper objects, which act as out
            /// parameters.
            /// </summary>
            public bool ColorRgbaToHls(long rgba, ShortWrapper hue, ShortWrapper saturation, ShortWrapper lightness, ShortWrapper alpha, IGlobalContext GlobalContext) {
                var __gc = (__GlobalContext)GlobalContext;

                var VisuElemBaseColorRGBAToHLSDone = false;
                var r = (float)(0d);
                var g = (float)(0d);
                var b = (float)(0d);
                var a = (float)(0d);
                var mn = (float)(0d);
                var mx = (float)(0d);
                var delta = (float)(0d);
                var rc = (float)(0d);
                var gc = (float)(0d);
                var bc = (float)(0d);
                var h = (float)(0d);
                var l = (float)(0d);
                var s = (float)(0d);
                // Each wrapper is compared by reference with Elements.Null; on any match the
                // method returns before writing any output, so the caller's wrappers keep their
                // previous values.
                if ((object)hue == __gc.Visuelembase.Elements.Null || (object)saturation == __gc.Visuelembase.Elements.Null || (object)lightness == __gc.Visuelembase.Elements.Null || (object)alpha == __gc.Visuelembase.Elements.Null) {
                    VisuElemBaseColorRGBAToHLSDone = (false); 
                    return VisuElemBaseColorRGBAToHLSDone;
                }
                // The masks pick alpha from bits 24–31, red from 16–23, green from 8–15 and blue
                // from 0–7; dividing by 255 maps each byte to 0..1.
                a = (float)(((0xFF000000 & rgba) >> 24) / 255f);
                r = (float)(((0xFF0000 & rgba) >> 16) / 255f);
                g = (float)(((0xFF00 & rgba) >> 8) / 255f);
                b = (float)((0xFF & rgba) / 255f);
                mn = (float)(System.Math.Min(System.Math.Min(r, g), b));
                mx = (float)(System.Math.Max(System.Math.Max(r, g), b));
                delta = (float)(mx - mn);
                // Lightness is the midpoint of the largest and smallest channel; for pure red
                // (r=1, g=0, b=0) it is 0.5.
                l = (float)((mn + mx) / 2d);
                // Equal channels mean a grey, for which hue and saturation are both defined as 0;
                // this case also keeps the divisions by delta below from dividing by zero.
                if (delta == 0d) {
                    h = (float)(0d);
                    s = (float)(0d);
                } else {
                    // Saturation is divided by a different span below and above mid lightness;
                    // pure red has l=0.5, takes the second branch and gets s = 1/(2−1−0) = 1.
                    if (l < 0.5d) {
                        s = (float)(delta / (mx + mn));
                    } else {
                        s = (float)(delta / (2d - mx - mn));
                    }
                    // rc, gc and bc measure how far each channel is below the maximum, scaled by
                    // delta; they are combined according to which channel is the maximum.
                    rc = (float)(((mx - r) / 6d + delta / 2d) / delta);
                    gc = (float)(((mx - g) / 6d + delta / 2d) / delta);
                    bc = (float)(((mx - b) / 6d + delta / 2d) / delta);
                    // The maximum channel picks the hue sector: red starts at 0, green at 1/3 and
                    // blue at 2/3. Pure red gives rc=0.5, gc=bc≈0.667, so h=0; pure green gives h
                    // = 1/3 + 0.667 − 0.667 = 1/3, which becomes 85 after scaling.
                    if (r == mx) {
                        h = (float)(bc - gc);
                    } else {
                        if (g == mx) {
                            h = (float)((1.0 / 3.0) + rc - bc);
                        } else {
                            if (b == mx) {
                                h = (float)((2.0 / 3.0) + gc - rc);
                            }
                        }
                    }
                    // The sector formulas can land slightly outside 0..1, so one wrap in each
                    // direction brings h back into range.
                    if (h < 0) {
                        h = (float)(h + 1d);
                    }
                    if (h > 1) {
                        h = (float)(h - 1d);
                    }
                }
                // Each component is scaled from 0..1 back to 0..255 and converted with
                // REAL_TO_BYTE; the mask keeps the value in one byte inside the short.
                hue.value = ((short)(__ConversionFunctions.REAL_TO_BYTE((float)(h * 255d)) & 0xFF));
                saturation.value = ((short)(__ConversionFunctions.REAL_TO_BYTE((float)(s * 255d)) & 0xFF));
                lightness.value = ((short)(__ConversionFunctions.REAL_TO_BYTE((float)(l * 255d)) & 0xFF));
                alpha.value = ((short)(__ConversionFunctions.REAL_TO_BYTE((float)(a * 255d)) & 0xFF));
                return VisuElemBaseColorRGBAToHLSDone;
            }

            /// <summary>
            /// Computes one RGB channel (0..1) from the HLS intermediates p and q and a hue offset;
            /// ColorHlsToRgba calls it with h+1/3, h and h−1/3 for red, green and blue.
            /// </summary>
            public float HueToRgbValue(float p, float q, float hue, IGlobalContext GlobalContext) {
                var VisuElemBaseColorHLSToRGBtoRGBvalue = (float)(0d);
                // The callers' offsets put hue in about −1/3..4/3, so a single wrap of one unit in
                // either direction is enough to bring it into 0..1.
                if (hue < 0d) {
                    hue = (float)(hue + 1.0);
                }
                if (hue > 1d) {
                    hue = (float)(hue - 1.0);
                }
                // Four hue ranges in turn: below 1/6 the value ramps from p up to q, up to 1/2 it
                // stays at q, up to 2/3 it ramps back down to p, and above that it stays at p.
                if ((6.0 * hue) < 1d) {
                    VisuElemBaseColorHLSToRGBtoRGBvalue = (float)(p + (q - p) * 6.0 * hue);
                    return VisuElemBaseColorHLSToRGBtoRGBvalue;
                }
                if ((2.0 * hue) < 1d) {
                    VisuElemBaseColorHLSToRGBtoRGBvalue = (float)(q);
                    return VisuElemBaseColorHLSToRGBtoRGBvalue;
                }
                if ((3.0 * hue) < 2d) {
                    VisuElemBaseColorHLSToRGBtoRGBvalue = (float)(p + ((q - p) * ((2.0 / 3.0) - hue) * 6));
                    return VisuElemBaseColorHLSToRGBtoRGBvalue;
                }
                VisuElemBaseColorHLSToRGBtoRGBvalue = (float)(p);
                return VisuElemBaseColorHLSToRGBtoRGBvalue;
            }

            /// <summary>
            /// Inverse of ColorRgbaToHls: hue, saturation and lightness are 0..255 inputs and the
            /// result is a packed 0xAARRGGBB color whose alpha byte is copied unchanged.
            /// </summary>
            public long ColorHlsToRgba(short hue, short saturation, short lightness, short alpha, IGlobalContext GlobalContext) {
                var __gc = (__GlobalContext)GlobalContext;

                var VisuElemBaseColorHLSToRGBAdone = 0L;
                var rtmp = (short)(0);
                var gtmp = (short)(0);
                var btmp = (short)(0);
                var h = (float)(0d);
                var s = (float)(0d);
                var l = (float)(0d);
                var p = (float)(0d);
                var q = (float)(0d);
                h = (float)(hue / 255f);
                s = (float)(saturation / 255f);
                l = (float)(lightness / 255f);
                // Zero saturation is a grey, so all three channels take the lightness byte
                // directly and p and q are not needed.
                if ((saturation == 0)) {
                    rtmp = ((short)(lightness & 0xFF));
                    gtmp = ((short)(lightness & 0xFF));
                    btmp = ((short)(lightness & 0xFF));
                } else {
                    // q is the upper channel value and p = 2l − q the lower. For hue 0, saturation
                    // 255, lightness 128: l≈0.502, s=1, so q = l + 1 − l = 1 and p ≈ 0.004.
                    if ((l < 0.5)) {
                        q = (float)(l * (1d + s));
                    } else {
                        q = (float)(l + s - (l * s));
                    }
                    p = (float)((2.0 * l) - q);
                    // Continuing that example, red uses hue 1/3, which falls in the constant-q
                    // range and gives 255; green uses hue 0, which gives p and so about 1; blue
                    // uses −1/3, wrapped to 2/3, which gives about p again.
                    rtmp = ((short)(__ConversionFunctions.REAL_TO_BYTE((float)(255d * __gc.Visuelembase.HueToRgbValue((float)p, (float)q, (float)(h + (1.0 / 3.0)), GlobalContext))) & 0xFF));
                    gtmp = ((short)(__ConversionFunctions.REAL_TO_BYTE((float)(255d * __gc.Visuelembase.HueToRgbValue((float)p, (float)q, (float)(h), GlobalContext))) & 0xFF));
                    btmp = ((short)(__ConversionFunctions.REAL_TO_BYTE((float)(255d * __gc.Visuelembase.HueToRgbValue((float)p, (float)q, (float)(h - (1.0 / 3.0)), GlobalContext))) & 0xFF));
                }
                // Alpha, red and green are shifted to bits 24, 16 and 8 with blue in the low byte;
                // the final mask keeps the sum within 32 bits.
                VisuElemBaseColorHLSToRGBAdone = (((__ConversionFunctions.BYTE_TO_DWORD(alpha) << 24) + (__ConversionFunctions.BYTE_TO_DWORD(rtmp) << 16) + (__ConversionFunctions.BYTE_TO_DWORD(gtmp) << 8) + btmp) & 0xFFFFFFFF);
                return VisuElemBaseColorHLSToRGBAdone;
            }

            /// <summary>
            /// Brightens or darkens a color by changing only its HLS lightness; brightness 128
            /// leaves lightness as it is, 0 makes it 0 and values above 128 move it toward 255.
            /// Hue, saturation and alpha pass through.
            /// </summary>
            public long ColorAdd(long color, short brightness, IGlobalContext GlobalContext) {
                var __gc = (__GlobalContext)GlobalContext;

                var VisuElemBaseColorAdd = 0L;
                var r = (short)(0);
                var g = (short)(0);
                var b = (short)(0);
                var ta = (short)(0);
                var ba = (short)(0);
                // The wrappers let ColorRgbaToHls write its results; car1..car4 receive hue,
                // saturation, lightness and alpha, so despite their names r, g, b and ta hold
                // those four values.
                var car1 = new ShortWrapper();
                car1.value = r;
                var car2 = new ShortWrapper();
                car2.value = g;
                var car3 = new ShortWrapper();
                car3.value = b;
                var car4 = new ShortWrapper();
                car4.value = ta;
                __gc.Visuelembase.ColorRgbaToHls(color, car1, car2, car3, car4, GlobalContext);
                r = car1.value;
                g = car2.value;
                b = car3.value;
                ta = car4.value;
                // Above 128 the remaining headroom (255 − lightness) is added in proportion:
                // lightness 100 with brightness 192 gives 100 + 155*64/128 = 100 + 77 = 177 with
                // integer division. At 128 or below lightness is scaled down: 100*64/128 = 50.
                if ((brightness > 128)) {
                    ba = ((short)(__ConversionFunctions.INT_TO_BYTE((short)((b) + ((255 - b) * (brightness - 128) / 128))) & 0xFF));
                } else {
                    ba = ((short)(__ConversionFunctions.INT_TO_BYTE((short)((b) * (brightness) / 128)) & 0xFF));
                }
                // Rebuilds the color with the new lightness ba; hue, saturation and alpha are
                // passed back as they came out of ColorRgbaToHls.
                VisuElemBaseColorAdd = (__gc.Visuelembase.ColorHlsToRgba(r, g, ba, ta, GlobalContext) & 0xFFFFFFFF);
                return VisuElemBaseColorAdd;
            }
        }
    }
}
