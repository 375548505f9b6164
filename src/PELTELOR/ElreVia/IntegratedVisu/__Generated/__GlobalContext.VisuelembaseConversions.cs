/*
 * Geometry, text, checksum and element-info helpers for visual elements. Each method reaches the
 * rest of the program through the global context, casting it back to __GlobalContext to call its
 * sibling helpers and read shared settings. The point and rectangle helpers build on one another:
 * TransformQuadPoints calls RotatePoint, which calls DegreesToRadians. Text resolution looks for a
 * "%t[" marker and then either formats through a TextElement or refreshes through the TimeValue,
 * and ComputeChecksum uses the same marker test to switch to a time-based hash. Many methods
 * deep-copy their value parameters, so changes reach the caller only through parameters left
 * uncopied, such as boxes, quads, info records and client data.
 */
using __ns_Predefined = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.ConvertedIECCode;
using System;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
    public partial class __GlobalContext
    {
        public partial class __Visuelembase
        {
            /// <summary>
            /// Builds the bounding rectangle of the first stateList.Flags items, using Flags as the
            /// item count. With Flags at zero or below, the loop is skipped and the freshly
            /// constructed rectangle is returned unchanged.
            /// </summary>
            public cmpvisuhandler.VisuRectangle ComputeBoundingBox(visuelembase.ElementStateListStruct stateList, IGlobalContext GlobalContext)
            {
	          // The deep copy keeps the caller's list unaffected by anything done to it here.
	          stateList = (visuelembase.ElementStateListStruct)stateList.__getDeepCopy(GlobalContext);
	          cmpvisuhandler.VisuRectangle fs_1 = new cmpvisuhandler.VisuRectangle(GlobalContext);
	          System.Int16 fv_2 = 0;
              if (stateList.Flags > 0)
              {
                  // The first item seeds both corners, so every later comparison starts from a
                  // real point rather than from a default value.
                  fs_1.TopLeft.X = stateList.Items[(System.Int32)(0)].X;
                  fs_1.TopLeft.Y = stateList.Items[(System.Int32)(0)].Y;
                  fs_1.BottomRight.X = stateList.Items[(System.Int32)(0)].X;
                  fs_1.BottomRight.Y = stateList.Items[(System.Int32)(0)].Y;
                  fv_2 = 1;
                  // Visits items 1 through Flags-1. Item 0 was already used to seed the corners.
                  while((fv_2 <= (stateList.Flags - 1)))
                  {
                        if ((stateList.Items[(System.Int32)(fv_2)].X < fs_1.TopLeft.X))
                        {
                            fs_1.TopLeft.X = stateList.Items[(System.Int32)(fv_2)].X;
                        }
                        // A point at or past the right edge moves the edge to X+1, so bottom-right
                        // is exclusive for items after the first. Trace with items (5,5) and
                        // (3,9): TopLeft becomes (3,5), BottomRight.Y becomes 10, and the result
                        // is (3,5)-(5,10).
                        if ((stateList.Items[(System.Int32)(fv_2)].X >= fs_1.BottomRight.X))
                        {
                            fs_1.BottomRight.X = ((System.Int16)(((stateList.Items[(System.Int32)(fv_2)].X + Convert.ToInt16(1)))));
                        }
                        if ((stateList.Items[(System.Int32)(fv_2)].Y < fs_1.TopLeft.Y))
                        {
                            fs_1.TopLeft.Y = stateList.Items[(System.Int32)(fv_2)].Y;
                        }
                        if ((stateList.Items[(System.Int32)(fv_2)].Y >= fs_1.BottomRight.Y))
                        {
                            fs_1.BottomRight.Y = ((System.Int16)(((stateList.Items[(System.Int32)(fv_2)].Y + Convert.ToInt16(1)))));
                        }
                        fv_2 = (System.Int16)(((fv_2 + Convert.ToInt16(1))));
                  }
              }
              return fs_1;
            }

            /// <summary>
            /// Grows the box outward on all four sides by half the line width plus one. No deep
            /// copy is taken, so the caller's box object itself is changed. The method always
            /// returns false.
            /// </summary>
            public System.Boolean InflateBox(cmpvisuhandler.VisuRectangle box, System.Int16 lineWidth, IGlobalContext GlobalContext)
            {
	          System.Boolean fs_1 = false;
	          System.Int16 fh_2 = 0;
              // A negative width leaves the box untouched.
              if ((lineWidth < Convert.ToInt16(0)))
              {
                  return fs_1;
              }
              // Integer division truncates. A lineWidth of 5 gives 5/2+1 = 3, a width of 0 still
              // gives 1, and a width of 1 also gives 1.
              fh_2 = ((System.Int16)(((((System.Int16)(lineWidth / Convert.ToInt16(2))) + Convert.ToInt16(1)))));
              box.TopLeft.X = ((System.Int16)(((box.TopLeft.X - fh_2))));
              box.TopLeft.Y = ((System.Int16)(((box.TopLeft.Y - fh_2))));
              box.BottomRight.X = ((System.Int16)(((box.BottomRight.X + fh_2))));
              box.BottomRight.Y = ((System.Int16)(((box.BottomRight.Y + fh_2))));
              return fs_1;
            }

            /// <summary>
            /// Draws a fixed warning panel into the client's paint buffer telling the user to
            /// enlarge the paint buffer. The method always returns false.
            /// </summary>
            public System.Boolean RenderOverflowWarning(visuelembase.ClientData2 ClientData, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Boolean fs_1 = false;
	          visuelembase.ElementStateArrayStruct fs_2 = new visuelembase.ElementStateArrayStruct(GlobalContext);
	          cmpvisuhandler.VisuRectangle fs_3 = new cmpvisuhandler.VisuRectangle(GlobalContext);
	          visuelembase.ElementLookStruct fs_4 = new visuelembase.ElementLookStruct(GlobalContext);
	          visuelembase.ColorsStruct fs_5 = new visuelembase.ColorsStruct(GlobalContext);
	          visuelembase.FontStruct fs_6 = new visuelembase.FontStruct(GlobalContext);
	          __ns_Predefined.__IecString fs_7 = new __ns_Predefined.__IecString(140, "Paintbuffer overflow:\r\nplease increase the size\r\nof the paintbuffer\r\nin the extended settings\r\nof the VisualizationManager");
              // The panel always spans (10,10)-(320,200), whatever the client's size.
              // RectangleToPoints turns these corners into the point array that the later
              // WriteStateSlots and WriteText calls use.
              fs_3.TopLeft.X = Convert.ToInt16(10);
              fs_3.TopLeft.Y = Convert.ToInt16(10);
              fs_3.BottomRight.X = Convert.ToInt16(320);
              fs_3.BottomRight.Y = Convert.ToInt16(200);
              _3SGVAR.Visuelembase.RectangleToPoints(fs_3.TopLeft, fs_3.BottomRight, fs_2, GlobalContext);
              // Style, colours and font must be filled in before the drawing calls below read
              // them. The colour values are taken as given.
              fs_4.Style = Convert.ToInt16(2);
              fs_5.Background = Convert.ToUInt32("4291282887");
              fs_5.Foreground = Convert.ToUInt32("4286611584");
              fs_6.Color = Convert.ToUInt32("4294967295");
              fs_6.FontName.__MOVE(__GlobalContext.ArialFontName);
              fs_6.Size = Convert.ToInt16(20);
              // The outline and the frame are both drawn before the points and text are written,
              // so the text lands on top of the filled frame.
              ClientData.GlobalData.DrawingContext.DrawFrameOutline(fs_4, fs_5, ClientData.PaintBuffer, GlobalContext);
              ClientData.GlobalData.DrawingContext.DrawFrame(fs_4, fs_5, ClientData.PaintBuffer, GlobalContext);
              ClientData.PaintBuffer.WriteStateSlots(fs_2, Convert.ToInt16(1), GlobalContext);
              ClientData.GlobalData.DrawingContext.DrawTextRun(fs_6, ClientData.PaintBuffer, GlobalContext);
              ClientData.PaintBuffer.WriteText(fs_2, fs_7.value, Convert.ToInt64(5), GlobalContext);
	          return fs_1;
            }

            /// <summary>
            /// Adds value, rotated right by 3 (with 32 passed as the width argument), to checksum.
            /// The sum is then masked to its low 32 bits, so any carry past bit 31 is dropped and
            /// the result stays between 0 and 4294967295.
            /// </summary>
            public System.Int64 VisuFctAddChecksum(System.Int64 checksum, System.Int64 value, IGlobalContext GlobalContext)
            {
	          System.Int64 fs_1 = 0;
              fs_1 = ((System.Int64)((((checksum + __ns_Predefined.__Rotate.ror(value, Convert.ToInt32(3), Convert.ToInt32(32))) & Convert.ToInt64("4294967295")))));
              return fs_1;
            }

            /// <summary>
            /// Passes straight through to the global visualization instance's printf-style
            /// formatter and returns its character array.
            /// </summary>
            public char[] Visu_FctPrintfForVisuStringConverted(char[] format, IVisuOnlineVariable variable, IGlobalContext GlobalContext)
            {
                return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.Visu_FctPrintfForVisuStringConverted(format, variable);
            }
            
            /// <summary>
            /// Same delegation as the printf wrapper, but the returned string is wrapped in an
            /// __IecString for IEC-side callers.
            /// </summary>
            public __ns_Predefined.__IecString Visu_FctAnyToStringConverted(IVisuOnlineVariable variable, IGlobalContext GlobalContext)
            {
                return new __ns_Predefined.__IecString(((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.Visu_FctAnyToStringConverted(variable));
            }
            
            /// <summary>
            /// Delegates validation and writing of the input text to the global visualization
            /// instance and returns its Int16 result unchanged.
            /// </summary>
            public System.Int16 Visu_FctWriteValueIfValidConverted(String input, IVisuOnlineVariable variable, IVisu_InputChecks inputChecks, IGlobalContext GlobalContext)
            {
                return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.Visu_FctWriteValueIfValidConverted(input, variable, inputChecks);
            }

	      /// <summary>
	      /// Linear interpolation from pointB towards pointA, with Display.TimeoutMs as the
	      /// full-scale divisor. A factor of 0 yields pointB, a factor equal to TimeoutMs yields
	      /// pointA, and half of it gives roughly the midpoint. Integer division truncates each
	      /// offset towards zero.
	      /// </summary>
	      public cmpvisuhandler.VisuPoint InterpolatePoint(cmpvisuhandler.VisuPoint pointA, cmpvisuhandler.VisuPoint pointB, System.Int16 factor, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          pointA = (cmpvisuhandler.VisuPoint)pointA.__getDeepCopy(GlobalContext);
	          pointB = (cmpvisuhandler.VisuPoint)pointB.__getDeepCopy(GlobalContext);
	          cmpvisuhandler.VisuPoint fs_1 = new cmpvisuhandler.VisuPoint(GlobalContext);
                fs_1.X = ((System.Int16)(((pointB.X + (((factor * (pointA.X - pointB.X))) / _3SGVAR.Visuelembase.Display.TimeoutMs)))));
                fs_1.Y = ((System.Int16)(((pointB.Y + (((factor * (pointA.Y - pointB.Y))) / _3SGVAR.Visuelembase.Display.TimeoutMs)))));
              return fs_1;
            }

	      /// <summary>
	      /// Scales degrees by Pi/180 using the Pi constant from the Trig settings. For example, 90
	      /// gives Pi/2 and -180 gives -Pi.
	      /// </summary>
	      public System.Single DegreesToRadians(System.Int16 degrees, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Single fs_1 = 0;
              fs_1 = ((System.Single)(((System.Convert.ToSingle(degrees) / Convert.ToSingle(180)) * _3SGVAR.Visuelembase.Trig.Pi)));
              return fs_1;
            }

	      /// <summary>
	      /// Rotates point about center by angle degrees and returns a new point. Both inputs are
	      /// deep-copied, so the caller's points stay as they were.
	      /// </summary>
	      public cmpvisuhandler.VisuPoint RotatePoint(cmpvisuhandler.VisuPoint point, cmpvisuhandler.VisuPoint center, System.Int16 angle, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          point = (cmpvisuhandler.VisuPoint)point.__getDeepCopy(GlobalContext);
	          center = (cmpvisuhandler.VisuPoint)center.__getDeepCopy(GlobalContext);
	          cmpvisuhandler.VisuPoint fs_1 = new cmpvisuhandler.VisuPoint(GlobalContext);
	          System.Single fh_2 = 0;
	          System.Single fh_3 = 0;
	          System.Single fh_4 = 0;
	          System.Int16 fh_5 = 0;
	          System.Int16 fh_6 = 0;
                    fh_2 = _3SGVAR.Visuelembase.DegreesToRadians(angle, GlobalContext);
                    fh_3 = (System.Single)(Math.Cos(fh_2));
                    fh_4 = (System.Single)(Math.Sin(fh_2));
                    // Works on the offset from center, so the rotation turns about center rather
                    // than about the origin.
                    fh_5 = (System.Int16)((point.X - center.X));
                    fh_6 = (System.Int16)((point.Y - center.Y));
                    // Applies the standard rotation x' = cos·dx − sin·dy, y' = cos·dy + sin·dx,
                    // and REAL_TO_INT brings each value back to an integer. With center (0,0),
                    // point (10,0) and angle 90, cos is near 0 and sin is 1, giving about (0,10).
                    fs_1.X = ((System.Int16)(((center.X + __ns_Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(((fh_3 * fh_5) - (fh_4 * fh_6)))))))));
                    fs_1.Y = ((System.Int16)(((center.Y + __ns_Predefined.__ConversionFunctions.REAL_TO_INT(((System.Single)(((fh_3 * fh_6) + (fh_4 * fh_5)))))))));
              return fs_1;
            }

	      /// <summary>
	      /// Componentwise first − second, with the sum of each axis cast back to Int16. It works
	      /// on deep copies, so neither input changes.
	      /// </summary>
	      public cmpvisuhandler.VisuPoint SubtractPoints(cmpvisuhandler.VisuPoint first, cmpvisuhandler.VisuPoint second, IGlobalContext GlobalContext)
            {
	          first = (cmpvisuhandler.VisuPoint)first.__getDeepCopy(GlobalContext);
	          second = (cmpvisuhandler.VisuPoint)second.__getDeepCopy(GlobalContext);
	          cmpvisuhandler.VisuPoint fs_1 = new cmpvisuhandler.VisuPoint(GlobalContext);
                fs_1.X = ((System.Int16)(((first.X - second.X))));
                fs_1.Y = ((System.Int16)(((first.Y - second.Y))));
              return fs_1;
            }

	      /// <summary>
	      /// Componentwise first + second, cast back to Int16. It also works on deep copies, so
	      /// neither input changes.
	      /// </summary>
	      public cmpvisuhandler.VisuPoint AddPoints(cmpvisuhandler.VisuPoint first, cmpvisuhandler.VisuPoint second, IGlobalContext GlobalContext)
            {
	          first = (cmpvisuhandler.VisuPoint)first.__getDeepCopy(GlobalContext);
	          second = (cmpvisuhandler.VisuPoint)second.__getDeepCopy(GlobalContext);
	          cmpvisuhandler.VisuPoint fs_1 = new cmpvisuhandler.VisuPoint(GlobalContext);
                fs_1.X = ((System.Int16)(((first.X + second.X))));
                fs_1.Y = ((System.Int16)(((first.Y + second.Y))));
              return fs_1;
            }

	      /// <summary>
	      /// True only when the event kind equals the handler's mouse-down constant. Every other
	      /// kind, including other pointer events, gives false.
	      /// </summary>
	      public System.Boolean IsDefaultMode(cmpvisuhandler.VisuEvent visuEvent, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Boolean fs_1 = false;
                fs_1 = ((bool)((visuEvent.Kind == _3SGVAR.Cmpvisuhandler.HandlerConstants.EventMouseDown)));
              return fs_1;
            }

	      /// <summary>
	      /// A null array gives 0. Otherwise the string hash is reinterpreted as an unsigned 32-bit
	      /// value, so the result is never negative and fits in 0 through 4294967295.
	      /// </summary>
	      public System.Int64 ComputeStringHash(System.Char[] text, System.Int32 length, IGlobalContext GlobalContext)
            {
	          System.Int64 fs_1 = 0;
                if (text != null)
                {
                    String fh_2 = new String(text);
                    fs_1 = ((System.Int64)((uint)fh_2.GetHashCode()));
                }
              return fs_1;
            }

	      /// <summary>
	      /// Reports whether text contains "%t[", matched without regard to case, starting the
	      /// search at position 0. Only a search result greater than zero counts as found.
	      /// </summary>
	      public System.Boolean ContainsTypeMarker(System.Char[] text, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Boolean fs_1 = false;
		  __ns_Predefined.__IecString fs_3 = new __ns_Predefined.__IecString(3, "%t[");
		  __ns_Predefined.__IecString fs_4 = null;
                fs_4 = new __ns_Predefined.__IecString(text);
                if ((_3SGVAR.Stringutils.FindStringCaseInsensitive(fs_4.value, fs_3.value, (System.Int32)((int)Convert.ToInt32(0)), GlobalContext) > Convert.ToInt16(0)))
                {
                    fs_1 = true;
                    return fs_1;
                }
              return fs_1;
            }

	      /// <summary>
	      /// Hashes the current local time. The Int32 hash is widened without masking, so it can be
	      /// negative; ComputeChecksum masks it to 32 bits.
	      /// </summary>
	      public System.Int64 CurrentTimeHash(IGlobalContext GlobalContext)
            {
	          System.Int64 fs_1 = 0;
                fs_1 = System.DateTime.Now.GetHashCode();
              return fs_1;
            }

	      /// <summary>
	      /// Starts from 0 and, when dynamic texts exist with a non-empty first text, folds in a
	      /// hash of the element text. A "%t[" marker in the element text then replaces the whole
	      /// result with a time hash, so such texts get a new checksum on every call. With neither
	      /// condition met, the result stays 0.
	      /// </summary>
	      public System.Int64 ComputeChecksum(visuelembase.DynamicTextsStruct dynamicTexts, visuelembase.ElementTextsStruct elementTexts, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Int64 fs_1 = 0;
	          System.Int64 fh_2 = 0;
              // Elements.Null is the no-value sentinel here. Comparing by object reference skips
              // the hash when no dynamic texts were supplied.
              if (dynamicTexts != ((object)(_3SGVAR.Visuelembase.Elements.Null)))
              {
                  if (!(_3SGVAR.Stringutils.IsEmptyString(dynamicTexts.FirstText.value, GlobalContext)))
                  {
                        // The length argument is the text length multiplied by Clients.StatusCode.
                        // The hash is masked to 32 bits before being added to the running
                        // checksum.
                        fh_2 = ((System.Int64)(((_3SGVAR.Visuelembase.ComputeStringHash(elementTexts.Text, (_3SGVAR.Visuelembase.GetStringLength(elementTexts.Text, GlobalContext) * _3SGVAR.Visuelembase.Clients.StatusCode), GlobalContext) & Convert.ToInt64("4294967295")))));
                        fs_1 = ((System.Int64)(((_3SGVAR.Visuelembase.VisuFctAddChecksum(fs_1, fh_2, GlobalContext) & Convert.ToInt64("4294967295")))));
                  }
              }
              if (_3SGVAR.Visuelembase.ContainsTypeMarker(elementTexts.Text, GlobalContext))
              {
                  fs_1 = ((System.Int64)(((_3SGVAR.Visuelembase.CurrentTimeHash(GlobalContext) & Convert.ToInt64("4294967295")))));
              }
              return fs_1;
            }

	      /// <summary>
	      /// Returns true when a pointer event lands inside the element. On a hit, the event is
	      /// also handed to the client's input tracker through DispatchIfNotOwned, and the return
	      /// value stays true whatever that dispatch does. Non-pointer events are never hit-tested.
	      /// </summary>
	      public System.Boolean HitTestElement(cmpvisuhandler.VisuEvent visuEvent, visuelembase.ClientData2 clientData, IVisualElementIEC element, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Boolean fs_1 = false;
	          cmpvisuhandler.VisuPoint fs_2 = new cmpvisuhandler.VisuPoint(GlobalContext);
              fs_1 = ((bool)((false)));
              if ((_3SGVAR.Visuelembase.IsPointerEvent(visuEvent, GlobalContext)))
              {
                    fs_2 = _3SGVAR.Visuelembase.GetEventPosition(visuEvent, GlobalContext);
                    if ((element.ContainsPoint(fs_2, GlobalContext)))
                    {
                        fs_1 = ((bool)((true)));
                        cmpvisuhandler.VisuEvent fs_3 = visuEvent;
                        clientData.InputData.Tracker.DispatchIfNotOwned(element, fs_3, GlobalContext);
                    }
              }
              return fs_1;
            }

	      /// <summary>
	      /// True when bit 0 (value 1) of flags is set. For example, flags 3 gives true and flags 2
	      /// gives false.
	      /// </summary>
	      public System.Boolean IsBitOneSet(System.Int64 flags, IGlobalContext GlobalContext)
            {
	          System.Boolean fs_1 = false;
                fs_1 = ((bool)(((((flags & Convert.ToInt64("1")) != Convert.ToInt64(0))) ? (Convert.ToInt64(1)) : (Convert.ToInt64(0))) != Convert.ToInt64(0)));
              return fs_1;
            }

	      /// <summary>
	      /// True when bit 1 (value 2) of flags is set. For example, flags 2 or 3 gives true and
	      /// flags 1 gives false.
	      /// </summary>
	      public System.Boolean IsBitTwoSet(System.Int64 flags, IGlobalContext GlobalContext)
            {
	          System.Boolean fs_1 = false;
                fs_1 = ((bool)(((((flags & Convert.ToInt64("2")) != Convert.ToInt64(0))) ? (Convert.ToInt64(1)) : (Convert.ToInt64(0))) != Convert.ToInt64(0)));
              return fs_1;
            }

	      /// <summary>
	      /// Bit 0 of flags selects a match on a true state and bit 1 a match on a false state.
	      /// With flags 1 the result follows state; with flags 2 it is its inverse; with flags 3 it
	      /// is always true; with flags 0 it is always false.
	      /// </summary>
	      public System.Boolean EvaluateEdgeCondition(System.Int64 flags, System.Boolean state, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Boolean fs_1 = false;
	          System.Boolean fh_2 = false;
	          System.Boolean fh_3 = false;
                fh_2 = ((bool)(_3SGVAR.Visuelembase.IsBitOneSet(flags, GlobalContext)));
                fh_3 = ((bool)(_3SGVAR.Visuelembase.IsBitTwoSet(flags, GlobalContext)));
                fs_1 = ((bool)(((fh_2 && (fh_2 == state)) || (fh_3 && (fh_3 == !state)))));
              return fs_1;
            }
	      /// <summary>
	      /// Fills systemTime from the local clock, with each component converted to Int16.
	      /// </summary>
	      public void FillSystemTime(systimertc.SystemTimeDate systemTime, IGlobalContext GlobalContext)
            {
                DateTime m_time = DateTime.Now;

                systemTime.Year = Convert.ToInt16(m_time.Year);
                systemTime.Month = Convert.ToInt16(m_time.Month);
                systemTime.Day = Convert.ToInt16(m_time.Day);
                systemTime.Hour = Convert.ToInt16(m_time.Hour);
                systemTime.Minute = Convert.ToInt16(m_time.Minute);
                systemTime.Second = Convert.ToInt16(m_time.Second);
                systemTime.Millisecond = Convert.ToInt16(m_time.Millisecond);
                // DayOfWeek counts Sunday as 0, so Sunday is remapped to 7. This gives Monday=1
                // through Sunday=7 in SpareFieldK.
                int dof = (int)m_time.DayOfWeek;
                if (0 == dof)
                    systemTime.SpareFieldK = 7;
                else
                    systemTime.SpareFieldK = Convert.ToInt16(dof);
                // DayOfYear runs from 1 to 366. For example, 1 February gives 32.
                systemTime.SpareFieldL = Convert.ToInt16(m_time.DayOfYear);
            }
      
	      /// <summary>
	      /// Builds a text through a temporary TextElement that is initialised with both the text
	      /// and the value. BuildText then runs with a zero short argument.
	      /// </summary>
	      public System.Char[] ConvertWithFormat(System.Char[] text, visuelembase.TimeValue timeValue, IGlobalContext GlobalContext)
            {
	          System.Char[] fs_1 = null;
	          visuelembase.TextElement fh_2 = new visuelembase.TextElement(GlobalContext);
              fh_2.Initialize2(text, timeValue, GlobalContext);
              fs_1 = fh_2.BuildText(new ShortWrapper((short)0), GlobalContext);
              return fs_1;
            }

	      /// <summary>
	      /// Same as ConvertWithFormat, but the TextElement is initialised from the text alone,
	      /// without a value.
	      /// </summary>
	      public System.Char[] ConvertString(System.Char[] text, IGlobalContext GlobalContext)
            {
	          System.Char[] fs_1 = null;
	          visuelembase.TextElement fh_2 = new visuelembase.TextElement(GlobalContext);
              fh_2.Initialize(text, GlobalContext);
              fs_1 = fh_2.BuildText(new ShortWrapper((short)0), GlobalContext);
              return fs_1;
            }

	      /// <summary>
	      /// Chooses how the element text is produced. When clients are enabled and the text
	      /// carries "%t[", it is converted through a TextElement, with or without the value
	      /// depending on its type code. Otherwise a non-null timeValue refreshes the text through
	      /// its own buffer, and a null one returns the text as is.
	      /// </summary>
	      public System.Char[] ResolveElementText(visuelembase.TimeValue timeValue, visuelembase.ElementTextsStruct elementTexts, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Char[] fs_1 = null;
	          System.Char[] fh_2 = null;
	          System.Char[] fh_3 = null;
	          System.Int64 fh_4 = 0;
	          System.Boolean fh_5 = false;
	          System.Int16 fh_6 = 0;
              // Both conditions must hold. Otherwise control falls through to the refresh path
              // below, even when the marker is present.
              if (((bool)((_3SGVAR.Visuelembase.Clients.IsEnabled && _3SGVAR.Visuelembase.ContainsTypeMarker(elementTexts.Text, GlobalContext)))))
              {
                  if (timeValue != ((object)(_3SGVAR.Visuelembase.Elements.Null)))
                  {
                        // Type codes 7, 18, 19, 20 and Display.ColorDepth select formatting with
                        // the value. Any other code, or a null timeValue, leaves fh_5 false and
                        // uses plain string conversion.
                        fh_6 = timeValue.GetType(GlobalContext);
                        fh_5 = ((bool)(((fh_6 == Convert.ToInt16(7)) || ((fh_6 == _3SGVAR.Visuelembase.Display.ColorDepth) || (fh_6 == Convert.ToInt16(19))) || (fh_6 == Convert.ToInt16(18)) || (fh_6 == Convert.ToInt16(20)))));
                  }
                  if ((fh_5))
                  {
                        fs_1 = _3SGVAR.Visuelembase.ConvertWithFormat(elementTexts.Text, timeValue, GlobalContext);
                  }
                  else
                  {
                        fs_1 = _3SGVAR.Visuelembase.ConvertString(elementTexts.Text, GlobalContext);
                  }
                  return fs_1;
              }
              if (timeValue != ((object)(_3SGVAR.Visuelembase.Elements.Null)))
              {
                  fh_2 = elementTexts.Text;
                  // The value's buffer, its text (set to the shared ScratchChars) and its 32-bit
                  // masked delay are loaded before Refresh runs. Refresh works on these three
                  // fields.
                  fh_3 = _3SGVAR.Visuelembase.Clients.ScratchChars;
                  fh_4 = ((System.Int64)(((_3SGVAR.Visuelembase.Elements.DefaultDelay & Convert.ToInt64("4294967295")))));
                  timeValue.Buffer = elementTexts;
                  timeValue.Text = fh_3;
                  timeValue.Extra = fh_4;
                  timeValue.Refresh(GlobalContext);
                  fh_3 = timeValue.Text;
                  fh_4 = timeValue.Extra;
                  // The result is taken from the text that Refresh left in the buffer.
                  elementTexts = timeValue.Buffer;
                  fh_3 = timeValue.Text;
                  fh_4 = timeValue.Extra;
                  fs_1 = elementTexts.Text;
                  // This compares array references. If Refresh swapped in a different array, the
                  // buffer's Text is pointed back at the original array, while the refreshed array
                  // is still returned.
                  if ((elementTexts.Text != fh_2))
                  {
                        elementTexts.Text = fh_2;
                  }
              }
              else
              {
                  fs_1 = elementTexts.Text;
              }
              return fs_1;
            }

	      /// <summary>
	      /// Bounding rectangle of exactly four entries (indices 0 to 3). Unlike
	      /// ComputeBoundingBox, no +1 is added, so bottom-right is the largest coordinate itself.
	      /// The quad is deep-copied first.
	      /// </summary>
	      public cmpvisuhandler.VisuRectangle ComputeQuadBounds(visuelembase.ElementStateArrayStruct quad, IGlobalContext GlobalContext)
            {
	          quad = (visuelembase.ElementStateArrayStruct)quad.__getDeepCopy(GlobalContext);
	          cmpvisuhandler.VisuRectangle fs_1 = new cmpvisuhandler.VisuRectangle(GlobalContext);
	          System.Int16 fh_2 = 0;
                fs_1.TopLeft.X = quad.Entries[(System.Int32)(0)].X;
                fs_1.TopLeft.Y = quad.Entries[(System.Int32)(0)].Y;
                fs_1.BottomRight.X = quad.Entries[(System.Int32)(0)].X;
                fs_1.BottomRight.Y = quad.Entries[(System.Int32)(0)].Y;
                fh_2 = 1;
                // Entries 1 to 3 are compared against corners seeded from entry 0. For example,
                // entries (0,0), (4,0), (4,2) and (0,2) give (0,0)-(4,2).
                while ((fh_2 <= 3))
                {
                    if ((quad.Entries[(System.Int32)(fh_2)].X < fs_1.TopLeft.X))
                    {
                        fs_1.TopLeft.X = quad.Entries[(System.Int32)(fh_2)].X;
                    }
                    if ((quad.Entries[(System.Int32)(fh_2)].X >= fs_1.BottomRight.X))
                    {
                        fs_1.BottomRight.X = quad.Entries[(System.Int32)(fh_2)].X;
                    }
                    if ((quad.Entries[(System.Int32)(fh_2)].Y < fs_1.TopLeft.Y))
                    {
                        fs_1.TopLeft.Y = quad.Entries[(System.Int32)(fh_2)].Y;
                    }
                    if ((quad.Entries[(System.Int32)(fh_2)].Y >= fs_1.BottomRight.Y))
                    {
                        fs_1.BottomRight.Y = quad.Entries[(System.Int32)(fh_2)].Y;
                    }
                    fh_2 = ((System.Int16)(((fh_2 + Convert.ToInt16(1)))));
                }
              return fs_1;
            }

	      /// <summary>
	      /// Logs two joined strings, part1+part2 and part3+part4, under the given log class
	      /// through WriteVarLog2. The inputs are deep-copied first. The method always returns
	      /// false.
	      /// </summary>
	      public System.Boolean AppendAndReport(__ns_Predefined.__IecString part1, __ns_Predefined.__IecString part2, __ns_Predefined.__IecString part3, __ns_Predefined.__IecString part4, System.Int64 logClass, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          part1 = part1.__getDeepCopy();
	          part2 = part2.__getDeepCopy();
	          part3 = part3.__getDeepCopy();
	          part4 = part4.__getDeepCopy();
	          System.Boolean fs_1 = false;
                _3SGVAR.Visuelembase.WriteVarLog2(__ns_Predefined.__IecString.__CONCAT(part1, part2), __ns_Predefined.__IecString.__CONCAT(part3, part4), logClass, GlobalContext);
              return fs_1;
            }

	      /// <summary>
	      /// Allows index values below maxIndex only. For example, index 4 with maxIndex 4 is
	      /// rejected, logged as an error and returns false, while 3 returns true. No lower bound
	      /// is checked, so negative indices pass.
	      /// </summary>
	      public System.Boolean CheckElemIndexAccess(System.Int32 index, System.Int32 maxIndex, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Boolean fs_1 = false;
                if ((Convert.ToInt32(index) >= Convert.ToInt32(maxIndex)))
                {
                    // The message reads "…access to <index>max index: <maxIndex>", built from four
                    // parts joined in pairs by AppendAndReport.
                    _3SGVAR.Visuelembase.AppendAndReport(new __ns_Predefined.__IecString(81, "Visu_FctCheckElemIndexAccess: Try to access a not allowed cliententry, access to "), __ns_Predefined.__ConversionFunctions.DINT_TO_STRING(((System.Int32)(index))), new __ns_Predefined.__IecString(11, "max index: "), __ns_Predefined.__ConversionFunctions.DINT_TO_STRING(((System.Int32)(maxIndex))), ((System.Int64)(((System.Int64)(_3SGVAR.Cmplog.LogCategories.FlagError)))), GlobalContext);
                    return fs_1;
                }
                fs_1 = ((bool)((true)));
              return fs_1;
            }

	      /// <summary>
	      /// Rotates all four quad entries in place about center by angle degrees, writing each
	      /// result back into the caller's quad. Center is deep-copied so the rotation cannot
	      /// change it. The method always returns false.
	      /// </summary>
	      public System.Boolean TransformQuadPoints(visuelembase.ElementStateArrayStruct quad, System.Int16 angle, cmpvisuhandler.VisuPoint center, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          center = (cmpvisuhandler.VisuPoint)center.__getDeepCopy(GlobalContext);
	          System.Boolean fs_1 = false;
	          System.Int16 fh_2 = 0;
                fh_2 = Convert.ToInt16(0);
                while((fh_2 <= 3))
                {
                    quad.Entries[(System.Int32)(fh_2)] = _3SGVAR.Visuelembase.RotatePoint(quad.Entries[(System.Int32)(fh_2)], center, angle, GlobalContext);
                    fh_2 = ((System.Int16)(((fh_2 + Convert.ToInt16(1)))));
                }
              return fs_1;
            }

	      /// <summary>
	      /// Shifts the box by -offset on all four arguments only when entries 0 and 1 differ in Y,
	      /// or entry 0 lies below entry 3 in Y. Otherwise the box is left alone. The method always
	      /// returns false.
	      /// </summary>
	      public System.Boolean ApplyNegativeOffset(System.Int16 offset, cmpvisuhandler.VisuRectangle box, visuelembase.ElementStateArrayStruct quad, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Boolean fs_1 = false;
              if (((bool)(((quad.Entries[(System.Int32)(0)].Y != quad.Entries[(System.Int32)(1)].Y) || (quad.Entries[(System.Int32)(0)].Y > quad.Entries[(System.Int32)(3)].Y)))))
              {
                  _3SGVAR.Visuelembase.OffsetRect(box, ((System.Int16)(((-offset)))), ((System.Int16)(((-offset)))), ((System.Int16)(((-offset)))), ((System.Int16)(((-offset)))), GlobalContext);
              }
              return fs_1;
            }

	      /// <summary>
	      /// Equal only when all four corner coordinates match. Two boxes covering the same area
	      /// with swapped corners count as different.
	      /// </summary>
	      public System.Boolean AreBoxesEqual(cmpvisuhandler.VisuRectangle first, cmpvisuhandler.VisuRectangle second, IGlobalContext GlobalContext)
            {
	          System.Boolean fs_1 = false;
                if ((first.BottomRight.X == second.BottomRight.X) && (first.BottomRight.Y == second.BottomRight.Y) && (first.TopLeft.X == second.TopLeft.X) && (first.TopLeft.Y == second.TopLeft.Y))
                {
                    fs_1 = ((bool)((true)));
                }
                else
                {
                    fs_1 = ((bool)((false)));
                }
              return fs_1;
            }

	      /// <summary>
	      /// Returns text unchanged when there is no value, or when the value's Mode has none of
	      /// the ModeWrite bits. Only a value with at least one ModeWrite bit set is formatted
	      /// through PrintVisuString.
	      /// </summary>
	      public System.Char[] ResolveDisplayText(visuelembase.TimeValue timeValue, System.Char[] text, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Char[] fs_1 = null;
	          System.Boolean fh_2 = false;
              if (timeValue == _3SGVAR.Visuelembase.Elements.Null)
              {
                  fh_2 = ((bool)((true)));
              }
              else
              {
                    if ((timeValue.Mode & _3SGVAR.Visuelembase.Display.ModeWrite) == 0)
                    {
                        fh_2 = ((bool)((true)));
                    }
              }
              if ((fh_2))
              {
                  fs_1 = text;
              }
              else
              {
                  fs_1 = PrintVisuString(timeValue, text, GlobalContext);
              }
              return fs_1;
            }

	      /// <summary>
	      /// Returns Level2 unless the request is Slot11 with Param1 equal to 0. In that case the
	      /// geometry stored in Param2Object is moved into the caller's geometry and 0 is returned.
	      /// </summary>
	      public System.Int16 CopyRefData(visuelembase.StructElementInfo info, visuelembase.ElementGeometry geometry, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Int16 fs_1 = 0;
	          visuelembase.ElementGeometry fh_2 = null;
              if (((bool)((info.RequestedInfo != _3SGVAR.Visuelembase.ElementInfo2.Slot11) || (info.Param1 != Convert.ToInt64("0")))))
              {
                  fs_1 = _3SGVAR.Visuelembase.ElementInfo2.Level2;
                  return fs_1;
              }
              fh_2 = ((visuelembase.ElementGeometry)info.Param2Object);
              geometry.__MOVE(fh_2, GlobalContext);
              return fs_1;
            }

	      /// <summary>
	      /// Answers an element-info request by its RequestedInfo slot. An unmatched slot returns
	      /// Level10. Slot1 reports Param1 = 1, and Slot8 hands Param1 out through value as a
	      /// signed integer.
	      /// </summary>
	      public System.Int16 ReadAccessValue(visuelembase.StructElementInfo info, System.Boolean first, System.Boolean second, System.Boolean third, IntWrapper value, visuelembase.ElementGeometry geometry, IGlobalContext GlobalContext)
            {
	          __GlobalContext _3SGVAR = (__GlobalContext)GlobalContext;
	          System.Int16 fs_1 = 0;
                fs_1 = ((System.Int16)(((_3SGVAR.Visuelembase.ElementInfo2.Level10 + Convert.ToInt16(0)))));
              if ((info.RequestedInfo == _3SGVAR.Visuelembase.ElementInfo2.Slot1))
              {
                  fs_1 = _3SGVAR.Visuelembase.ElementInfo2.Level0;
                  info.Param1 = ((System.Int64)(((Convert.ToInt64("1") + Convert.ToInt64("0")))));
              }
              else if ((info.RequestedInfo == _3SGVAR.Visuelembase.ElementInfo2.Slot4))
              {
                  fs_1 = _3SGVAR.Visuelembase.ElementInfo2.Level0;
                  info.Param1 = ((System.Int64)(((Convert.ToInt64("0") + Convert.ToInt64("0")))));
                  // Param1 becomes a bit set: bit 0 holds first and bit 1 holds second. For
                  // example, first=true and second=false gives 1, and both true gives 3.
                  if ((first))
                  {
                        info.Param1 = ((System.Int64)(__ns_Predefined.__BitAccess.setBit(info.Param1, Convert.ToInt32(0), Convert.ToInt32(1))));
                  }
                  if ((second))
                  {
                        info.Param1 = ((System.Int64)(__ns_Predefined.__BitAccess.setBit(info.Param1, Convert.ToInt32(1), Convert.ToInt32(1))));
                  }
              }
              else if ((info.RequestedInfo == _3SGVAR.Visuelembase.ElementInfo2.Slot7))
              {
                  // Returns 0 only when third is set and neither first nor second is set. Any
                  // other combination gives 1.
                  if (((bool)((third && !first && !second))))
                  {
                        fs_1 = Convert.ToInt16(0);
                  }
                  else
                  {
                        fs_1 = Convert.ToInt16(1);
                  }
              }
              else if ((info.RequestedInfo == _3SGVAR.Visuelembase.ElementInfo2.Slot8))
              {
                  value.value = __ns_Predefined.__ConversionFunctions.DWORD_TO_DINT(info.Param1);
                  fs_1 = _3SGVAR.Visuelembase.ElementInfo2.Level0;
              }
              else if ((info.RequestedInfo == _3SGVAR.Visuelembase.ElementInfo2.Slot10))
              {
                  fs_1 = ((System.Int16)(((_3SGVAR.Visuelembase.ElementInfo2.Level10 + Convert.ToInt16(0)))));
                  visuelembase.ElementGeometry fs_3 = geometry;
                  // The result is whatever CopyRefData returns for this request.
                  fs_1 = _3SGVAR.Visuelembase.CopyRefData(info, fs_3, GlobalContext);
              }
              else if ((info.RequestedInfo == _3SGVAR.Visuelembase.ElementInfo2.Slot11))
              {
                  // Slot11 requests only report Level1 here. No geometry is copied on this path.
                  fs_1 = _3SGVAR.Visuelembase.ElementInfo2.Level1;
              }
              return fs_1;
            }

        }
    }
}
