/*
 * Draws visualisation backgrounds, state indicators and placeholder marks through the client's
 * drawing context, builds element paths for element-info requests, and offers case-aware helpers
 * for NUL-terminated char arrays, with small holder classes for shared constants. A background
 * request flows from Visu_FctHandleVisuDrawBackground to Visu_FctHandleVisuDrawBackground2 and
 * then DrawElementLayer, which issues the painter calls. Every method casts the passed
 * GlobalContext to __GlobalContext to reach sibling helpers through GC.Visuelembase and
 * GC.Stringutils, so that context must be a __GlobalContext. Structured arguments are deep-copied
 * on entry, so callee edits do not reach the caller. String helpers stop at '\0' and treat
 * GC.Stringutils.Nulls.Payload as their null sentinel.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
	using System;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
	using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
	using PELTELOR.ElreVia.VisuInterfaceExtensions;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

	public partial class __GlobalContext : IGlobalContext3, IGlobalContext2, IVisuGlobalContextAccess3, IVisuGlobalContextAccess2, IVisuGlobalContextAccess, IVisuGlobalContextProxy6, IVisuGlobalContextProxy5, IVisuGlobalContextProxy4, IVisuGlobalContextProxy3, IVisuGlobalContextProxy2, IVisuGlobalContextProxy, IGlobalContext, IVisuGlobalContextTraceAccess, IVisuGlobalContextAlarmTableAccess2
	{

		#region VisuElemBase 

		public partial class __Visuelembase
		{
			/// <summary>
			/// Paints one background layer sized to size, anchored at a freshly constructed origin
			/// point, and optionally a text pair positioned by textPosition. The result is false on
			/// every path.
			/// </summary>
			public bool DrawElementLayer( PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint textPosition, long textFlags, long backgroundColor, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext)GlobalContext);
				// Deep copies keep the caller's text and points unchanged when the painter or
				// RectangleToPoints writes into them.
				text = text.__getDeepCopy();
				textPosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)textPosition.__getDeepCopy(GlobalContext);
				size = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)size.__getDeepCopy(GlobalContext);

				bool result = false;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElement painter = null;
				// This one rectangle is filled twice: first for the background area, then for the
				// text area. The background must be drawn before it is overwritten.
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LookStruct(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct elementLook = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);

				// Turns origin and size into the corner entries of rectangle, which DrawImage
				// consumes.
				GC.Visuelembase.RectangleToPoints(origin,size,rectangle,GlobalContext);
				painter = clientData.GlobalData.DrawingContext;
				// Index 1 opens the painting sequence and the call with index 0 at the end closes
				// it. Any new early return must still reach the closing call.
				painter.DrawIndexedItem(1,clientData,GlobalContext);
				// When ExtraBit4 is clear in textFlags, the area is filled. When it is set, the
				// fill is skipped and the bit is removed, so it never reaches DrawStringPair.
				if (((textFlags & GC.Visuelembase.Elements.ExtraBit4) == 0))
				{
					// Masking keeps the low 32 bits of the colour. For example, -1 becomes
					// 4294967295. Foreground and background get the same value, so the fill is
					// uniform.
					colors.Foreground = backgroundColor & 0xFFFFFFFFL;
					colors.Background = backgroundColor & 0xFFFFFFFFL;
					elementLook.Style = 0;
					elementLook.BorderColor = 0;
					elementLook.FillColor = 0;
					painter.DrawImage(rectangle,0,elementLook,colors,clientData,clientData.PaintBuffer,GlobalContext);
				}
				else
				{
					// Clears ExtraBit4 and keeps textFlags within 32 bits before it is passed on
					// as the text layout flags.
					textFlags = ((textFlags & (~GC.Visuelembase.Elements.ExtraBit4)) & 0xFFFFFFFFL);
				}
				// A null-sentinel or empty text skips the text drawing entirely, but the closing
				// DrawIndexedItem still runs.
				if (!(GC.Stringutils.IsEmptyString(text.value,GlobalContext)))
				{
					look.Style = 0;
					look.Color = 0;
					// Rebuilds rectangle from origin to textPosition, so textPosition acts as the
					// far corner of the text box and not as its size.
					GC.Visuelembase.RectangleToPoints(origin,textPosition,rectangle,GlobalContext);
					painter.DrawStringPair(new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(GC.Visuelembase.Clients.NameChars),text,rectangle,textFlags,look,0,0,clientData,clientData.PaintBuffer,GlobalContext);
				}
				// Closes the sequence opened with index 1 above.
				painter.DrawIndexedItem(0,clientData,GlobalContext);
				return result;
			}

			/// <summary>
			/// Redraws the background only when forced or when client flag 1 or 2 is set.
			/// useClientRectangle chooses whether the client's primary rectangle can enlarge the
			/// drawn area. Returns false on every path and never writes to forceDraw.
			/// </summary>
			public bool Visu_FctHandleVisuDrawBackground2( PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, string text, PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint textPosition, long textFlags, long backgroundColor, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper forceDraw, bool useClientRectangle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext)GlobalContext);

				textPosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)textPosition).__getDeepCopy(GlobalContext);

				bool Visu_FctHandleVisuDrawBackground2 = false;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint visuSize = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);

				// Any one of three triggers suffices: forceDraw is true, or IsFlagSet reports bit
				// 1 or bit 2 in the client's Flags.
				if ((((forceDraw.value == true) || GC.Visuelembase.IsFlagSet(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).Flags,1,GlobalContext)) || GC.Visuelembase.IsFlagSet(((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).Flags,2,GlobalContext)))
				{
					// With the client rectangle, each axis takes the larger of the rectangle size
					// and the visualisation size. For example, a rectangle of 800x400 and a
					// visualisation of 640x480 give 800x480.
					if ((useClientRectangle == true))
					{
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle rectangle = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).PrimaryRect;
						PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint rectangleSize = GC.Visuelembase.GetRectangleSize(rectangle,GlobalContext);
						size = rectangleSize;
						visuSize = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)visualisation.GetSize(GlobalContext);
						size.X = System.Math.Max(size.X,visuSize.X);
						size.Y = System.Math.Max(size.Y,visuSize.Y);
					}
					else
					{
						size = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)visualisation.GetSize(GlobalContext);
					}
					// text is wrapped in a new __IecString, so DrawElementLayer works on its own
					// copy.
					GC.Visuelembase.DrawElementLayer((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData,new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(text),(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)textPosition,textFlags,backgroundColor,size,GlobalContext);
				}
				return Visu_FctHandleVisuDrawBackground2;
			}

			/// <summary>
			/// Variant without useClientRectangle. It runs the second version with the flag false,
			/// so the drawn size is always the visualisation size. It accepts a null forceDraw and
			/// returns the second version's result.
			/// </summary>
			public bool Visu_FctHandleVisuDrawBackground( PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, string text, PELTELOR.ElreVia.VisuGenerated.IVisuStructPoint textPosition, long textFlags, long backgroundColor, PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper forceDraw, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext)GlobalContext);

				textPosition = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)textPosition).__getDeepCopy(GlobalContext);

				bool Visu_FctHandleVisuDrawBackground = false;
				// A local wrapper lets the callee receive a non-null BoolWrapper even when the
				// caller passes null. In that case the local copy keeps its default value.
				PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper forceDrawCopy = new PELTELOR.ElreVia.ConvertedIECCode.BoolWrapper();
				if (!(null == (object)(forceDraw)))
				{
					forceDrawCopy.value = forceDraw.value;
				}
				bool callResult = false;
				callResult = GC.Visuelembase.Visu_FctHandleVisuDrawBackground2((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData,visualisation,text,(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)textPosition,textFlags,backgroundColor,forceDrawCopy,false,GlobalContext);
				// Writes the value back only when the caller supplied a wrapper, mirroring an
				// in/out parameter.
				if (!(null == (object)(forceDraw)))
				{
					forceDraw.value = forceDrawCopy.value;
				}
				Visu_FctHandleVisuDrawBackground = callResult;
				return Visu_FctHandleVisuDrawBackground;
			}

			/// <summary>
			/// Builds a dotted path for the element and sends it as a write-access, recursive
			/// element-info request of kind Slot2. For example, path "P", visualisation name "V",
			/// instanceIndex 2 and elementName "E" give "P.V_2.E". Returns false on every path.
			/// </summary>
			public bool Visu_FctCallFrameSetPathElementInfo(PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.VisuGenerated.IVisualisationIEC visualisation, string elementName, string path, long instanceIndex, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext)GlobalContext);

				bool Visu_FctCallFrameSetPathElementInfo = false;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString fullPath = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo elementInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo(GlobalContext);
				// With a non-empty path, the name from GetName(false) is appended after "path.".
				// Otherwise the path starts from the freshly created, empty fullPath with the name
				// from GetName(true).
				if (!(GC.Stringutils.IsEmptyString(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__toCharArray(path),GlobalContext)))
				{
					fullPath.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(path,"."));
					fullPath.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(fullPath,visualisation.GetName(false,GlobalContext)));
				}
				else
				{
					fullPath.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(fullPath,visualisation.GetName(true,GlobalContext)));
				}
				// Only positive indices add the "_<index>" suffix, so index 0 leaves the name
				// bare.
				if ((instanceIndex > 0))
				{
					fullPath.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(fullPath,"_"));
					fullPath.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(fullPath,PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_STRING(instanceIndex)));
				}
				fullPath.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(fullPath,"."));
				fullPath.__MOVE(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString.__CONCAT(fullPath,elementName));
				// The request carries fullPath as Param1Object. The element receives the same
				// elementInfo instance that was filled here.
				elementInfo.Recursive = true;
				elementInfo.WriteAccess = true;
				elementInfo.RequestedInfo = GC.Visuelembase.ElementInfo2.Slot2;
				elementInfo.Param1Object = fullPath;
				element.ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)elementInfo,GlobalContext);
				return Visu_FctCallFrameSetPathElementInfo;
			}

			/// <summary>
			/// Marks an area where an element cannot be shown by drawing three ellipse shapes (0, 3
			/// and 4) over the given rectangle, all with the same look and colours.
			/// </summary>
			public void VisuFctDrawElementNotAvailable( PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, PELTELOR.ElreVia.VisuGenerated.IVisuStructSimpleRectangle rectangle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext)GlobalContext);

				// The rectangle is deep-copied, so the caller's rectangle is not modified.
				rectangle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)rectangle).__getDeepCopy(GlobalContext);

				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct stateArray = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
				Int16 shape = 0;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);

				// Converts the rectangle's TopLeft and BottomRight corners into the state array
				// shared by all three DrawEllipse calls.
				GC.Visuelembase.RectangleToPoints(((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)rectangle).TopLeft,((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)rectangle).BottomRight,stateArray,GlobalContext);
				look.Style = 1;
				look.BorderColor = 0;
				look.FillColor = 0;
				// Only Foreground is set here. Background keeps its constructed value for all
				// three calls.
				colors.Foreground = 4294901760L;
				((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).GlobalData.DrawingContext.DrawEllipse(stateArray,shape,look,colors,true,(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData,((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).PaintBuffer,GlobalContext);
				((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).GlobalData.DrawingContext.DrawEllipse(stateArray,3,look,colors,true,(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData,((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).PaintBuffer,GlobalContext);
				((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).GlobalData.DrawingContext.DrawEllipse(stateArray,4,look,colors,true,(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData,((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).PaintBuffer,GlobalContext);

			}

			public bool VisuFctSetElementLookDeactive( PELTELOR.ElreVia.VisuGenerated.IVisuStructClientData clientData, bool deactivated, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				// Passes deactivated straight to the drawing context's SetPixelAlignment and
				// returns false.
				bool VisuFctSetElementLookDeactive = false;
				((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2)clientData).GlobalData.DrawingContext.SetPixelAlignment(deactivated,GlobalContext);
				return VisuFctSetElementLookDeactive;
			}

			/// <summary>
			/// Asks the element, through a Slot17 element-info request, whether it is deactivated,
			/// and reads the answer back from Param1.
			/// </summary>
			public bool VisuFctIsDeactivated( PELTELOR.ElreVia.VisuGenerated.IVisualElementIEC element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext)GlobalContext);

				bool VisuFctIsDeactivated = false;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo elementInfo = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StructElementInfo(GlobalContext);
				elementInfo.RequestedInfo = GC.Visuelembase.ElementInfo2.Slot17;
				// Param1 is preset to the DWORD form of false, so if the element leaves it
				// unchanged the method returns false.
				elementInfo.Param1 = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.BOOL_TO_DWORD(false)) & 0xFFFFFFFFL);
				element.ElementInfo((PELTELOR.ElreVia.VisuGenerated.IVisu_StructElementInfo)elementInfo,GlobalContext);
				// The element writes its answer into the same elementInfo object, and that answer
				// is converted back to a bool here.
				VisuFctIsDeactivated = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.DWORD_TO_BOOL(elementInfo.Param1);
				return VisuFctIsDeactivated;
			}

			/// <summary>
			/// Draws a pressed or released state frame in the colours held by stateColors. Old
			/// clients, or painters without the extended interface, get a filled image plus, when
			/// released, two triangles. Otherwise drawing goes through DrawDecoration. The result
			/// is false on every path.
			/// </summary>
			public bool DrawStateIndicator( PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy proxy, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple stateColors, bool pressed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct rectangle, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext)GlobalContext);

				rectangle = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)rectangle.__getDeepCopy(GlobalContext);

				bool result = false;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint[] vertices;
				// Three vertices form a triangle. polygon.Items refers to this same array, so
				// later assignments to vertices change what DrawPolygon draws.
				vertices = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_1(new int[] {3}, GlobalContext);
				vertices[0] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				vertices[1] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				vertices[2] = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct(GlobalContext);
				// Flags is used as the vertex count, matching the three entries in vertices.
				polygon.Flags = 3;
				polygon.Items = vertices;
				PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended extendedPainter = null;
				// The extended painter is looked up by ElementRefs.Value2 and cast to
				// IVisuPainterExtended.
				extendedPainter = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended)clientData.GlobalData.DrawingContext.GetObject(GC.Visuelembase.ElementRefs.Value2,GlobalContext);
				// The basic path is used when the client's paint version is below
				// HandlerConstants.AlignLeft or no extended painter was found.
				if (((clientData.GlobalData.ClientPaintVersion < GC.Cmpvisuhandler.HandlerConstants.AlignLeft) || ((object)extendedPainter == GC.Visuelembase.Elements.Null)))
				{
					// Background always takes stateColors.First. Foreground takes Second only when
					// pressed, otherwise 0.
					colors.Background = stateColors.First & 0xFFFFFFFFL;
					if ((pressed == true))
					{
						colors.Foreground = stateColors.Second & 0xFFFFFFFFL;
					}
					else
					{
						colors.Foreground = 0;
					}
					clientData.GlobalData.DrawingContext.DrawImage(rectangle,0,look,colors,clientData,proxy,GlobalContext);
					// A pressed state ends after the image. A released state goes on to draw two
					// triangles.
					if ((pressed == true))
					{
						return result;
					}
					else
					{
						// The first triangle uses entries 3, 0 and 1 of the rectangle, drawn in
						// stateColors.Third.
						vertices[0] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)rectangle.Entries[3].__getDeepCopy(GlobalContext);
						vertices[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)rectangle.Entries[0].__getDeepCopy(GlobalContext);
						vertices[2] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)rectangle.Entries[1].__getDeepCopy(GlobalContext);


						colors.Foreground = stateColors.Third & 0xFFFFFFFFL;
						clientData.GlobalData.DrawingContext.DrawPolygon(polygon,1,look,colors,clientData,proxy,GlobalContext);
						// The second triangle uses entry 1 shifted by (0,1), entry 2, and entry 3
						// shifted by (1,0), drawn in stateColors.Second.
						vertices[0] = GC.Visuelembase.OffsetPoint(rectangle.Entries[1],0,1,GlobalContext);
						vertices[1] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)rectangle.Entries[2].__getDeepCopy(GlobalContext);
						vertices[2] = GC.Visuelembase.OffsetPoint(rectangle.Entries[3],1,0,GlobalContext);
						colors.Foreground = stateColors.Second & 0xFFFFFFFFL;
						clientData.GlobalData.DrawingContext.DrawPolygon(polygon,1,look,colors,clientData,proxy,GlobalContext);
					}
				}
				else
				{
					// The extended painter receives the full colour triple and the pressed state,
					// and chooses the decoration itself.
					PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple indicatorColors = stateColors;
					extendedPainter.DrawDecoration(false,pressed,0,rectangle,false,clientData,proxy,indicatorColors,GlobalContext);
				}
				return result;
			}

			/// <summary>
			/// Returns true only when Flags match and the points at indices 0 through Flags - 1
			/// (inclusive) match in X and Y. Both lists are deep-copied before comparing.
			/// </summary>
			public bool AreVertexArraysEqual( PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct first, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				first = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)first.__getDeepCopy(GlobalContext);
				second = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)second.__getDeepCopy(GlobalContext);

				bool equal = false;
				Int16 i = 0;
				// When Flags is 0 or negative, the loop does not run and equal stays true. Both
				// Items arrays must hold at least Flags points.
				if ((first.Flags == second.Flags))
				{
					equal = true;
					i = 0;
					while (!((i >= first.Flags)))
					{
						if ((((first.Items[i].X != second.Items[i].X) || (first.Items[i].Y != second.Items[i].Y))))
						{
							equal = false;
							break;
						}
						i = ((Int16)(i + 1));
					}
				}
				return equal;
			}

			/// <summary>
			/// Returns 0 on every call.
			/// </summary>
			public Int32 GetDefaultIndex( PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				Int32 GetDefaultIndex = 0;
				return GetDefaultIndex;
			}

			/// <summary>
			/// Inclusive on both axes. For example, size (100,50) against maxSize (100,60) gives
			/// true, while (101,50) gives false.
			/// </summary>
			public bool IsSizeWithin( PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint maxSize, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				size = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)size.__getDeepCopy(GlobalContext);
				maxSize = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)maxSize.__getDeepCopy(GlobalContext);

				bool within = false;
				if (((size.X <= maxSize.X) && (size.Y <= maxSize.Y)))
				{
					within = true;
				}
				else
				{
					within = false;
				}
				return within;
			}

		}
		#endregion

		#region CmpVisuHandler 
		public class __Cmpvisuhandler
		{
			/// <summary>
			/// AlignLeft from this set serves as the minimum client paint version for the extended
			/// painter path in DrawStateIndicator.
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuMessageCodes HandlerConstants;

		}
		#endregion

		#region CmpLog 
		public class __Cmplog
		{
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmplog.LogLevelRange LogSeverities;
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmplog.LogFlags LogCategories;



			/// <summary>
			/// Forwards classId, errorId, infoId and the text of info to the global visualisation
			/// instance's LogMessage and returns its result. logger and componentName are not
			/// passed on.
			/// </summary>
			public long WriteLogEntry(long logger,__IecString componentName,Int32 classId,Int32 errorId,Int32 infoId, __IecString info,PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				return ((__GlobalContext) GlobalContext).__theglobalvisualizationinstance__.LogMessage(classId,errorId,infoId,(info).GetString());

			}

		}
		#endregion

		#region VisuInterfaces 
		public class __Visuinterfaces
		{
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.ReferenceSet PcAccess;
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.DefaultIndexHolder RuntimeAccess;

		}
		#endregion

		#region CmpErrors2Interfaces 
		public class __Cmperrors2interfaces
		{
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmperrors2interfaces.CompileErrorCodes ReportHandle;

		}
		#endregion

		#region VisuInputs 
		public class __Visuinputs
		{
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.IndexRange FieldGroupAccess;
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs.ToggleInputTemplate TriggerAccess;

		}
		#endregion

		#region SysTypes2Interfaces 
		public class __Systypes2interfaces
		{
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.systypes2interfaces.UnsignedLimits InterfaceTypes;

		}
		#endregion

		#region StringUtils 
		public partial class __Stringutils
		{
			/// <summary>
			/// Nulls.Payload is the sentinel that every string helper below compares by reference
			/// to detect a null string.
			/// </summary>
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.ObjectHolder Nulls;
			public PELTELOR.ElreVia.IntegratedVisu.__Generated.stringutils.TokenRange StringHelpers;


			/// <summary>
			/// Counts chars before the first '\0' and returns -1 for the null sentinel. The array
			/// must contain a '\0' within its bounds. For example, {'a','b','\0'} gives 2.
			/// </summary>
			public Int32  GetCharArrayLength( char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext) GlobalContext);

				Int32 length = 0;
				if ((text != GC.Stringutils.Nulls.Payload))
				{
					char[] chars = text;
					while ((chars[length] != '\0'))
					{
						length = (length + 1);
					}
				}
				else
				{
					length = -1;
				}
				return length;
			}

			/// <summary>
			/// Performs the same scan and returns the same results as GetCharArrayLength, including
			/// -1 for the null sentinel.
			/// </summary>
			public Int32  GetCharArrayLengthSafe( char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext) GlobalContext);

				Int32 length = 0;
				if ((text != GC.Stringutils.Nulls.Payload))
				{
					char[] chars = text;
					while ((chars[length] != '\0'))
					{
						length = (length + 1);
					}
				}
				else
				{
					length = -1;
				}
				return length;
			}

			/// <summary>
			/// True for the null sentinel or when the first char is '\0'. Only index 0 is read.
			/// </summary>
			public bool  IsEmptyString( char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext) GlobalContext);

				bool IsEmptyString = false;
				if ((text == GC.Stringutils.Nulls.Payload))
				{
					IsEmptyString = true;
					return IsEmptyString;
				}
				else if ((text[0] == '\0'))
				{
					IsEmptyString = true;
					return IsEmptyString;
				}
				return IsEmptyString;
			}

			/// <summary>
			/// Lowercases in place up to the first '\0' by adding 32 to A to Z and to the codes
			/// 196, 214 and 220. For example, 'A' (65) becomes 'a' (97). The null sentinel returns
			/// without change. index is Int16.
			/// </summary>
			public void  ToLowerInPlace( char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext) GlobalContext);

				char[] chars;
				Int16 index = 0;
				if ((text == GC.Stringutils.Nulls.Payload))
				{
					return;
				}
				for (chars = text; (chars[index] != '\0'); index++)
				{
					if ((((chars[index] < '[') && (chars[index] > '@')) || ((((chars[index] == (char)196) || (chars[index] == (char)214)) || (chars[index] == (char)220)))))
					{
						// The result is masked to the low 8 bits, so the char stays within 0 to
						// 255.
						chars[index] = (char)((unchecked(chars[index] + (System.Char)32) & (Int32)(Char)0xFF));
					}
				}
			}

			/// <summary>
			/// Uppercases only a to z by subtracting 32, for example 'a' (97) to 65. Other values
			/// pass through masked to 8 bits.
			/// </summary>
			public Int16  ToUpperChar( Int16 character, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				Int16 ToUpperChar = 0;
				ToUpperChar = ((Int16)((((character >= 97) && (character <= 122)) ? (character - 32) : character) & (Int32)0xFFL));
				return ToUpperChar;
			}

			/// <summary>
			/// Case-insensitive comparison for ASCII letters. Returns -1, 0 or 1, or -2 when either
			/// side is the null sentinel.
			/// </summary>
			public Int16  CompareCharArrays( char[] first, char[] second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext) GlobalContext);

				Int16 CompareCharArrays = 0;
				Int32 firstLength = 0;
				Int32 secondLength = 0;
				Int32 minLength = 0;
				Int16 firstChar = 0;
				Int16 secondChar = 0;
				Int16 firstUpper = 0;
				Int16 secondUpper = 0;
				Int32 index = 0;
				if (((first == GC.Stringutils.Nulls.Payload) || (second == GC.Stringutils.Nulls.Payload)))
				{
					CompareCharArrays = -2;
					return CompareCharArrays;

				}
				firstLength = GC.Stringutils.GetCharArrayLength(first,GlobalContext);
				secondLength = GC.Stringutils.GetCharArrayLength(second,GlobalContext);
				minLength = System.Math.Min(firstLength,secondLength);
				// The bound is inclusive, so the terminator of the shorter string is compared too.
				// For example, "ab" vs "abc": at index 2, 0 is less than 'C' (67), giving -1.
				for (index = 0; (index <= minLength); index = (index + 1))
				{
					firstChar = ((Int16)(first[index] & (Int32)0xFFL));
					secondChar = ((Int16)(second[index] & (Int32)0xFFL));
					firstUpper = ((Int16)(GC.Stringutils.ToUpperChar(firstChar,GlobalContext) & (Int32)0xFFL));
					secondUpper = ((Int16)(GC.Stringutils.ToUpperChar(secondChar,GlobalContext) & (Int32)0xFFL));
					if ((firstUpper < secondUpper))
					{
						CompareCharArrays = -1;
						return CompareCharArrays;
					}
					if ((firstUpper > secondUpper))
					{
						CompareCharArrays = 1;
						return CompareCharArrays;
					}
				}
				CompareCharArrays = 0;
				return CompareCharArrays;
			}

			/// <summary>
			/// Case-insensitive search that returns the 1-based position of search in text. It
			/// returns 0 when not found or when either string is empty, and -1 for the null
			/// sentinel. For example, "Hello" and "LL" give 3.
			/// </summary>
			public Int16  FindSubstring( PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString search, Int32 startPosition, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext) GlobalContext);

				Int16 FindSubstring = 0;
				Int16 position = 0;
				Int16 offset = 0;
				char[] textChars;
				char[] searchChars;
				Int16 textChar = 0;
				Int16 searchChar = 0;
				Int16 textUpper = 0;
				Int16 searchUpper = 0;
				if ((((object)text == GC.Stringutils.Nulls.Payload) || ((object)search == GC.Stringutils.Nulls.Payload)))
				{
					FindSubstring = -1;
					return FindSubstring;
				}
				// startPosition is 1-based, so 3 begins the scan at index 2. Values of 0 or less
				// start at index 0.
				if ((startPosition > 0))
				{
					position = ((Int16)(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_INT(startPosition) - 1));
				}
				else
				{
					position = 0;
				}
				textChars = text.value;
				searchChars = search.value;
				if (((textChars[0] == '\0') || (searchChars[0] == '\0')))
				{
					FindSubstring = 0;
					return FindSubstring;
				}
				while ((textChars[position] != '\0'))
				{
					offset = 0;
					textChar = ((Int16)(textChars[position + offset] & (Int32)0xFFL));
					searchChar = ((Int16)(searchChars[offset] & (Int32)0xFFL));
					textUpper = ((Int16)(GC.Stringutils.ToUpperChar(textChar,GlobalContext) & (Int32)0xFFL));
					searchUpper = ((Int16)(GC.Stringutils.ToUpperChar(searchChar,GlobalContext) & (Int32)0xFFL));
					// Extends the match while the uppercased chars agree and search is not yet at
					// its terminator.
					while (((searchChars[offset] != '\0') && (searchUpper == textUpper)))
					{
						offset = ((Int16)(offset + 1));
						textChar = ((Int16)(textChars[position + offset] & (Int32)0xFFL));
						searchChar = ((Int16)(searchChars[offset] & (Int32)0xFFL));
						textUpper = ((Int16)(GC.Stringutils.ToUpperChar(textChar,GlobalContext) & (Int32)0xFFL));
						searchUpper = ((Int16)(GC.Stringutils.ToUpperChar(searchChar,GlobalContext) & (Int32)0xFFL));
					}
					// Reaching search's '\0' means every search char matched from position, so
					// position + 1 is the 1-based result.
					if ((searchChars[offset] == '\0'))
					{
						FindSubstring = ((Int16)(position + 1));
						return FindSubstring;
					}
					position = ((Int16)(position + 1));
				}
				FindSubstring = 0;
				return FindSubstring;
			}

			/// <summary>
			/// Case-sensitive comparison by char code. Two null sentinels compare equal, and a null
			/// sentinel sorts before any non-null string.
			/// </summary>
			public Int16  CompareStrings( char[] first, char[] second, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext) GlobalContext);

				Int16 CompareStrings = 0;
				Int32 index = 0;
				if (((first == GC.Stringutils.Nulls.Payload) && (second == GC.Stringutils.Nulls.Payload)))
				{
					CompareStrings = 0;
				}
				else if (((first == GC.Stringutils.Nulls.Payload) && (second != GC.Stringutils.Nulls.Payload)))
				{
					CompareStrings = -1;
				}
				else if (((first != GC.Stringutils.Nulls.Payload) && (second == GC.Stringutils.Nulls.Payload)))
				{
					CompareStrings = 1;
				}
				else
				{
					for (; ((first[index] != '\0') && (second[index] != '\0')); index = (index + 1))
					{
						if ((first[index] < second[index]))
						{
							CompareStrings = -1;
							return CompareStrings;
						}
						else if ((first[index] > second[index]))
						{
							CompareStrings = 1;
							return CompareStrings;
						}
					}
					// After the shared prefix, the string that ended first is the smaller one. For
					// example, "ab" vs "abc" gives -1.
					if (((first[index] == '\0') && (second[index] != '\0')))
					{
						CompareStrings = -1;
					}
					else if (((first[index] != '\0') && (second[index] == '\0')))
					{
						CompareStrings = 1;
					}
					else
					{
						CompareStrings = 0;
					}
				}
				return CompareStrings;
			}

			/// <summary>
			/// Appends source after the existing content of destination, not at index 0, and
			/// returns true on success. It returns false without writing when either side is the
			/// null sentinel or the result would not fit.
			/// </summary>
			public bool  CopyStringTo( char[] source, char[] destination, Int16 capacity, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext) GlobalContext);

				bool CopyStringTo = false;
				Int32 sourceLength = 0;
				Int32 destinationLength = 0;
				Int32 index = 0;
				if (((source == GC.Stringutils.Nulls.Payload) || (destination == GC.Stringutils.Nulls.Payload)))
				{
					return CopyStringTo;
				}
				sourceLength = GC.Stringutils.GetCharArrayLength(source,GlobalContext);
				destinationLength = GC.Stringutils.GetCharArrayLength(destination,GlobalContext);
				// The capacity must cover both lengths plus the terminator. For example,
				// destination "ab" with source "cd" needs 5, so capacity 5 succeeds and 4 returns
				// false.
				if ((((destinationLength + sourceLength) + 1) > capacity))
				{
					return CopyStringTo;
				}
				for (index = 0; (index <= (sourceLength - 1)); index = (index + 1))
				{
					destination[(destinationLength + index)] = (char)(source[index] & (Int32)0xFFL);
				}
				// After the loop, index equals sourceLength, so the terminator lands right after
				// the appended chars.
				destination[(destinationLength + index)] = '\0';
				CopyStringTo = true;
				return CopyStringTo;
			}

			/// <summary>
			/// Gives the same results as IsEmptyString: true for the null sentinel or a leading
			/// '\0'.
			/// </summary>
			public bool  IsNullOrEmptyString( char[] text, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				__GlobalContext GC = ((__GlobalContext) GlobalContext);

				bool IsNullOrEmptyString = false;
				char[] chars;
				if ((text == GC.Stringutils.Nulls.Payload))
				{
					IsNullOrEmptyString = true;
					return IsNullOrEmptyString;
				}
				// The loop body returns at once, so it acts as a single check of the first char.
				for (chars = text; (chars[0] == '\0'); )
				{
					IsNullOrEmptyString = true;
					return IsNullOrEmptyString;
				}
				return IsNullOrEmptyString;
			}

			/// <summary>
			/// Same mapping as ToUpperChar on Int32 values, but masked to the low 16 bits instead
			/// of 8.
			/// </summary>
			public Int32  ToUpperInt( Int32 character, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
			{
				Int32 ToUpperInt = 0;
				ToUpperInt = (((character >= 97) && (character <= 122)) ? (character - 32) : character) & (Int32)0xFFFFL;
				return ToUpperInt;
			}
		}
		#endregion
	}
}
