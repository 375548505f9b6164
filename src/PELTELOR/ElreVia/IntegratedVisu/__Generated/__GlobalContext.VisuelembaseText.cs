/*
 * Helpers for visual elements. They draw a bevelled element frame, shift corner points, read text
 * extents from event buffers and map type codes. They also look up and copy strings, convert
 * colours, test where a selection lies against an element's geometry, and add up client data
 * sizes. Most methods cast the IGlobalContext to __GlobalContext to reach the shared Visuelembase,
 * Cmpvisuhandler, Cmpdynamictext and Stringutils members. The Visu_Fct…Converted methods and the
 * string lookups pass their arguments straight to the global visualization instance.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated
{
    using System;
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.VisuGenerated;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;



#pragma warning disable 1591
	
	
	public  partial class __GlobalContext : global::PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext2, global::PELTELOR.ElreVia.VisuGenerated.IVisuGlobalContextAccess2, global::PELTELOR.ElreVia.VisuInterfaceExtensions.Trace.IVisuGlobalContextTraceAccess, global::PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable.IVisuGlobalContextAlarmTableAccess2
	{
		
		public partial class __Visuelembase
		{
			/// <summary>
			/// Draws the element background with DrawImage and, when not pressed, draws a bevel of
			/// depth nested triangle pairs. The painter branch instead hands colour, depth, pressed
			/// and corners to DrawDecoration. On both branches the returned value is false.
			/// </summary>
			public  System.Boolean RenderElement(ClientData2 clientData, VisuElementProxy proxy, long color, Int16 depth, System.Boolean pressed, ElementStateArrayStruct corners, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				corners = (ElementStateArrayStruct)corners.__getDeepCopy(GlobalContext);
				System.Boolean result=false;
				ElementLookStruct look= new ElementLookStruct(GlobalContext);
				ColorsStruct colors = new ColorsStruct(GlobalContext);
				// Three reusable points form one triangle. polygon.Items is set to this array, and
				// each DrawPolygon call below is preceded by rewriting its three elements.
				VisuPoint[] edge = __Predefined.__ArrayCopy.__CREATE_1(new int[] { 3 }, GlobalContext);
				edge[0] = new VisuPoint(GlobalContext); edge[1] = new VisuPoint(GlobalContext); edge[2] = new VisuPoint(GlobalContext);
				ElementStateListStruct polygon = new ElementStateListStruct(GlobalContext);
				polygon.Flags = 3;
				polygon.Items = edge;
				Int16 step = 0;
				GradientPalette palette = new GradientPalette(GlobalContext);
				long paletteColor = 0L;
				long shadeColor = 0L;
				Int16 inset = 0;
				IVisuPainterExtended painter = null;
				LongTriple decoration = new LongTriple(GlobalContext);

				// The object fetched under ElementRefs.Value2 is cast to the extended painter. Its
				// presence, together with the client paint version, picks the branch below.
				painter = (IVisuPainterExtended)clientData.GlobalData.DrawingContext.GetObject(__theglobal.Visuelembase.ElementRefs.Value2, GlobalContext);
				// The element draws its own bevel when ClientPaintVersion is below PaintVersion2 or no extended painter is
				// found. Otherwise the whole decoration goes to the painter and this method draws
				// nothing itself.
				if( clientData.GlobalData.ClientPaintVersion < __theglobal.Cmpvisuhandler.HandlerConstants.PaintVersion2 || painter == __theglobal.Visuelembase.Elements.Null)
				{
					// Masking with 4294967295L keeps only the low 32 bits of the colour. The same
					// mask is applied to every colour value in this file.
					colors.Background = color & 4294967295L;
					palette.Level = color & 4294967295L;
					palette.Count = depth;
					palette.BuildGradient(GlobalContext);
					// BuildGradient may change Count, so depth is re-read and the loop bound
					// matches the number of palette steps that exist.
					depth = palette.Count;
					// A pressed element gets its first gradient step as foreground. An unpressed
					// one gets 0 and is then shaded by the bevel loop.
					if( pressed)
					{
						colors.Foreground = palette.Steps[0] & 4294967295L;
					}
					else
					{
						colors.Foreground = 0L;
					}
					clientData.GlobalData.DrawingContext.DrawImage(corners, 0, look, colors, clientData, proxy, GlobalContext);
					if( !pressed)
					{
						// Each step moves one unit further inward. For depth 3 the insets are 0, 1
						// and 2, and every step draws two triangles from palette entry step-1.
						for( step = 1; step <= depth; step++)
						{
							// Index step-1 is the zero-based palette entry for this step. It also
							// serves as the pixel offset from the corners.
							inset = (Int16)(step - 1);
							shadeColor = palette.Steps[step - 1] & 4294967295L;
							paletteColor = palette.Colors[step - 1] & 4294967295L;
							// First triangle: corners 3, 0 and 1, shifted inward by inset. Because
							// the loop only runs when pressed is false, the ternary below picks
							// Colors[step-1].
							edge[0] = __theglobal.Visuelembase.OffsetPoint(corners.Entries[3], inset, (Int16)(-inset), GlobalContext);
							edge[1] = __theglobal.Visuelembase.OffsetPoint(corners.Entries[0], inset, inset, GlobalContext);
							edge[2] = __theglobal.Visuelembase.OffsetPoint(corners.Entries[1], (Int16)(-inset), inset, GlobalContext);
							colors.Foreground = (pressed ? shadeColor : paletteColor) & 4294967295L;
							clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 1, look, colors, clientData, proxy, GlobalContext);
							// Second triangle: corners 1, 2 and 3, with 1+inset on one axis so it
							// starts one unit past the first triangle. For inset 0 the offsets are
							// (0,1), (0,0) and (1,0). Its ternary picks Steps[step-1].
							edge[0] = __theglobal.Visuelembase.OffsetPoint(corners.Entries[1], (Int16)(-inset), (Int16)(1 + inset), GlobalContext);
							edge[1] = __theglobal.Visuelembase.OffsetPoint(corners.Entries[2], (Int16)(-inset), (Int16)(-inset), GlobalContext);
							edge[2] = __theglobal.Visuelembase.OffsetPoint(corners.Entries[3], (Int16)(1 + inset), (Int16)(-inset), GlobalContext);
							colors.Foreground = (pressed ? paletteColor : shadeColor) & 4294967295L;
							clientData.GlobalData.DrawingContext.DrawPolygon(polygon, 1, look, colors, clientData, proxy, GlobalContext);
						}
					}
				}
				else
				{
					// Only the first value of the decoration triple is set. The painter gets true
					// and false as fixed first and fifth arguments.
					decoration.First = color & 4294967295L;
					painter.DrawDecoration(true, pressed, depth, corners, false, clientData, proxy, decoration, GlobalContext);
				}
				return result;
			}
			
			/// <summary>
			/// Shifts all four corner entries (indices 0 to 3) in place by dx and dy and returns
			/// true. A null points returns false and changes nothing. For example, (10,20) moved by
			/// dx=5, dy=-3 becomes (15,17).
			/// </summary>
			public  System.Boolean MoveElementPoints(ElementStateArrayStruct points, Int16 dx, Int16 dy, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				System.Boolean moved=false;
				Int16 index=0;
				if( points== __theglobal.Visuelembase.Elements.Null)
				{
					moved=false;
					return (moved ? (Int16) 1 : 0) > 0;
				}
				else
				{
					for( index=0; index<=3; index++)
				{
					points.Entries[index].X+=dx;
					points.Entries[index].Y+=dy;
				};
					moved=true;
					return (moved ? (Int16) 1 : 0) > 0;
				}
			}
			
			/// <summary>
			/// Reads one entry from a text-measure event: two consecutive 16-bit values that become
			/// range.MinIndex and range.MaxIndex. Returns true only when the entry was read.
			/// </summary>
			public  System.Boolean ComputeTextExtent(VisuEvent visuEvent, Int16 index, ShortRangeState range, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				System.Boolean result=false;
    // get size of element in memory in bytes
    BufferReader reader = new BufferReader(GlobalContext);
    long entrySize = 0L;

  // Only events of kind TextMeasureResult are read. Any other event returns false and leaves range unchanged.
  if (!(visuEvent.Kind == __theglobal.Cmpvisuhandler.HandlerConstants.TextMeasureResult))
    return result;
		// Each entry holds two 16-bit values, so entries are 4 bytes apart.
		entrySize= 4L;

	// The read goes ahead when the event data length is at least index*4. For index 2 that means a
	// length of at least 8.
	if (!(__theglobal.Visuelembase.GetEventDataLength(visuEvent, GlobalContext) < __Predefined.__ConversionFunctions.INT_TO_DWORD(index) * entrySize))
    {
      reader.Initialize (visuEvent.Data, __theglobal.Visuelembase.GetEventDataLength(visuEvent, GlobalContext), 0, GlobalContext);
	// The reader starts at byte 0 of the event data and jumps straight to the entry. Index 2 seeks
	// to byte 8, reads MinIndex from bytes 8–9 and MaxIndex from bytes 10–11.
	reader.SeekTo(index * __Predefined.__ConversionFunctions.DWORD_TO_DINT(entrySize), GlobalContext);
      int minIndex= reader.ReadUInt16( new BoolWrapper(false), GlobalContext);
	range.MinIndex= __Predefined.__ConversionFunctions.WORD_TO_INT(minIndex);
      int maxIndex= reader.ReadUInt16( new BoolWrapper(false), GlobalContext);
	range.MaxIndex= __Predefined.__ConversionFunctions.WORD_TO_INT(maxIndex);
    result=true;
    }

				return result;
			}
			
			public  System.Char[] Visu_FctBufferPrintfRealConverted(System.Char[] gg, Single gj, IGlobalContext GlobalContext)
			{
				return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.Visu_FctBufferPrintfRealConverted(gg, gj);
			}
			
			/// <summary>
			/// Maps typeCode to a visu type number through a fixed table, checked case by case.
			/// Examples: 10 gives 15, 1 gives 30 and 20 gives 20. Code 37 returns the current
			/// Display.ColorDepth value, and any code not listed gives 29.
			/// </summary>
			public  Int16 Visu_FctGetVisuType(long typeCode, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				Int16 visuType=0;
				if(typeCode==(UInt16)0)
				{
					visuType=0;
				}else if(typeCode==(UInt16)1)
				{
					visuType=30;
				}else if(typeCode==(UInt16)2)
				{
					visuType=2;
				}else if(typeCode==(UInt16)10)
				{
					visuType=15;
				}else if(typeCode==(UInt16)6)
				{
					visuType=14;
				}else if(typeCode==(UInt16)3)
				{
					visuType=3;
				}else if(typeCode==(UInt16)11)
				{
					visuType=16;
				}else if(typeCode==(UInt16)7)
				{
					visuType=1;
				}else if(typeCode==(UInt16)4)
				{
					visuType=5;
				}else if(typeCode==(UInt16)12)
				{
					visuType=17;
				}else if(typeCode==(UInt16)8)
				{
					visuType=4;
				}else if(typeCode==(UInt16)5)
				{
					visuType=28;
				}else if(typeCode==(UInt16)13)
				{
					visuType=27;
				}else if(typeCode==(UInt16)9)
				{
					visuType=26;
				}else if(typeCode==(UInt16)14)
				{
					visuType=6;
				}else if(typeCode==(UInt16)15)
				{
					visuType=22;
				}else if(typeCode==(UInt16)20)
				{
					visuType=20;
				}else if(typeCode==(UInt16)19)
				{
					visuType=18;
				}else if(typeCode==(UInt16)18)
				{
					visuType=7;
				}else if(typeCode==(UInt16)21)
				{
					visuType=19;
				}else if(typeCode==(UInt16)16)
				{
					visuType=8;
				}else if(typeCode==(UInt16)17)
				{
					visuType=31;
				}else if(typeCode==(UInt16)37)
				{
					visuType=__theglobal.Visuelembase.Display.ColorDepth;
				}
				else
				{
					// The fallback for every code not listed above, including any unknown value.
					visuType=29;
				}

				return visuType;
			}
			
			/// <summary>
			/// Returns whatever GetNumberOfEntriesOfTextlist reports for the text on the global
			/// visualization instance.
			/// </summary>
			public  Int16 LookupStringIndex(System.String text, IGlobalContext GlobalContext)
			{
				return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.GetNumberOfEntriesOfTextlist(text);
			}
			
			/// <summary>
			/// Converts the IEC string to a .NET string and uses the same lookup as
			/// LookupStringIndex.
			/// </summary>
			public  Int16 LookupIecStringIndex(__Predefined.__IecString text, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				text = text.__getDeepCopy();
				Int16 index=0;
				index=0;
				index=  __theglobal.Visuelembase.LookupStringIndex(text.GetString(), GlobalContext);
				return index;
			}
			
			/// <summary>
			/// Returns the Int32 array that GetUsedTextids gives for the text.
			/// </summary>
			public  Int32[] LookupStringCodes(System.String text, IGlobalContext GlobalContext)
			{
				return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.GetUsedTextids(text);
			}
			
			public  Int32[] LookupIecStringCodes(__Predefined.__IecString text, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				text = text.__getDeepCopy();
				Int32[] codes=null;
				codes=null;
				codes=  __theglobal.Visuelembase.LookupStringCodes(text.GetString(), GlobalContext);
				return codes;
			}
			
			/// <summary>
			/// Uses MeasureStringApproximately2 when the measurer also implements
			/// IStringApproxMeasurer2. Otherwise it falls back to the older call, which takes no
			/// isUnicode argument, so the flag is not passed on. The width and height wrappers are
			/// forwarded to either call unchanged.
			/// </summary>
			public  System.Char[] MeasureString(IStringApproxMeasurer measurer, Int16[] charWidths, System.Char[] text, System.Boolean isUnicode, Int16 fontHeight, System.String fontName, Int16 fontSize, long fontFlags, Int16 maxWidth, ShortWrapper resultWidth, ShortWrapper resultHeight, IGlobalContext GlobalContext)
			{
				Char[] measured=null;
				IStringApproxMeasurer2 measurer2;
				if( (measurer2 =  measurer as IStringApproxMeasurer2)!=null)
					measured=  measurer2.MeasureStringApproximately2(charWidths, text, isUnicode, fontHeight, fontName, fontSize, fontFlags, maxWidth, resultWidth, resultHeight, GlobalContext);
				else
					measured=  measurer.MeasureStringApproximately(charWidths, text, fontHeight, fontName, fontSize, fontFlags, maxWidth, resultWidth, resultHeight, GlobalContext);
				return measured;
			}
			
			/// <summary>
			/// Same dispatch as MeasureString: the newer interface receives isUnicode, and the
			/// older one is called without it.
			/// </summary>
			public  void MeasureRepresentativeCharacters(IStringApproxMeasurer measurer, System.Boolean isUnicode, Int16[] charWidths, ClientData2 clientData, IGlobalContext GlobalContext)
			{
				IStringApproxMeasurer2 measurer2;
				if( (measurer2 =  measurer as IStringApproxMeasurer2)!=null)
					 measurer2.MeasureRepresentativeCharacters2(charWidths, (IVisuStructClientData)clientData, isUnicode, GlobalContext);
				else
					 measurer.MeasureRepresentativeCharacters(charWidths, (IVisuStructClientData)clientData, GlobalContext);
			}
			
			/// <summary>
			/// Writes source characters into target starting at offset until either array ends. It
			/// then returns the position of the first '\0' in target, searching from index 0 up to
			/// the last written position, or that position if none is found.
			/// </summary>
			public  long CopyIecString(__Predefined.__IecString target, __Predefined.__IecString source, long offset, long length, IGlobalContext GlobalContext)
			{
				System.Char[] targetChars = target.value;
				System.Char[] sourceChars = source.value;
				int targetIndex = (System.Int32)offset;
      			int sourceIndex = 0;
				// Example: target [x,y,0,0,0,0], offset 2, source [a,b,0]. Copying gives
				// [x,y,a,b,0,0] with targetIndex 5.
				while(targetIndex < targetChars.Length && sourceIndex < sourceChars.Length)
				{
					targetChars[targetIndex] = sourceChars[sourceIndex];
					targetIndex++;
					sourceIndex++;
				}

				// Search for null terminator.
				int terminatorIndex = 0;
				// The search starts at the beginning of target, not at offset, so an earlier
				// terminator in target wins. In the example it stops at index 4, which is
				// returned.
				char terminator = '\0';
				bool found = false;
				while(!found && terminatorIndex < targetIndex) {
				  if(terminator == targetChars[terminatorIndex])
				    found = true;
				  else
				    terminatorIndex++;
				}
				return terminatorIndex;

			}
			
			/// <summary>
			/// The first word pair becomes the top-left corner (X, Y) and the second becomes the
			/// bottom-right corner.
			/// </summary>
			public  VisuRectangle CopyRectangle(WordPairHolder source, IGlobalContext GlobalContext)
			{
				source = (WordPairHolder)source.__getDeepCopy(GlobalContext);
				VisuRectangle rectangle = new VisuRectangle(GlobalContext);
				rectangle.TopLeft.X= source.First.First;
				rectangle.TopLeft.Y= source.First.Second;
				rectangle.BottomRight.X= source.Second.First;
				rectangle.BottomRight.Y= source.Second.Second;

				return rectangle;
			}
			
			/// <summary>
			/// Packs Foreground into First and Background into Second, each cut to 32 bits.
			/// </summary>
			public  LongPair CopyPosition(ColorsStruct colors, IGlobalContext GlobalContext)
			{
				colors = (ColorsStruct)colors.__getDeepCopy(GlobalContext);
				LongPair pair = new LongPair(GlobalContext);
				pair.First= colors.Foreground& 4294967295L;
				pair.Second= colors.Background& 4294967295L;

				return pair;
			}
			
			/// <summary>
			/// Copies look fields into the record. BorderColor goes to LongValue1 and FillColor to
			/// LongValue2.
			/// </summary>
			public  MixedRecord CopyBounds(ElementLookStruct look, IGlobalContext GlobalContext)
			{
				look = (ElementLookStruct)look.__getDeepCopy(GlobalContext);
				MixedRecord record = new MixedRecord(GlobalContext);
				record.ShortValue1= look.Style;
				record.LongValue2= look.FillColor& 4294967295L;
				record.LongValue1= look.BorderColor& 4294967295L;
				// Only the low 8 bits of Thickness are kept; 300 becomes 44.
				record.ShortValue2= (Int16)(look.Thickness& 255);
				record.IntValue1= look.Width;
				record.IntValue2= look.Height;

				return record;
			}
			
			/// <summary>
			/// Decides whether the provider's selection rectangle fits against the element geometry
			/// and sets state.IsVisible and state.Priority. The flags bits enable the tests: 1 same
			/// left edge, 4 horizontally inside, 2 same width, 16 and 32 vertical adjacency, 64 and
			/// 128 left and right sides.
			/// </summary>
			public  void CheckSelectionHit(IDataProvider provider, ElementGeometry geometry, FlagState state, int flags, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				geometry = (ElementGeometry)geometry.__getDeepCopy(GlobalContext);
				VisuRectangle selection = new VisuRectangle(GlobalContext);
				System.Boolean belowElement=false,aboveElement=false,leftOfElement=false,rightOfElement=false;
				// IsLocked is set on the first call, and no path here clears it. Later calls with
				// the same state change nothing, even when the provider is null.
				if( !state.IsLocked)
				{
					state.IsLocked= true;
					if(!( provider== __theglobal.Visuelembase.Elements.Null))
				{
					selection=  __theglobal.Visuelembase.CopyRectangle(provider.GetDataProvider(GlobalContext), GlobalContext);
					state.IsVisible= true;
					// Once a test sets IsVisible to false, the later bit 4 and bit 2 tests are
					// skipped, so the first failure sticks.
					if( 0 != (1&flags))
				{
					if( state.IsVisible)
						state.IsVisible= selection.TopLeft.X== geometry.Left;
				};
					if( 0 != (4&flags))
				{
					if( state.IsVisible)
					{
						// Both selection X edges must lie within [Left, Left+Width]. If they
						// don't, bit 64 or 128 keeps the selection visible for the side check
						// further down.
						state.IsVisible= geometry.Left<= selection.TopLeft.X&& selection.TopLeft.X<= geometry.Left+ geometry.Width&& geometry.Left<= selection.BottomRight.X&& !(selection.BottomRight.X> geometry.Left+ geometry.Width);
						if( !state.IsVisible)
							state.IsVisible= (64& flags)!=0||(0 != (128&flags));
					}
				};
					if( 0 != (2&flags))
				{
					if( state.IsVisible)
						state.IsVisible= geometry.Width== selection.BottomRight.X- selection.TopLeft.X;
				};
					if( state.IsVisible)
				{
					// Adjacency allows a gap of up to 1 unit. Example: Left=10, Width=100, Top=50,
					// Height=20, selection (10,71)-(110,90), flags 39. The three horizontal tests
					// pass, |71-70|=1 makes it below, and bit 32 makes it visible with Priority 4.
					belowElement= (Int16)Math.Abs(selection.TopLeft.Y- (geometry.Top+ geometry.Height))<= 1;
					aboveElement= (Int16)Math.Abs(selection.BottomRight.Y- geometry.Top)<= 1;
					state.IsVisible= ( belowElement&& (32& flags)!=0)||( aboveElement&& (0 != (16&flags)));
					if( !state.IsVisible)
						state.IsVisible= (64& flags)!=0||(0 != (128&flags));
					// If the selection is both below and above, the later assignment leaves
					// Priority at 1.
					if( belowElement)
						state.Priority= 4;
					if( aboveElement)
						state.Priority= 1;
				};
					// This block runs only when bit 64 or 128 is set. It overwrites IsVisible with the
					// left or right result: priority 2 for left, 3 for right.
					if( 0 != (64&flags) || 0 != (128&flags))
				{
					// Left means the selection's right edge is at or before the element's left
					// edge. Right means its left edge is at or past Left+Width. When both hold,
					// Priority ends as 3.
					leftOfElement= selection.BottomRight.X<= geometry.Left;
					rightOfElement= geometry.Left+ geometry.Width<= selection.TopLeft.X;
					state.IsVisible= ( leftOfElement&& (64& flags)!=0)||( rightOfElement&& (0 != (128&flags)));
					if( leftOfElement)
						state.Priority= 2;
					if( rightOfElement)
						state.Priority= 3;
				};
				}
				}
			}
			
			/// <summary>
			/// Copies characters up to the first 0 or index 255 into a new 255-character IEC
			/// string. Codes 97–122 ('a'–'z') have 32 subtracted, and all other characters are
			/// copied unchanged, so "ab1" becomes "AB1".
			/// </summary>
			public  PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString ToUpperIecString(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, IGlobalContext GlobalContext)
			{
				PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString upper= new PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString(255);
				Int16 index=0;
				System.Int16 character=0;
				while( index<= 255 && text.getCharacter(index)!= 0)
                    {
				character=  (System.Int16)text.getCharacter(index);
					upper.setCharacter(index, (character>= 97&& (character<= 122))?(System.Int16) (character- 32):(System.Int16) (character));
				index++;
			};
				// Ends the copy with a 0 character at the position where the loop stopped.
				upper.setCharacter(index, 0);
				return upper;
			}
			
			/// <summary>
			/// Runs ColorRgbaToHls on color and writes its first three outputs back into red, green
			/// and blue. Null wrappers are replaced by local ones, so their outputs are dropped.
			/// The alpha output is discarded, and the method returns false.
			/// </summary>
			public  System.Boolean CalculateBounds(long color, ShortWrapper red, ShortWrapper green, ShortWrapper blue, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				System.Boolean result=false;
				System.Int16 alpha=0;
				ShortWrapper redValue= new ShortWrapper();
				// A non-null wrapper's current value goes in as the starting value of the local
				// wrapper passed to the conversion.
				if(!(null == red))
					redValue.value= red.value;
				ShortWrapper greenValue= new ShortWrapper();
				if(!(null == green))
					greenValue.value= green.value;
				ShortWrapper blueValue= new ShortWrapper();
				if(!(null == blue))
					blueValue.value= blue.value;
				ShortWrapper alphaValue= new ShortWrapper();
				alphaValue.value= alpha;
				__theglobal.Visuelembase.ColorRgbaToHls(color, redValue, greenValue, blueValue, alphaValue, GlobalContext);
				if(!(null == red))
					red.value= redValue.value;
				if(!(null == green))
					green.value= greenValue.value;
				if(!(null == blue))
					blue.value= blueValue.value;
				alpha= alphaValue.value;

				return result;
			}
			
			/// <summary>
			/// Builds a colour from the three components with ColorHlsToRgba and alpha fixed at
			/// 255, keeping the low 32 bits.
			/// </summary>
			public  long GetOpaqueColor(Int16 red, Int16 green, Int16 blue, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				long color=0L;
				Int16 alpha=0;
				alpha=255;
				color=(__theglobal.Visuelembase.ColorHlsToRgba(red, green, blue, alpha, GlobalContext)& 4294967295L);

				return color;
			}
			
			/// <summary>
			/// Gets the text for textList/textId. If it is empty or has no length, it uses the
			/// default text for the same pair, whatever that holds.
			/// </summary>
			public  System.Char[] GetDynamicText(__Predefined.__IecString textList, __Predefined.__IecString textId, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				System.Char[] result=null;
				System.Char[] text=  __theglobal.Cmpdynamictext.DynamicTextGetTextW(textList, textId, GlobalContext).value;
				if(!(__theglobal.Stringutils.GetCharArrayLengthSafe(text, GlobalContext)>0))
					text=  __theglobal.Cmpdynamictext.DynamicTextGetDefaultTextW(textList, textId, GlobalContext).value;
				result=text;

				return result;
			}
			
			public  IDialogInterface Visu_FctGetDialogInterfaceConverted(IVisualisationDialogIEC abv, IGlobalContext GlobalContext)
			{
				return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.Visu_FctGetDialogInterfaceConverted(abv);
			}
			
			public  System.Char[] Visu_FctBufferPrintf_LRealConverted(System.Char[] gg, Double boa, IGlobalContext GlobalContext)
			{
				return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.Visu_FctBufferPrintf_LRealConverted(gg, boa);
			}
			
			/// <summary>
			/// Draws the text into the corners area of clientData.PaintBuffer with a fixed font
			/// colour and text flags 5, passing Clients.IsReady as the fourth argument.
			/// </summary>
			public  void SetElementText(ClientData2 clientData, ElementStateArrayStruct corners, System.String text, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				FontStruct font = new FontStruct(GlobalContext);
				long textFlags=0L;
				font.Color= 4294901760L;
				textFlags= 5L;
				clientData.GlobalData.DrawingContext.DrawGlyphs(corners, font, __Predefined.__IecString.__toCharArray(text), __theglobal.Visuelembase.Clients.IsReady, textFlags, true, clientData, clientData.PaintBuffer, GlobalContext);
			}
			
			/// <summary>
			/// Formats the binding's tooltip variable with format. Returns null when the binding
			/// has no tooltip variable.
			/// </summary>
			public  System.Char[] PrintVisuString(TimeValue value, System.Char[] format, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				System.Char[] result=null;
				TextVariableBinding binding=null;
				IVisuOnlineVariable variable=null;
				// The cast through object succeeds only if value is a TextVariableBinding at run
				// time. Otherwise it throws InvalidCastException.
				binding=(TextVariableBinding)(object)value;

	variable=binding.GetTooltipVariable(GlobalContext);
	if(!(variable== __theglobal.Visuelembase.Elements.Null))
	{
		result=  __theglobal.Visuelembase.Visu_FctPrintfForVisuStringConverted(format, variable, GlobalContext);
	}

				return result;
			}
			
			public  System.Char[] Visu_FctGetErrorTextConverted(long nap, IGlobalContext GlobalContext)
			{
				return ((__GlobalContext)GlobalContext).__theglobalvisualizationinstance__.Visu_FctGetErrorTextConverted(nap);
			}
			
			/// <summary>
			/// Adds GetElementClientDataSize over every element of the first count dialogs. A count
			/// of 0 or less returns 0. With two dialogs of 3 and 1 elements, four sizes are added.
			/// </summary>
			public  System.Int32 CountElements(IVisualisationDialogIEC[] dialogs, Int16 count, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				System.Int32 total=0;
				System.Int16 dialogIndex=0;
				System.Int16 elementIndex=0;
				System.Int32 sum=0;
				IVisualElementIEC[] elements= null;
				System.Int16 elementCount= 0;

  for (dialogIndex = (Int16)0; dialogIndex <= (count - 1); dialogIndex++)
  {
    // get element array
	ShortWrapper __elementCount = new ShortWrapper((Int16)0);
	// Each dialog is cast to IVisualisationIEC. GetElementArray reports its element count through
	// the wrapper, and that count bounds the inner loop.
	IVisualElementIEC[] dialogElements = ((IVisualisationIEC)dialogs[(int)dialogIndex]).GetElementArray(__elementCount, GlobalContext);
	elementCount= __elementCount.value;

    elements = dialogElements;

    for (elementIndex = (Int16)0; elementIndex <= (elementCount - 1); elementIndex++)
    {
        sum+= __theglobal.Visuelembase.GetElementClientDataSize(elements[(int)elementIndex], GlobalContext);
    }
  }
  total = sum;
				return total;
			}
			
			/// <summary>
			/// Total client data size: the maximum found across up to 201 visualisations, plus the
			/// summed element sizes of up to 101 dialogs from the dialog manager.
			/// </summary>
			public  System.Int32 CountDialogElements(IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				System.Int32  result=0;
				IVisualisationIEC[] visualisations = __Predefined.__ArrayCopy.__CREATE_7(new int[] { 201 }, GlobalContext);
				System.Int16 visualisationCount= 0;
				IVisuDialogManager dialogManager = null;
				IVisualisationDialogIEC[] dialogs = __Predefined.__ArrayCopy.__CREATE_8(new int[] { 101 }, GlobalContext);
				System.Int16 dialogCount= 0;
				System.Int32 size= 0;
				// FindVisualisationIndex fills the visualisations array, limited by
				// ElementRoles.Capacity, and returns how many entries it filled.
				// GetMaxClientDataSize reads only those entries.
				visualisationCount= __theglobal.Visuelembase.Clients.ActiveStore.FindVisualisationIndex(visualisations, __theglobal.Visuelembase.ElementRoles.Capacity, GlobalContext);
				size= (__theglobal.Visuelembase.GetMaxClientDataSize(visualisations, visualisationCount, GlobalContext));
				dialogManager= __theglobal.Visuelembase.Clients.ActiveStore.GetDialogManager(GlobalContext);
				// The dialogs array is filled the same way, limited by ListModes.MaxItems. Its
				// count bounds the CountElements loop.
				dialogCount= dialogManager.FindDialogIndex(dialogs, __theglobal.Visuelembase.ListModes.MaxItems, GlobalContext);
				size+= __theglobal.Visuelembase.CountElements(dialogs, dialogCount, GlobalContext);
				result = size;

				return result;
			}
			
			/// <summary>
			/// Adds GetElementValue over the first count elements. A count of 0 or less returns 0.
			/// </summary>
			public  long Visu_FctGetMaximalElementsInList(IVisualElementIEC[] elements, Int16 count, IGlobalContext GlobalContext)
			{
				__GlobalContext __theglobal = (__GlobalContext)GlobalContext;
				long total=0L;
				System.Int16 index=0;
  for (index = (Int16)0; index <= (count - 1); index++)
  {
    // The mask after each addition wraps the running total modulo 2^32, so 4294967295 plus 2 gives
    // 1.
    total= (total + __theglobal.Visuelembase.GetElementValue(elements[(int)index], GlobalContext))& 4294967295L;
  }
				return total;
			}
		}
	}
}
#pragma warning restore 1591
