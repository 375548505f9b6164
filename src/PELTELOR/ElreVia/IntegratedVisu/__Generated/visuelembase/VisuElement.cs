/*
 * Forwards drawing, text, region and dialog commands to a VisuElementProxy renderer, after mapping
 * coordinates through the active element and deciding whether each shape touches the client's
 * current update rectangles. Most public Draw methods delegate to a core variant, passing false
 * for the force-draw and skip-notify flags. Before a shape is written, DrawFrame and
 * DrawFrameOutline send its colours, and DrawTextRun sends its font, unless the ChangeTracker in
 * cache reports no change. renderElement holds the current zoom transform, and activeElement is
 * the effective transform derived from it, used by all point and rectangle mapping.
 * DrawIndexedItem switches overlay mode, which forces most point-based shapes to draw and bypasses
 * the colour cache.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
	/// <summary>
	/// Painter object. After __init, owner, parent and host all refer to the instance itself, so
	/// GetObject returns this element for each of its three recognised ids until those fields are
	/// reassigned or moved in by __MOVE.
	/// </summary>
	public class VisuElement : IVisuPainterExtended, IVisuLinePainter, IVisuPainter, IObjectAccessor, IResettable, IAnyObject
	{
		/// <summary>
		/// Gates the colour, frame and font writes in DrawFrameOutline, DrawFrame and DrawTextRun:
		/// a write happens only when the matching Update call returns true, or when the clients are
		/// neither enabled nor ready. ResetCache clears it.
		/// </summary>
		public ChangeTracker cache;
		/// <summary>
		/// Current zoom transform. UpdateElement and RenderRegionDepth fit it to a size and
		/// rectangle, and ApplyDrawState replaces it. After each of these, activeElement is re-read
		/// from its GetEffectiveTransform result.
		/// </summary>
		public ZoomTransform renderElement;
		/// <summary>
		/// Used only by ClipToRegion, which pops a rectangle from it.
		/// </summary>
		public RectStack focusTracker;
		/// <summary>
		/// Set only by DrawIndexedItem, and true only for render location 1. When set, the
		/// point-based draw methods draw even if the position is outside the update rectangles, and
		/// DrawFrame and DrawFrameOutline write without consulting the cache.
		/// </summary>
		public bool isOverlay;
		/// <summary>
		/// Returned by GetObject for ElementRefs.Value0.
		/// </summary>
		public IVisuPainter owner;
		/// <summary>
		/// Returned by GetObject for ElementRefs.Value1.
		/// </summary>
		public IVisuPainterExtended parent;
		/// <summary>
		/// Returned by GetObject for ElementRefs.Value11.
		/// </summary>
		public IVisuLinePainter host;
		/// <summary>
		/// Number of AddTextEntry calls since the last SetBaseTime or __init. AddTextEntry uses its
		/// value before the increment as the entry index, and GetStatus reports it.
		/// </summary>
		public short openCount;
		/// <summary>
		/// Written to the renderer as a timestamp by the first AddTextEntry after a reset.
		/// SetBaseTime stores only the low 32 bits.
		/// </summary>
		public long baseTime;
		/// <summary>
		/// Effective transform for coordinate work: CloneShape, CloneRegion, TransformPoint, the
		/// Map and Translate helpers, NotifyShape and DrawLineSegment all call into it. It starts
		/// as renderElement itself, so mapping works before any fit.
		/// </summary>
		public IElementCore activeElement;
		/// <summary>
		/// When true, each colour written goes through ColorAdd with 200 first, masked to 32 bits:
		/// in ApplyWrappedCoords, DrawDecoration, DrawTextRun, DrawFrameOutline and DrawFrame.
		/// </summary>
		public bool isPixelAligned;

		/// <summary>
		/// Runs Setup, which runs __init, so every instance, including the fresh target inside
		/// __getDeepCopy, starts with newly built cache, transform and rect stack, and with its
		/// self-references set.
		/// </summary>
		public VisuElement(IGlobalContext GlobalContext)
		{
			this.Setup(false, false, GlobalContext);
		}
		/// <summary>
		/// Sets every field to its start state. owner, parent and host are set to this.
		/// activeElement is set to renderElement so the active transform exists before
		/// UpdateElement, RenderRegionDepth or ApplyDrawState run. Reset calls this again through
		/// Setup.
		/// </summary>
		public virtual void __init(IGlobalContext GlobalContext)
		{
			this.cache = new ChangeTracker(GlobalContext);
			this.renderElement = new ZoomTransform(GlobalContext);
			this.focusTracker = new RectStack(GlobalContext);
			this.isOverlay = false;
			this.owner = this;
			this.parent = this;
			this.host = this;
			this.openCount = 0;
			this.baseTime = 0;
			this.activeElement = this.renderElement;
			this.isPixelAligned = false;
		}
		/// <summary>
		/// Builds a fully initialised instance, then overwrites every field from this one through
		/// __MOVE.
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
		{
			var copy = new VisuElement(GlobalContext);
			copy.__MOVE(this, GlobalContext);
			return copy;
		}
		/// <summary>
		/// The three component fields are replaced with __getDeepCopy results from the source.
		/// owner, parent, host and activeElement are assigned directly, so they refer to whatever
		/// objects the source held. The cast throws InvalidCastException if obj is not a
		/// VisuElement.
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
		{
			VisuElement source = (VisuElement)obj;
			this.cache = (ChangeTracker)source.cache.__getDeepCopy(GlobalContext);
			this.renderElement = (ZoomTransform)source.renderElement.__getDeepCopy(GlobalContext);
			this.focusTracker = (RectStack)source.focusTracker.__getDeepCopy(GlobalContext);
			this.isOverlay = source.isOverlay;
			this.owner = source.owner;
			this.parent = source.parent;
			this.host = source.host;
			this.openCount = source.openCount;
			this.baseTime = source.baseTime;
			this.activeElement = source.activeElement;
			this.isPixelAligned = source.isPixelAligned;
		}
		/// <summary>
		/// Both flags are ignored. The method reinitialises through __init and always returns
		/// false.
		/// </summary>
		public virtual bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
		{
			this.__init(GlobalContext);
			var result = false;
			return result;
		}
		/// <summary>
		/// Fits renderElement first, then, when merging against a real interface, maps Matr's
		/// corners through CloneRegion and writes the rectangle. activeElement is refreshed only
		/// after that write, so the corners are mapped by the effective transform that was active
		/// before this call. RenderRegionDepth writes before fitting and uses SetBounds instead of
		/// WriteRect. Always returns false.
		/// </summary>
		public virtual bool UpdateElement(VisuPoint size, VisuRectangle Matr, bool UseMatri, bool LocHandling, bool IsMergeEl, short dir, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			size = (VisuPoint)size.__getDeepCopy(GlobalContext);
			Matr = (VisuRectangle)Matr.__getDeepCopy(GlobalContext);
			var result = false;
			var tempFE = new VisuRectangle(GlobalContext);
			this.renderElement.ApplyFit(size, Matr, UseMatri, LocHandling, dir, GlobalContext);
			// The object cast makes this a reference comparison against the Null sentinel, so the
			// merge write is skipped both when IsMergeEl is false and when rIntf is that sentinel.
			if (IsMergeEl && (object)rIntf != with.Visuelembase.Elements.Null)
			{
				tempFE = this.CloneRegion(Matr, GlobalContext);
				rIntf.WriteRect(tempFE, GlobalContext);
			}
			this.activeElement = this.renderElement.GetEffectiveTransform(GlobalContext);
			return result;
		}
		/// <summary>
		/// Reports the number of open text entries. For example, after three AddTextEntry calls it
		/// writes 3 as a setpoint and returns 3. Right after SetBaseTime it writes nothing and
		/// returns 0.
		/// </summary>
		public virtual short GetStatus(VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			var result = (short)0;
			if (this.openCount > 0)
			{
				intf.WriteSetpoint(__ConversionFunctions.INT_TO_DWORD(this.openCount), GlobalContext);
			}
			result = this.openCount;
			return result;
		}
		/// <summary>
		/// Passes to DrawGlyphs with the force flag false, so the update-rect test always decides
		/// whether the text is drawn.
		/// </summary>
		public virtual bool DrawText(ElementStateArrayStruct posis, FontStruct str, char[] strHandle, bool boltHandleType, long wordBottom, ClientData2 rCon, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			posis = (ElementStateArrayStruct)posis.__getDeepCopy(GlobalContext);
			str = (FontStruct)str.__getDeepCopy(GlobalContext);
			var result = false;
			result = this.DrawGlyphs(posis, str, strHandle, boltHandleType, wordBottom, false, rCon, intf, GlobalContext);
			return result;
		}
		/// <summary>
		/// Draws a list of points. NoSort controls whether the list goes through the drawing
		/// context's DrawLineSegment. NoRecalc skips the bounding-box visibility test. Overlay mode
		/// is not considered. The list's Flags value is the point count, and a count of 0 or less
		/// returns false with nothing written.
		/// </summary>
		public virtual bool DrawPoints(ElementStateListStruct lPoints, long pointColor, bool NoRecalc, bool NoSort, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			lPoints = (ElementStateListStruct)lPoints.__getDeepCopy(GlobalContext);
			var result = false;
			var doRenderToTexture = false;
			var tmpFE = new VisuRectangle(GlobalContext);
			var pointTexture = new ColorsStruct(GlobalContext);
			var pointColors = new ElementLookStruct(GlobalContext);
			var quad = new ElementStateArrayStruct(GlobalContext);
			var index = (short)0;
			if (!NoSort)
			{
				// Runs before the visibility test, so the drawing context sees the list even when
				// nothing is drawn.
				Ren.GlobalData.DrawingContext.DrawLineSegment(lPoints, GlobalContext);
			}
			if (NoRecalc)
			{
				doRenderToTexture = true;
			}
			else
			{
				// Visibility uses the bounding box of all points, not each point, so one point
				// inside an update rectangle can make the whole list drawn.
				tmpFE = with.Visuelembase.ComputeBoundingBox(lPoints, GlobalContext);
				doRenderToTexture = Ren.GlobalData.CurrentUpdateRects.IsRectangleCovered(tmpFE, GlobalContext);
			}
			if (doRenderToTexture && lPoints.Flags > 0)
			{
				// Points use these fixed border and fill values, whatever the caller's look is.
				// Only pointColor varies per call.
				pointColors.BorderColor = 0;
				pointColors.FillColor = 5;
				// Keeps the low 32 bits. For example, 0x1FF00FF00 becomes 0xFF00FF00.
				pointTexture.Background = pointColor & 0xFFFFFFFF;
				// Outline is sent before frame here; both may be suppressed by the cache. With
				// isPixelAligned set, the first brightens pointTexture's foreground and the second
				// its background.
				this.DrawFrameOutline(pointColors, pointTexture, Rint, GlobalContext);
				this.DrawFrame(pointColors, pointTexture, Rint, GlobalContext);
				// Unless ClientPaintVersion is below Fd.PaintVersion5, the whole point list is written in one call and the
				// per-point loop is not used.
				if (!(Ren.GlobalData.ClientPaintVersion < with.Cmpvisuhandler.HandlerConstants.PaintVersion5))
				{
					result = Rint.WriteItemList(lPoints, GlobalContext);
					return result;
				}
				// Older paint versions get one degenerate quad per point: each point is copied
				// into all four corners, then InsetPoints adjusts them by 0, 0, -1, -1. The first
				// failed WriteStateSlots returns false at once, and quads already written stay
				// written.
				for (index = 0; index <= lPoints.Flags - 1; index++)
				{
					quad.Entries[0] = (VisuPoint)lPoints.Items[index].__getDeepCopy(GlobalContext);
					quad.Entries[1] = (VisuPoint)lPoints.Items[index].__getDeepCopy(GlobalContext);
					quad.Entries[2] = (VisuPoint)lPoints.Items[index].__getDeepCopy(GlobalContext);
					quad.Entries[3] = (VisuPoint)lPoints.Items[index].__getDeepCopy(GlobalContext);
					with.Visuelembase.InsetPoints(quad, 0, 0, -1, -1, GlobalContext);
					if (!Rint.WriteStateSlots(quad, 0, GlobalContext))
					{
						result = false;
						return result;
					}
				}
				// Reached only when every point in the loop was written.
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Forwards to DrawCurve with force and no-sort both false, so the list goes through the
		/// drawing context and the bounding-box test.
		/// </summary>
		public virtual bool DrawPolygon(ElementStateListStruct lPoints, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			lPoints = (ElementStateListStruct)lPoints.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			var result = false;
			result = this.DrawCurve(lPoints, pPoints, Clr, Txr, false, false, Ren, Rint, GlobalContext);
			return result;
		}
		/// <summary>
		/// Hands the request to parame.ForwardRequest unchanged and returns false whatever that
		/// call does.
		/// </summary>
		public virtual bool DrawBitmapAt(long x, long y, __IecString text, VariableGroup parame, ValueHolder value, VisuElementProxy renderIntf, IGlobalContext GlobalContext)
		{
			var result = false;
			{
				parame.ForwardRequest(x, y, text, value, renderIntf, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Maps a horizontal-style short through activeElement.GetShortLimit. DrawAdjustedShape
		/// uses it for left and right; MapShortValue handles top and bottom.
		/// </summary>
		public virtual short MapShortThroughState(short length, IGlobalContext GlobalContext)
		{
			var result = (short)0;
			result = this.activeElement.GetShortLimit(length, GlobalContext);
			return result;
		}
		/// <summary>
		/// Builds a look from colr, with a fixed black border, and a font foreground colour. It
		/// notifies the drawing context of the position, then draws only if the position is covered
		/// or overlay mode is on. It has no force flag: DrawStringInternal is the variant that has
		/// one.
		/// </summary>
		public virtual bool DrawStringAt(__IecString text, ElementStateArrayStruct pos, long width, LookStruct colr, long fontColor, long height, ClientData2 cont, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			pos = (ElementStateArrayStruct)pos.__getDeepCopy(GlobalContext);
			colr = (LookStruct)colr.__getDeepCopy(GlobalContext);
			var result = false;
			var colrTemp = new ElementLookStruct(GlobalContext);
			var clrTemp = new ColorsStruct(GlobalContext);
			// Masking keeps only the low 32 bits of each colour before it reaches the look that
			// the cache compares.
			colrTemp.FillColor = colr.Color&0xFFFFFFFF;
			colrTemp.BorderColor = with.Visuelembase.Elements.ColorBlack&0xFFFFFFFF;
			colrTemp.Style = colr.Style;
			clrTemp.Foreground = fontColor&0xFFFFFFFF;
			ElementStateArrayStruct tempPosition = pos;
			cont.GlobalData.DrawingContext.NotifyShape(tempPosition, GlobalContext);
			if ((cont.GlobalData.CurrentUpdateRects.IsPointCovered(pos, GlobalContext) || this.isOverlay))
			{
				this.DrawFrameOutline(colrTemp, clrTemp, intf, GlobalContext);
				this.DrawFrame(colrTemp, clrTemp, intf, GlobalContext);
				// The header write's result becomes the return value. Sending the frame and
				// outline before it has no effect on that value.
				result = intf.WriteItemHeader(text, pos, width, height, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// The result is what activeElement.ConvertToEmitted returns for pos. The empty array
		/// allocated first is discarded.
		/// </summary>
		public virtual ElementStateArrayStruct CloneShape(ElementStateArrayStruct pos, IGlobalContext GlobalContext)
		{
			pos = (ElementStateArrayStruct)pos.__getDeepCopy(GlobalContext);
			ElementStateArrayStruct result = new ElementStateArrayStruct(GlobalContext);
			result = this.activeElement.ConvertToEmitted(pos, GlobalContext);
			return result;
		}
		/// <summary>
		/// Reads through activeElement. DrawTextRun scales font size through renderElement instead,
		/// which may differ from activeElement after UpdateElement, RenderRegionDepth or
		/// ApplyDrawState.
		/// </summary>
		public virtual short TranslateIndex(short fontHeight, IGlobalContext GlobalContext)
		{
			var result = (short)0;
			result = this.activeElement.ReadShortValue(fontHeight, GlobalContext);
			return result;
		}
		/// <summary>
		/// Forwards to DrawStringInternal with the force flag false.
		/// </summary>
		public virtual bool DrawStringPair(__IecString ttf, __IecString fontname, ElementStateArrayStruct mpos, long styl, LookStruct colr, long clrFont, long length, ClientData2 renderCon, VisuElementProxy RendererInterf, IGlobalContext GlobalContext)
		{
			mpos = (ElementStateArrayStruct)mpos.__getDeepCopy(GlobalContext);
			colr = (LookStruct)colr.__getDeepCopy(GlobalContext);
			var result = false;
			result = this.DrawStringInternal(ttf, fontname, mpos, styl, colr, clrFont, length, false, renderCon, RendererInterf, GlobalContext);
			return result;
		}
		/// <summary>
		/// Writes a detailed line and stipple record through RendererInterf. Any wrapper may be
		/// null: a null wrapper is replaced by a fresh one for the write, and its result is
		/// dropped. Non-null wrappers receive whatever values WriteDetailedRecord leaves in the
		/// temporaries. Always returns false.
		/// </summary>
		public virtual bool ApplyWrappedCoords(ElementLookStruct pColor, LongWrapper maskColor, LongWrapper lineColor, ShortWrapper lineWidth, ShortWrapper stippleX, ShortWrapper stippleY, short textureWords, ShortWrapper stippleFactor, ShortWrapper stipplePattern, LongWrapper polyColor, VisuElementProxy RendererInterf, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			var result = false;
			// This brightening reads maskColor, lineColor and polyColor before the null checks
			// below, so these three must be non-null whenever isPixelAligned is set.
			if (this.isPixelAligned)
			{
				maskColor.value = with.Visuelembase.ColorAdd(maskColor.value, 200, GlobalContext)&0xFFFFFFFF;
				lineColor.value = with.Visuelembase.ColorAdd(lineColor.value, 200, GlobalContext)&0xFFFFFFFF;
				polyColor.value = with.Visuelembase.ColorAdd(polyColor.value, 200, GlobalContext)&0xFFFFFFFF;
			}
			// The temporaries, not the caller's wrappers, are passed to the renderer, so null
			// wrappers can still be handled. Values are copied back afterwards.
			var maskColorTemp = new LongWrapper();
			if (!(Object.ReferenceEquals(maskColor, null)))
			{
				maskColorTemp.value = maskColor.value;
			}
			var lineColorTemp = new LongWrapper();
			if (!(Object.ReferenceEquals(lineColor, null)))
			{
				lineColorTemp.value = lineColor.value;
			}
			var lineWidthTemp = new ShortWrapper();
			if (!(Object.ReferenceEquals(lineWidth, null)))
			{
				lineWidthTemp.value = lineWidth.value;
			}
			var stippleXTemp = new ShortWrapper();
			if (!(Object.ReferenceEquals(stippleX, null)))
			{
				stippleXTemp.value = stippleX.value;
			}
			var stippleYTemp = new ShortWrapper();
			if (!(Object.ReferenceEquals(stippleY, null)))
			{
				stippleYTemp.value = stippleY.value;
			}
			var stippleFactorTemp = new ShortWrapper();
			if (!(Object.ReferenceEquals(stippleFactor, null)))
			{
				stippleFactorTemp.value = stippleFactor.value;
			}
			var stipplePatternTemp = new ShortWrapper();
			if (!(Object.ReferenceEquals(stipplePattern, null)))
			{
				stipplePatternTemp.value = stipplePattern.value;
			}
			var polyColorTemp = new LongWrapper();
			if (!(Object.ReferenceEquals(polyColor, null)))
			{
				polyColorTemp.value = polyColor.value;
			}
			// textureWords and pColor are passed straight through. Only the wrapped values take
			// part in the copy-in and copy-out.
			RendererInterf.WriteDetailedRecord(pColor, maskColorTemp, lineColorTemp, lineWidthTemp, stippleXTemp, stippleYTemp, textureWords, stippleFactorTemp, stipplePatternTemp, polyColorTemp, GlobalContext);
			if (!(Object.ReferenceEquals(maskColor, null)))
			{
				maskColor.value = maskColorTemp.value;
			}
			if (!(Object.ReferenceEquals(lineColor, null)))
			{
				lineColor.value = lineColorTemp.value;
			}
			if (!(Object.ReferenceEquals(lineWidth, null)))
			{
				lineWidth.value = lineWidthTemp.value;
			}
			if (!(Object.ReferenceEquals(stippleX, null)))
			{
				stippleX.value = stippleXTemp.value;
			}
			if (!(Object.ReferenceEquals(stippleY, null)))
			{
				stippleY.value = stippleYTemp.value;
			}
			if (!(Object.ReferenceEquals(stippleFactor, null)))
			{
				stippleFactor.value = stippleFactorTemp.value;
			}
			if (!(Object.ReferenceEquals(stipplePattern, null)))
			{
				stipplePattern.value = stipplePatternTemp.value;
			}
			if (!(Object.ReferenceEquals(polyColor, null)))
			{
				polyColor.value = polyColorTemp.value;
			}
			return result;
		}
		/// <summary>
		/// Writes the label text and returns false whatever the write does.
		/// </summary>
		public virtual bool ShowLabel(__IecString label, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			label = label.__getDeepCopy();
			var result = false;
			intf.WriteText(label, GlobalContext);
			return result;
		}
		/// <summary>
		/// Writes id and bounds untransformed, unlike RenderRegion and DrawRegion, which map their
		/// rectangle through activeElement.
		/// </summary>
		public virtual bool DrawPolyline(long id, VisuRectangle bounds, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			var result = false;
			intf.WriteIdAndBounds(id, bounds, GlobalContext);
			return result;
		}
		/// <summary>
		/// Maps Matr's corners through the current activeElement, then writes the result with
		/// WriteRect. DrawRegion writes with SetBounds instead.
		/// </summary>
		public virtual bool RenderRegion(VisuRectangle Matr, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			Matr = (VisuRectangle)Matr.__getDeepCopy(GlobalContext);
			var result = false;
			var tempMatrix = new VisuRectangle(GlobalContext);
			tempMatrix = this.CloneRegion(Matr, GlobalContext);
			rIntf.WriteRect(tempMatrix, GlobalContext);
			return result;
		}
		/// <summary>
		/// Sends a branch shape. The position is always reported to the drawing context. NoRecalc
		/// forces the draw, otherwise the update-rect test decides, and overlay mode always draws.
		/// The brightening of colors happens before that decision, so it changes the caller's
		/// triple even when nothing is written.
		/// </summary>
		public virtual bool DrawDecoration(bool primaryFlag, bool secondaryFlag, short kind, ElementStateArrayStruct pos, bool NoRecalc, ClientData2 rCon, VisuElementProxy intf, LongTriple colors, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			pos = (ElementStateArrayStruct)pos.__getDeepCopy(GlobalContext);
			var result = false;
			var doDraw = false;
			ElementStateArrayStruct tempPosition = pos;
			rCon.GlobalData.DrawingContext.NotifyShape(tempPosition, GlobalContext);
			if (NoRecalc)
			{
				doDraw = true;
			}
			else
			{
				doDraw = rCon.GlobalData.CurrentUpdateRects.IsPointCovered(pos, GlobalContext);
			}
			if (this.isPixelAligned)
			{
				colors.First = with.Visuelembase.ColorAdd(colors.First, 200, GlobalContext)&0xFFFFFFFF;
				colors.Third = with.Visuelembase.ColorAdd(colors.Third, 200, GlobalContext)&0xFFFFFFFF;
				colors.Second = with.Visuelembase.ColorAdd(colors.Second, 200, GlobalContext)&0xFFFFFFFF;
			}
			if (doDraw || this.isOverlay)
			{
				LongTriple tempColors = colors;
				result = intf.WriteBranchWithSources(primaryFlag, secondaryFlag, kind, pos, tempColors, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Sends the font state. Unless style bit 11 is set, the font name and size come from
		/// language settings. The size is then mapped through renderElement, and the font is
		/// written only if the cache reports a change or the clients are neither enabled nor ready.
		/// Str is not copied here, so its colour, name and size are changed in the caller's object.
		/// DrawTextBlock and DrawIecText pass their own copies.
		/// </summary>
		public virtual bool DrawTextRun(FontStruct Str, VisuElementProxy RendererInterf, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			var result = false;
			var tempFontHeight = (short)0;
			var tempFontParameterHandle = new __IecString();
			if (this.isPixelAligned)
			{
				Str.Color = with.Visuelembase.ColorAdd(Str.Color, 200, GlobalContext)&0xFFFFFFFF;
			}
			tempFontHeight = Str.Size;
			// True when style bit 11 is clear. Only then are the language font name and size
			// factor applied.
			if (((Str.Style&with.Visuelembase.Elements.StyleBit11) == with.Visuelembase.Elements.StyleBit11) == false)
			{
				tempFontParameterHandle.__MOVE(__IecString.__CONCAT(with.Visuelembase.Clients.ValueText, with.Visuelembase.Display.LanguageFont));
				// The setting key is ValueText followed by LanguageFont. The current font name is
				// the default, so it is kept when the setting is absent.
				Str.FontName.__MOVE(with.Visuelembase.Clients.SettingsManager.GetStringValue(tempFontParameterHandle.GetString(), Str.FontName.GetString(), GlobalContext));
				tempFontParameterHandle.__MOVE(__IecString.__CONCAT(with.Visuelembase.Clients.ValueText, with.Visuelembase.Display.LanguageSizeFactor));
				// The factor is in thousandths, with 1000 as default. For example, size 12 with a
				// factor of 1500 gives 12 * 1.5 = 18. Dividing by 1000.0 keeps the fraction, which
				// integer division would drop.
				tempFontHeight = __ConversionFunctions.REAL_TO_INT((float)(tempFontHeight*((with.Visuelembase.Clients.SettingsManager.GetDintValue(tempFontParameterHandle.GetString(), 1000, GlobalContext)/1000.0))));
			}
			// The scaled height is mapped through renderElement before the cache comparison, so a
			// zoom change alone can trigger a new font write.
			Str.Size = this.renderElement.ReadShortValue(tempFontHeight, GlobalContext);
			if ((this.cache.UpdatePosition(Str, GlobalContext) == true) || ((with.Visuelembase.Clients.IsEnabled == false) && (with.Visuelembase.Clients.IsReady == false)))
			{
				RendererInterf.WriteEntry(Str, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Text with frame and colours. boolean forces the draw, otherwise the position must be
		/// covered, and overlay mode always draws. When styl has FlagBit2 set, the drawing
		/// context's current scale factors go with the write. Otherwise scaling is sent as false
		/// with both scales 0.
		/// </summary>
		public virtual bool DrawStringInternal(__IecString ttf, __IecString fontname, ElementStateArrayStruct mpos, long styl, LookStruct colr, long clrFont, long length, bool boolean, ClientData2 renderCon, VisuElementProxy RendererInterf, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			mpos = (ElementStateArrayStruct)mpos.__getDeepCopy(GlobalContext);
			colr = (LookStruct)colr.__getDeepCopy(GlobalContext);
			var result = false;
			var colrTemp = new ElementLookStruct(GlobalContext);
			var clrTemp = new ColorsStruct(GlobalContext);
			var doDraw = false;
			var fontParam = new ZoomTransform(GlobalContext);
			colrTemp.FillColor = colr.Color&0xFFFFFFFF;
			colrTemp.BorderColor = with.Visuelembase.Elements.ColorBlack&0xFFFFFFFF;
			colrTemp.Style = colr.Style;
			clrTemp.Foreground = clrFont&0xFFFFFFFF;
			ElementStateArrayStruct tempPosition = mpos;
			renderCon.GlobalData.DrawingContext.NotifyShape(tempPosition, GlobalContext);
			if (boolean)
			{
				doDraw = true;
			}
			else
			{
				doDraw = renderCon.GlobalData.CurrentUpdateRects.IsPointCovered(mpos, GlobalContext);
			}
			if (doDraw || this.isOverlay)
			{
				this.DrawFrameOutline(colrTemp, clrTemp, RendererInterf, GlobalContext);
				this.DrawFrame(colrTemp, clrTemp, RendererInterf, GlobalContext);
				if ((styl&with.Visuelembase.Elements.FlagBit2) > 0)
				{
					// Scale comes from the client drawing context's draw state, not from this
					// element's renderElement.
					fontParam = renderCon.GlobalData.DrawingContext.GetDrawState(GlobalContext);
					result = RendererInterf.WriteFileDialog(ttf, fontname, mpos, styl, length, true, (float)fontParam.GetScaleX(GlobalContext), (float)fontParam.GetScaleY(GlobalContext), GlobalContext);
				}
				else
				{
					result = RendererInterf.WriteFileDialog(ttf, fontname, mpos, styl, length, false, (float)0, (float)0, GlobalContext);
				}
			}
			return result;
		}
		/// <summary>
		/// Filled polygon from a point list. NoSort and NoRecalc behave as in DrawPoints. With
		/// UsePolyStipple, a detailed stipple record replaces the frame write, and only the outline
		/// is sent. Otherwise frame then outline are sent. Overlay mode is not considered, and an
		/// empty list returns false.
		/// </summary>
		public virtual bool DrawPolygonFill(ElementStateListStruct lPoints, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, long LineColor, short LineWidth, VisuPoint LineStipple, short TextureWords, bool UsePolyStipple, short StippleFactor, short StipplePattern, long PolyColor, bool NoRecalc, bool NoSort, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			lPoints = (ElementStateListStruct)lPoints.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			LineStipple = (VisuPoint)LineStipple.__getDeepCopy(GlobalContext);
			var result = false;
			var doRenderToTexture = false;
			var tmpFE = new VisuRectangle(GlobalContext);
			var tmpStipMask = (long)0;
			if (!NoSort)
			{
				Ren.GlobalData.DrawingContext.DrawLineSegment(lPoints, GlobalContext);
			}
			if (NoRecalc)
			{
				doRenderToTexture = true;
			}
			else
			{
				tmpFE = with.Visuelembase.ComputeBoundingBox(lPoints, GlobalContext);
				doRenderToTexture = Ren.GlobalData.CurrentUpdateRects.IsRectangleCovered(tmpFE, GlobalContext);
			}
			if (doRenderToTexture && lPoints.Flags > 0)
			{
				if (UsePolyStipple)
				{
					// Txr's background, masked to 32 bits, becomes the stipple mask. Values that
					// ApplyWrappedCoords writes back into these wrappers are not used afterwards.
					tmpStipMask = Txr.Background&0xFFFFFFFF;
					var maskRef = new LongWrapper();
					maskRef.value = tmpStipMask;
					var lineColorRef = new LongWrapper();
					lineColorRef.value = LineColor;
					var lineWidthRef = new ShortWrapper();
					lineWidthRef.value = LineWidth;
					var stippleXRef = new ShortWrapper();
					stippleXRef.value = LineStipple.X;
					var stippleYRef = new ShortWrapper();
					stippleYRef.value = LineStipple.Y;
					var factorRef = new ShortWrapper();
					factorRef.value = StippleFactor;
					var patternRef = new ShortWrapper();
					patternRef.value = StipplePattern;
					var polyColorRef = new LongWrapper();
					polyColorRef.value = PolyColor;
					this.ApplyWrappedCoords(Clr, maskRef, lineColorRef, lineWidthRef, stippleXRef, stippleYRef, TextureWords, factorRef, patternRef, polyColorRef, Rint, GlobalContext);
					this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				}
				else
				{
					this.DrawFrame(Clr, Txr, Rint, GlobalContext);
					this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				}
				// pPoints is passed with the list, and the result of this write is the return
				// value.
				result = Rint.WriteItemsAt(lPoints, pPoints, GlobalContext);
			}
			else
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Empties the ChangeTracker, which changes what DrawFrame, DrawFrameOutline and
		/// DrawTextRun compare against on their next call. Returns false.
		/// </summary>
		public virtual bool ResetCache(IGlobalContext GlobalContext)
		{
			var result = false;
			{
				this.cache.Clear(GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Sends foreground-related colours. In overlay mode it always writes and does not call the
		/// cache. Otherwise UpdateColors is evaluated first, so the cache is updated on every
		/// non-overlay call even when the client-state condition alone would force the write.
		/// pTexture's foreground is brightened in place when isPixelAligned is set.
		/// </summary>
		public virtual bool DrawFrameOutline(ElementLookStruct pColor, ColorsStruct pTexture, VisuElementProxy RendererInterf, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			var result = false;
			if (this.isPixelAligned)
			{
				pTexture.Foreground = with.Visuelembase.ColorAdd(pTexture.Foreground, 200, GlobalContext)&0xFFFFFFFF;
			}
			if (this.isOverlay)
			{
				RendererInterf.WriteElementState(pColor, pTexture, GlobalContext);
			}
			else
			{
				if ((this.cache.UpdateColors(pColor, pTexture, GlobalContext) || ((with.Visuelembase.Clients.IsEnabled == false) && (with.Visuelembase.Clients.IsReady == false))))
				{
					RendererInterf.WriteElementState(pColor, pTexture, GlobalContext);
				}
			}
			return result;
		}
		/// <summary>
		/// Passes pos to activeElement.ApplyEmitted without the __getDeepCopy step most other
		/// members use.
		/// </summary>
		public virtual void NotifyShape(ElementStateArrayStruct pos, IGlobalContext GlobalContext)
		{
			ElementStateArrayStruct pos1 = pos;
			this.activeElement.ApplyEmitted(pos1, GlobalContext);
		}
		/// <summary>
		/// Same corner mapping as RenderRegion, but the result goes to SetBounds. Always returns
		/// false.
		/// </summary>
		public virtual bool DrawRegion(VisuRectangle Matr, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			Matr = (VisuRectangle)Matr.__getDeepCopy(GlobalContext);
			var result = false;
			var tempMatrix = new VisuRectangle(GlobalContext);
			{
				tempMatrix = this.CloneRegion(Matr, GlobalContext);
				rIntf.SetBounds(tempMatrix, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Runs ResetElement on both corners of pm itself, with no copy. CloneRegion does the same
		/// on a copy and returns it.
		/// </summary>
		public virtual void UpdatePointPair(VisuRectangle pm, IGlobalContext GlobalContext)
		{
			VisuPoint vt0 = pm.TopLeft;
			this.activeElement.ResetElement(vt0, GlobalContext);
			VisuPoint vt1 = pm.BottomRight;
			this.activeElement.ResetElement(vt1, GlobalContext);
		}
		/// <summary>
		/// Reads a bitmap header through the wrapper copy-in and copy-out pattern, so BmpId may be
		/// null. The renderer's value reaches the caller only through a non-null BmpId. Always
		/// returns false.
		/// </summary>
		public virtual bool ApplyShortValue(ShortWrapper BmpId, long bID, long resID, short colorFormat, bool NoRecalc, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			var result = false;
			var BmpIdTemp = new ShortWrapper();
			if (!(Object.ReferenceEquals(BmpId, null)))
			{
				BmpIdTemp.value = BmpId.value;
			}
			Rint.ReadHeader(BmpIdTemp, bID, resID, colorFormat, NoRecalc, Ren, GlobalContext);
			if (!(Object.ReferenceEquals(BmpId, null)))
			{
				BmpId.value = BmpIdTemp.value;
			}
			return result;
		}
		/// <summary>
		/// Starts a new text-entry sequence: with openCount at 0, the next AddTextEntry writes this
		/// time first. For example, 0x1_0000_0005 is stored as 5.
		/// </summary>
		public virtual bool SetBaseTime(long pOut, IGlobalContext GlobalContext)
		{
			var result = false;
			{
				this.openCount = 0;
				this.baseTime = pOut&0xFFFFFFFF;
			}
			return result;
		}
		/// <summary>
		/// Result is whatever focusTracker.Pop returns for mat.
		/// </summary>
		public virtual bool ClipToRegion(VisuRectangle mat, IGlobalContext GlobalContext)
		{
			var result = false;
			result = this.focusTracker.Pop(mat, GlobalContext);
			return result;
		}
		/// <summary>
		/// Same as DrawRegion with size, but goes through RenderRegionDepth, so bounds are written
		/// before the fit, with dir fixed at 1.
		/// </summary>
		public virtual bool DrawRegionOutline(VisuPoint size, VisuRectangle Matr, bool UseMatri, bool LocHandling, bool IsMergeEl, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			size = (VisuPoint)size.__getDeepCopy(GlobalContext);
			Matr = (VisuRectangle)Matr.__getDeepCopy(GlobalContext);
			var result = false;
			result = this.RenderRegionDepth(size, Matr, UseMatri, LocHandling, IsMergeEl, 1, rIntf, GlobalContext);
			return result;
		}
		/// <summary>
		/// Forwards to DrawEllipse with the force flag false.
		/// </summary>
		public virtual bool DrawImage(ElementStateArrayStruct lPoints, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			lPoints = (ElementStateArrayStruct)lPoints.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			var result = false;
			result = this.DrawEllipse(lPoints, pPoints, Clr, Txr, false, Ren, Rint, GlobalContext);
			return result;
		}
		/// <summary>
		/// Result is activeElement.ResolveVisual of xID. The point allocated first is discarded.
		/// </summary>
		public virtual VisuPoint TransformPoint(VisuPoint xID, IGlobalContext GlobalContext)
		{
			xID = (VisuPoint)xID.__getDeepCopy(GlobalContext);
			var result = new VisuPoint(GlobalContext);
			{
				result = this.activeElement.ResolveVisual(xID, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Copies the text, then returns the renderer's write result.
		/// </summary>
		public virtual bool SetIntText(int code, __IecString text, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			text = text.__getDeepCopy();
			var result = false;
			result = rIntf.WriteCommandString(code, text, GlobalContext);
			return result;
		}
		/// <summary>
		/// DoWrap, not NoSort, decides whether the position goes to the drawing context. boolean
		/// forces the draw, otherwise a covered position is needed, and overlay mode always draws.
		/// Frame then outline are sent before the points.
		/// </summary>
		public virtual bool DrawPolyLine(ElementStateArrayStruct lPoints, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, bool boolean, ClientData2 Ren, VisuElementProxy Rint, bool DoWrap, IGlobalContext GlobalContext)
		{
			lPoints = (ElementStateArrayStruct)lPoints.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			var result = false;
			var doRenderToTexture = false;
			if (DoWrap)
			{
				ElementStateArrayStruct tmpposton = lPoints;
				Ren.GlobalData.DrawingContext.NotifyShape(tmpposton, GlobalContext);
			}
			if (boolean)
			{
				doRenderToTexture = true;
			}
			else
			{
				doRenderToTexture = Ren.GlobalData.CurrentUpdateRects.IsPointCovered(lPoints, GlobalContext);
			}
			if (doRenderToTexture || this.isOverlay)
			{
				this.DrawFrame(Clr, Txr, Rint, GlobalContext);
				this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				result = Rint.WriteStateSlots(lPoints, pPoints, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Point-array shape with the same stipple choice as DrawPolygonFill. The position always
		/// goes to the drawing context. Visibility is the point-coverage test, and overlay mode
		/// always draws.
		/// </summary>
		public virtual bool DrawBoundedShape(ElementStateArrayStruct lPoints, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, long LineColor, short LineWidth, VisuPoint LineStipple, short TextureWords, bool NoRecalc, bool UsePolyStipple, short StippleFactor, short StipplePattern, long PolyColor, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			lPoints = (ElementStateArrayStruct)lPoints.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			LineStipple = (VisuPoint)LineStipple.__getDeepCopy(GlobalContext);
			var result = false;
			var doRenderToTexture = false;
			ElementStateArrayStruct tmpposton = lPoints;
			Ren.GlobalData.DrawingContext.NotifyShape(tmpposton, GlobalContext);
			if (NoRecalc)
			{
				doRenderToTexture = true;
			}
			else
			{
				doRenderToTexture = Ren.GlobalData.CurrentUpdateRects.IsPointCovered(lPoints, GlobalContext);
			}
			if (doRenderToTexture || this.isOverlay)
			{
				if (UsePolyStipple)
				{
					var maskRef = new LongWrapper();
					maskRef.value = Txr.Background&0xFFFFFFFF;
					var lineColorRef = new LongWrapper();
					lineColorRef.value = LineColor;
					var lineWidthRef = new ShortWrapper();
					lineWidthRef.value = LineWidth;
					var stippleXRef = new ShortWrapper();
					stippleXRef.value = LineStipple.X;
					var stippleYRef = new ShortWrapper();
					stippleYRef.value = LineStipple.Y;
					var factorRef = new ShortWrapper();
					factorRef.value = StippleFactor;
					var patternRef = new ShortWrapper();
					patternRef.value = StipplePattern;
					var polyColorRef = new LongWrapper();
					polyColorRef.value = PolyColor;
					this.ApplyWrappedCoords(Clr, maskRef, lineColorRef, lineWidthRef, stippleXRef, stippleYRef, TextureWords, factorRef, patternRef, polyColorRef, Rint, GlobalContext);
					this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				}
				else
				{
					this.DrawFrame(Clr, Txr, Rint, GlobalContext);
					this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				}
				result = Rint.WriteStateSlots(lPoints, pPoints, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Affects only colours written after this call. Values already in the cache are not
		/// recomputed.
		/// </summary>
		public virtual void SetPixelAlignment(bool __in, IGlobalContext GlobalContext)
		{
			this.isPixelAligned = __in;
		}
		/// <summary>
		/// List-based core used by DrawPolygon. boolean skips the bounding-box test. A list with
		/// Flags of 0 or less returns false even when forced, and overlay mode is not considered.
		/// </summary>
		public virtual bool DrawCurve(ElementStateListStruct lPoints, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, bool boolean, bool NoSort, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			lPoints = (ElementStateListStruct)lPoints.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			var result = false;
			var doRenderToTexture = false;
			var TempFE = new VisuRectangle(GlobalContext);
			if (!NoSort)
			{
				Ren.GlobalData.DrawingContext.DrawLineSegment(lPoints, GlobalContext);
			}
			if (boolean)
			{
				doRenderToTexture = true;
			}
			else
			{
				TempFE = with.Visuelembase.ComputeBoundingBox(lPoints, GlobalContext);
				doRenderToTexture = Ren.GlobalData.CurrentUpdateRects.IsRectangleCovered(TempFE, GlobalContext);
			}
			if (doRenderToTexture && lPoints.Flags > 0)
			{
				this.DrawFrame(Clr, Txr, Rint, GlobalContext);
				this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				result = Rint.WriteItemsAt(lPoints, pPoints, GlobalContext);
			}
			else
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Its own boolean argument is not passed on: DrawTextBlock always gets false for both
		/// flags, so the position is notified and tested for coverage.
		/// </summary>
		public virtual bool DrawGlyphs(ElementStateArrayStruct posis, FontStruct str, char[] strHandle, bool boltHandleType, long wordBottom, bool boolean, ClientData2 rCon, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			posis = (ElementStateArrayStruct)posis.__getDeepCopy(GlobalContext);
			str = (FontStruct)str.__getDeepCopy(GlobalContext);
			var result = false;
			result = this.DrawTextBlock(posis, str, strHandle, boltHandleType, wordBottom, false, false, rCon, intf, GlobalContext);
			return result;
		}
		/// <summary>
		/// Sends the font state, then the path entry, with no coverage test, so the entry is always
		/// written. Only the second write's result is returned.
		/// </summary>
		public virtual bool DrawIecText(ElementStateArrayStruct posis, FontStruct str, __IecString pString, char[] textName, char[] textSource, bool strHandle, long wordBottom, ClientData2 rCon, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			posis = (ElementStateArrayStruct)posis.__getDeepCopy(GlobalContext);
			str = (FontStruct)str.__getDeepCopy(GlobalContext);
			var result = false;
			this.DrawTextRun(str, intf, GlobalContext);
			result = intf.WritePathEntry(posis, pString, textName, textSource, strHandle, wordBottom, GlobalContext);
			return result;
		}
		/// <summary>
		/// Writes label, id and bounds untransformed. Always returns false.
		/// </summary>
		public virtual bool DrawCircle(__IecString pString, long id, VisuRectangle bounds, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			var result = false;
			{
				rIntf.WriteLabelBounds(pString, id, bounds, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Runs ResetElement on xID itself, with no copy.
		/// </summary>
		public virtual void UpdatePoint(VisuPoint xID, IGlobalContext GlobalContext)
		{
			VisuPoint xIDTemp = xID;
			this.activeElement.ResetElement(xIDTemp, GlobalContext);
		}
		/// <summary>
		/// Returns the live activeElement reference, not a copy. GetDrawState returns a copy of
		/// renderElement instead.
		/// </summary>
		public virtual IElementCore GetActiveElement(IGlobalContext GlobalContext)
		{
			IElementCore result = null;
			result = this.activeElement;
			return result;
		}
		/// <summary>
		/// Adds a text entry. It returns the entry index, which is openCount before the increment,
		/// or -1 when the string write fails. For example, after SetBaseTime the first call writes
		/// baseTime and returns 0, and the second returns 1. openCount is incremented even when the
		/// write fails.
		/// </summary>
		public virtual short AddTextEntry(FontStruct str, char[] strHandle, bool boltHandleType, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			str = (FontStruct)str.__getDeepCopy(GlobalContext);
			var result = (short)0;
			var returnValue = false;
			if (this.openCount == 0)
			{
				intf.WriteTimestamp(this.baseTime, GlobalContext);
			}
			result = this.openCount;
			this.openCount++;
			this.DrawTextRun(str, intf, GlobalContext);
			if (boltHandleType)
			{
				// boltHandleType chooses the wide-string write. Otherwise strHandle is written as
				// a plain string.
				returnValue = intf.WriteWideString(strHandle, GlobalContext);
			}
			else
			{
				returnValue = intf.WriteString(strHandle, GlobalContext);
			}
			if (!returnValue)
			{
				result = -1;
			}
			return result;
		}
		/// <summary>
		/// Forwards to DrawSizedShapeCore with force and no-sort both false.
		/// </summary>
		public virtual bool DrawSizedShape(ElementStateArrayStruct pos, short width, short height, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			pos = (ElementStateArrayStruct)pos.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			var result = false;
			result = this.DrawSizedShapeCore(pos, width, height, pPoints, Clr, Txr, false, false, Ren, Rint, GlobalContext);
			return result;
		}
		/// <summary>
		/// Empty. Calling it has no effect.
		/// </summary>
		public virtual void ClearHook(IGlobalContext GlobalContext)
		{
		}
		/// <summary>
		/// Returns a copy of renderElement, so callers cannot change this element's transform
		/// through it. ApplyDrawState can later restore the copy.
		/// </summary>
		public virtual ZoomTransform GetDrawState(IGlobalContext GlobalContext)
		{
			var result = new ZoomTransform(GlobalContext);
			result = (ZoomTransform)this.renderElement.__getDeepCopy(GlobalContext);
			return result;
		}
		/// <summary>
		/// Selects the render location. Only 0 and 1 are accepted silently. Any other value logs
		/// once, because the shared SrFlag stays set after the first log for every element using
		/// this context. Overlay mode turns on only for 1, and any other value turns it off. The
		/// raw value is still written to the paint buffer, whose result is returned.
		/// </summary>
		public virtual bool DrawIndexedItem(short renderlocation, ClientData2 rCon, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			var result = false;
			var logSuppressed = with.Visuelembase.SrFlag;
			if ((renderlocation == (short)0) || (renderlocation == (short)1))
			{
				logSuppressed = true;
			}
			if (!logSuppressed)
			{
				with.Visuelembase.SrFlag = true;
				with.Visuelembase.WriteVarLog(new __IecString(89, "VisuFbRenderContext.SetRenderLocation called with invalid/not implemented renderlocation."), with.Cmplog.LogCategories.FlagInfo, GlobalContext);
			}
			// Any value other than 1, including the ones logged above, clears overlay mode.
			this.isOverlay = (renderlocation == (short)1);
			result = rCon.PaintBuffer.WriteIndex(renderlocation, GlobalContext);
			return result;
		}
		/// <summary>
		/// Same as UpdateElement with dir fixed at 1.
		/// </summary>
		public virtual bool DrawRegion(VisuPoint size, VisuRectangle Matr, bool UseMatri, bool LocHandling, bool IsMergeEl, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			size = (VisuPoint)size.__getDeepCopy(GlobalContext);
			Matr = (VisuRectangle)Matr.__getDeepCopy(GlobalContext);
			var result = false;
			result = this.UpdateElement(size, Matr, UseMatri, LocHandling, IsMergeEl, 1, rIntf, GlobalContext);
			return result;
		}
		/// <summary>
		/// Point-array shape: the position always goes to the drawing context. boolean forces the
		/// draw, otherwise coverage decides, and overlay mode always draws. Frame then outline are
		/// sent before the state slots.
		/// </summary>
		public virtual bool DrawEllipse(ElementStateArrayStruct lPoints, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, bool boolean, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			lPoints = (ElementStateArrayStruct)lPoints.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			var result = false;
			var doRenderToTexture = false;
			ElementStateArrayStruct tmpposton = lPoints;
			Ren.GlobalData.DrawingContext.NotifyShape(tmpposton, GlobalContext);
			if (boolean)
			{
				doRenderToTexture = true;
			}
			else
			{
				doRenderToTexture = Ren.GlobalData.CurrentUpdateRects.IsPointCovered(lPoints, GlobalContext);
			}
			if (doRenderToTexture || this.isOverlay)
			{
				this.DrawFrame(Clr, Txr, Rint, GlobalContext);
				this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				result = Rint.WriteStateSlots(lPoints, pPoints, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Hands the list to activeElement.CanAccept and ignores that call's result. Always returns
		/// false.
		/// </summary>
		public virtual bool DrawLineSegment(ElementStateListStruct lPoints, IGlobalContext GlobalContext)
		{
			lPoints = (ElementStateListStruct)lPoints.__getDeepCopy(GlobalContext);
			var result = false;
			this.activeElement.CanAccept(lPoints, GlobalContext);
			return result;
		}
		/// <summary>
		/// Only the three ids Value0, Value1 and Value11 are recognised. Any other id returns null.
		/// </summary>
		public virtual object GetObject(long id, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			object result = null;
			if (id == with.Visuelembase.ElementRefs.Value0)
			{
				result = this.owner;
			}
			else if (id == with.Visuelembase.ElementRefs.Value1)
			{
				result = this.parent;
			}
			else if (id == with.Visuelembase.ElementRefs.Value11)
			{
				result = this.host;
			}
			return result;
		}
		/// <summary>
		/// Same flow as DrawBoundedShape, except that NoSort decides whether the position goes to
		/// the drawing context, and the final write carries width and height through WriteTrigger.
		/// </summary>
		public virtual bool DrawShapeWithSize(ElementStateArrayStruct lPoints, short width, short height, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, long LineColor, short LineWidth, VisuPoint LineStipple, short TextureWords, short StippleFactor, short StipplePattern, long PolyColor, bool UsePolyStipple, bool NoRecalc, bool NoSort, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			lPoints = (ElementStateArrayStruct)lPoints.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			LineStipple = (VisuPoint)LineStipple.__getDeepCopy(GlobalContext);
			var result = false;
			var doRenderToTexture = false;
			if (!NoSort)
			{
				ElementStateArrayStruct tmpposton = lPoints;
				Ren.GlobalData.DrawingContext.NotifyShape(tmpposton, GlobalContext);
			}
			if (NoRecalc)
			{
				doRenderToTexture = true;
			}
			else
			{
				doRenderToTexture = Ren.GlobalData.CurrentUpdateRects.IsPointCovered(lPoints, GlobalContext);
			}
			if (doRenderToTexture || this.isOverlay)
			{
				if (UsePolyStipple)
				{
					var maskRef = new LongWrapper();
					maskRef.value = Txr.Background&0xFFFFFFFF;
					var lineColorRef = new LongWrapper();
					lineColorRef.value = LineColor;
					var lineWidthRef = new ShortWrapper();
					lineWidthRef.value = LineWidth;
					var stippleXRef = new ShortWrapper();
					stippleXRef.value = LineStipple.X;
					var stippleYRef = new ShortWrapper();
					stippleYRef.value = LineStipple.Y;
					var factorRef = new ShortWrapper();
					factorRef.value = StippleFactor;
					var patternRef = new ShortWrapper();
					patternRef.value = StipplePattern;
					var polyColorRef = new LongWrapper();
					polyColorRef.value = PolyColor;
					this.ApplyWrappedCoords(Clr, maskRef, lineColorRef, lineWidthRef, stippleXRef, stippleYRef, TextureWords, factorRef, patternRef, polyColorRef, Rint, GlobalContext);
					this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				}
				else
				{
					this.DrawFrame(Clr, Txr, Rint, GlobalContext);
					this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				}
				result = Rint.WriteTrigger(lPoints, width, height, pPoints, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Forwards to DrawIecText with a null text source and the handle flag false, so the line
		/// is always written without a coverage test.
		/// </summary>
		public virtual bool DrawTextLine(ElementStateArrayStruct posis, FontStruct str, __IecString pString, char[] textName, long wordBottom, ClientData2 rCon, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			posis = (ElementStateArrayStruct)posis.__getDeepCopy(GlobalContext);
			str = (FontStruct)str.__getDeepCopy(GlobalContext);
			var result = false;
			result = this.DrawIecText(posis, str, pString, textName, null, false, wordBottom, rCon, intf, GlobalContext);
			return result;
		}
		/// <summary>
		/// Unlike UpdateElement, the merge bounds are mapped and sent with SetBounds before the
		/// transform is fitted, so they use the effective transform from before this call. The fit
		/// uses ComputeFit rather than ApplyFit. Always returns false.
		/// </summary>
		public virtual bool RenderRegionDepth(VisuPoint size, VisuRectangle Matr, bool UseMatri, bool LocHandling, bool IsMergeEl, short dir, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			size = (VisuPoint)size.__getDeepCopy(GlobalContext);
			Matr = (VisuRectangle)Matr.__getDeepCopy(GlobalContext);
			var result = false;
			var tempFE = new VisuRectangle(GlobalContext);
			if (IsMergeEl && (object)rIntf != with.Visuelembase.Elements.Null)
			{
				tempFE = this.CloneRegion(Matr, GlobalContext);
				rIntf.SetBounds(tempFE, GlobalContext);
			}
			this.renderElement.ComputeFit(size, Matr, UseMatri, LocHandling, dir, GlobalContext);
			this.activeElement = this.renderElement.GetEffectiveTransform(GlobalContext);
			return result;
		}
		/// <summary>
		/// Copies both texts, then returns the renderer's result.
		/// </summary>
		public virtual bool SetTwoTexts(int code, __IecString firstText, __IecString secondText, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			firstText = firstText.__getDeepCopy();
			secondText = secondText.__getDeepCopy();
			var result = false;
			result = rIntf.SetStrings(code, firstText, secondText, GlobalContext);
			return result;
		}
		/// <summary>
		/// Conditional shape that sends no frame or outline. The detailed record uses a freshly
		/// built default look rather than caller colours. maskColor is read back from its wrapper
		/// afterwards, so any brightening or renderer change reaches WriteConditionalAction.
		/// </summary>
		public virtual bool DrawAsyncShape(bool primaryFlag, bool secondaryFlag, short kind, ElementStateArrayStruct pos, long maskColor, long LineColor, short LineWidth, VisuPoint LineStipple, short TextureWords, short StippleFactor, short StipplePattern, long PolyColor, bool NoRecalc, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			pos = (ElementStateArrayStruct)pos.__getDeepCopy(GlobalContext);
			LineStipple = (VisuPoint)LineStipple.__getDeepCopy(GlobalContext);
			var result = false;
			var doDraw = false;
			var look = new ElementLookStruct(GlobalContext);
			ElementStateArrayStruct tempPosition = pos;
			Ren.GlobalData.DrawingContext.NotifyShape(tempPosition, GlobalContext);
			if (NoRecalc)
			{
				doDraw = true;
			}
			else
			{
				doDraw = Ren.GlobalData.CurrentUpdateRects.IsPointCovered(pos, GlobalContext);
			}
			if (doDraw || this.isOverlay)
			{
				var maskRef = new LongWrapper();
				maskRef.value = maskColor;
				var lineColorRef = new LongWrapper();
				lineColorRef.value = LineColor;
				var lineWidthRef = new ShortWrapper();
				lineWidthRef.value = LineWidth;
				var stippleXRef = new ShortWrapper();
				stippleXRef.value = LineStipple.X;
				var stippleYRef = new ShortWrapper();
				stippleYRef.value = LineStipple.Y;
				var factorRef = new ShortWrapper();
				factorRef.value = StippleFactor;
				var patternRef = new ShortWrapper();
				patternRef.value = StipplePattern;
				var polyColorRef = new LongWrapper();
				polyColorRef.value = PolyColor;
				this.ApplyWrappedCoords(look, maskRef, lineColorRef, lineWidthRef, stippleXRef, stippleYRef, TextureWords, factorRef, patternRef, polyColorRef, Rint, GlobalContext);
				maskColor = maskRef.value;
				result = Rint.WriteConditionalAction(primaryFlag, secondaryFlag, kind, pos, maskColor, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Returns a new rectangle whose two corners are reset through activeElement. Matr's own
		/// corners are not passed to ResetElement, only their copies are.
		/// </summary>
		public virtual VisuRectangle CloneRegion(VisuRectangle Matr, IGlobalContext GlobalContext)
		{
			Matr = (VisuRectangle)Matr.__getDeepCopy(GlobalContext);
			var result = new VisuRectangle(GlobalContext);
			result.TopLeft = (VisuPoint)Matr.TopLeft.__getDeepCopy(GlobalContext);
			result.BottomRight = (VisuPoint)Matr.BottomRight.__getDeepCopy(GlobalContext);
			VisuPoint vt0 = result.TopLeft;
			this.activeElement.ResetElement(vt0, GlobalContext);
			VisuPoint vt1 = result.BottomRight;
			this.activeElement.ResetElement(vt1, GlobalContext);
			return result;
		}
		/// <summary>
		/// Tests visibility only and writes nothing to a renderer. The list always goes through the
		/// drawing context. Its bounding box is inflated by margin before the update-rect test, so
		/// a shape just outside a dirty area can still count as covered.
		/// </summary>
		public virtual bool DrawPathAt(ElementStateListStruct lPoints, ClientData2 Ren, short margin, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			lPoints = (ElementStateListStruct)lPoints.__getDeepCopy(GlobalContext);
			var result = false;
			var tmpFE = new VisuRectangle(GlobalContext);
			Ren.GlobalData.DrawingContext.DrawLineSegment(lPoints, GlobalContext);
			tmpFE = with.Visuelembase.ComputeBoundingBox(lPoints, GlobalContext);
			with.Visuelembase.InflateBox(tmpFE, margin, GlobalContext);
			result = Ren.GlobalData.CurrentUpdateRects.IsRectangleCovered(tmpFE, GlobalContext);
			return result;
		}
		/// <summary>
		/// Opens a selection dialog through the renderer. selection may be null, in which case the
		/// chosen value is dropped. The dialog's result is returned.
		/// </summary>
		public virtual bool DrawTable(__IecString title, __IecString path, short entryCount, __IecString[] entries, bool multiSelect, long flags, long option, ShortWrapper selection, VisuElementProxy RendererInterf, IGlobalContext GlobalContext)
		{
			title = title.__getDeepCopy();
			path = path.__getDeepCopy();
			var result = false;
			var selectionTemp = new ShortWrapper();
			if (!(Object.ReferenceEquals(selection, null)))
			{
				selectionTemp.value = selection.value;
			}
			var returnValue = RendererInterf.OpenFileDialog(title, path, entryCount, entries, multiSelect, flags, option, selectionTemp, GlobalContext);
			if (!(Object.ReferenceEquals(selection, null)))
			{
				selection.value = selectionTemp.value;
			}
			result = returnValue;
			return result;
		}
		/// <summary>
		/// Maps a vertical-style short through activeElement.GetShortOffset, the counterpart of
		/// MapShortThroughState.
		/// </summary>
		public virtual short MapShortValue(short value, IGlobalContext GlobalContext)
		{
			var result = (short)0;
			result = this.activeElement.GetShortOffset(value, GlobalContext);
			return result;
		}
		/// <summary>
		/// Writes id and size unchanged. Always returns false.
		/// </summary>
		public virtual bool DrawArc(long id, long size, VisuElementProxy rIntf, IGlobalContext GlobalContext)
		{
			var result = false;
			rIntf.WriteSizeAndId(id, size, GlobalContext);
			return result;
		}
		/// <summary>
		/// Swaps the transform: returns a copy of the previous renderElement, installs a copy of
		/// state, and re-derives activeElement. Passing the returned value back later restores the
		/// earlier transform.
		/// </summary>
		public virtual ZoomTransform ApplyDrawState(ZoomTransform state, IGlobalContext GlobalContext)
		{
			state = (ZoomTransform)state.__getDeepCopy(GlobalContext);
			var result = new ZoomTransform(GlobalContext);
			result = (ZoomTransform)this.renderElement.__getDeepCopy(GlobalContext);
			this.renderElement = (ZoomTransform)state.__getDeepCopy(GlobalContext);
			this.activeElement = this.renderElement.GetEffectiveTransform(GlobalContext);
			return result;
		}
		/// <summary>
		/// Maps left and right through MapShortThroughState and top and bottom through
		/// MapShortValue on the client drawing context. lineWidth and flags are sent unmapped.
		/// There is no visibility test, so frame, outline and rectangle are always written.
		/// </summary>
		public virtual bool DrawAdjustedShape(short left, short top, short right, short bottom, short lineWidth, long flags, ElementLookStruct Clr, ColorsStruct Txr, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			var result = false;
			var mappedLeft = (short)0;
			var mappedTop = (short)0;
			var mappedRight = (short)0;
			var mappedBottom = (short)0;
			mappedLeft = Ren.GlobalData.DrawingContext.MapShortThroughState(left, GlobalContext);
			mappedTop = Ren.GlobalData.DrawingContext.MapShortValue(top, GlobalContext);
			mappedRight = Ren.GlobalData.DrawingContext.MapShortThroughState(right, GlobalContext);
			mappedBottom = Ren.GlobalData.DrawingContext.MapShortValue(bottom, GlobalContext);
			this.DrawFrame(Clr, Txr, Rint, GlobalContext);
			this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
			result = Rint.WriteRectangleSpec(mappedLeft, mappedTop, mappedRight, mappedBottom, lineWidth, flags, GlobalContext);
			return result;
		}
		/// <summary>
		/// Text core. NoSort decides whether the position goes to the drawing context. boolean
		/// forces the draw, otherwise coverage decides. Overlay mode is not considered here. When
		/// drawn, the font state is sent first, then boltHandleType picks the automatic text-items
		/// write or the plain text write.
		/// </summary>
		public virtual bool DrawTextBlock(ElementStateArrayStruct posis, FontStruct str, char[] strHandle, bool boltHandleType, long wordBottom, bool boolean, bool NoSort, ClientData2 rCon, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			posis = (ElementStateArrayStruct)posis.__getDeepCopy(GlobalContext);
			str = (FontStruct)str.__getDeepCopy(GlobalContext);
			var result = false;
			var doRenderToTexture = false;
			if (!NoSort)
			{
				ElementStateArrayStruct tmpposton = posis;
				rCon.GlobalData.DrawingContext.NotifyShape(tmpposton, GlobalContext);
			}
			if (boolean)
			{
				doRenderToTexture = true;
			}
			else
			{
				doRenderToTexture = rCon.GlobalData.CurrentUpdateRects.IsPointCovered(posis, GlobalContext);
			}
			if (doRenderToTexture)
			{
				this.DrawTextRun(str, intf, GlobalContext);
				if (boltHandleType)
				{
					result = intf.WriteTextItemsAuto(posis, strHandle, wordBottom, GlobalContext);
				}
				else
				{
					result = intf.WriteText(posis, strHandle, wordBottom, GlobalContext);
				}
			}
			return result;
		}
		/// <summary>
		/// Returns the flag set by SetPixelAlignment, which __init resets to false.
		/// </summary>
		public virtual bool GetPixelAlignment(IGlobalContext GlobalContext)
		{
			var result = false;
			result = this.isPixelAligned;
			return result;
		}
		/// <summary>
		/// Counterpart of DrawFrameOutline for background-related colours. It brightens pTexture's
		/// background in place when pixel-aligned, always writes in overlay mode, and otherwise
		/// writes when cache.UpdateFrame reports a change or the clients are neither enabled nor
		/// ready.
		/// </summary>
		public virtual bool DrawFrame(ElementLookStruct pColor, ColorsStruct pTexture, VisuElementProxy RendererInterf, IGlobalContext GlobalContext)
		{
			__GlobalContext with = (__GlobalContext)GlobalContext;
			var result = false;
			if (this.isPixelAligned)
			{
				pTexture.Background = with.Visuelembase.ColorAdd(pTexture.Background, 200, GlobalContext)&0xFFFFFFFF;
			}
			if (this.isOverlay)
			{
				RendererInterf.WriteElementLink(pColor, pTexture, GlobalContext);
			}
			else
			{
				if ((this.cache.UpdateFrame(pColor, pTexture, GlobalContext) || ((with.Visuelembase.Clients.IsEnabled == false) && (with.Visuelembase.Clients.IsReady == false))))
				{
					RendererInterf.WriteElementLink(pColor, pTexture, GlobalContext);
				}
			}
			return result;
		}
		/// <summary>
		/// Copies its arguments, then returns false without calling the renderer.
		/// </summary>
		public virtual bool DrawGrid(__IecString title, __IecString path, short entryCount, __IecString[] entries, bool multiSelect, long flags, TextRecord record, long option, ShortWrapper selection, VisuElementProxy RendererInterf, IGlobalContext GlobalContext)
		{
			title = title.__getDeepCopy();
			path = path.__getDeepCopy();
			record = (TextRecord)record.__getDeepCopy(GlobalContext);
			var result = false;
			return result;
		}
		/// <summary>
		/// Core for sized shapes. NoSort decides whether the position goes to the drawing context.
		/// boolean forces the draw, otherwise coverage decides, and overlay mode always draws.
		/// Frame then outline are sent before WriteTrigger.
		/// </summary>
		public virtual bool DrawSizedShapeCore(ElementStateArrayStruct pos, short width, short height, short pPoints, ElementLookStruct Clr, ColorsStruct Txr, bool boolean, bool NoSort, ClientData2 Ren, VisuElementProxy Rint, IGlobalContext GlobalContext)
		{
			pos = (ElementStateArrayStruct)pos.__getDeepCopy(GlobalContext);
			Clr = (ElementLookStruct)Clr.__getDeepCopy(GlobalContext);
			Txr = (ColorsStruct)Txr.__getDeepCopy(GlobalContext);
			var result = false;
			var doRenderToTexture = false;
			if (!NoSort)
			{
				ElementStateArrayStruct tmpposton = pos;
				Ren.GlobalData.DrawingContext.NotifyShape(tmpposton, GlobalContext);
			}
			if (boolean)
			{
				doRenderToTexture = true;
			}
			else
			{
				doRenderToTexture = Ren.GlobalData.CurrentUpdateRects.IsPointCovered(pos, GlobalContext);
			}
			if (doRenderToTexture || this.isOverlay)
			{
				this.DrawFrame(Clr, Txr, Rint, GlobalContext);
				this.DrawFrameOutline(Clr, Txr, Rint, GlobalContext);
				result = Rint.WriteTrigger(pos, width, height, pPoints, GlobalContext);
			}
			return result;
		}
		/// <summary>
		/// Passes both strings to the renderer without the __getDeepCopy step that SetTwoTexts
		/// applies.
		/// </summary>
		public virtual bool DrawLabel(__IecString firstText, __IecString secondText, VisuElementProxy intf, IGlobalContext GlobalContext)
		{
			var result = false;
			result = intf.WriteTwoStrings(firstText, secondText, GlobalContext);
			return result;
		}
		/// <summary>
		/// Visibility test only: the position is reported to the drawing context, and the result
		/// says whether it touches the update rectangles. Nothing is drawn.
		/// </summary>
		public virtual bool DrawShape(ElementStateArrayStruct pos, ClientData2 rCon, IGlobalContext GlobalContext)
		{
			pos = (ElementStateArrayStruct)pos.__getDeepCopy(GlobalContext);
			var result = false;
			ElementStateArrayStruct tmpposton = pos;
			rCon.GlobalData.DrawingContext.NotifyShape(tmpposton, GlobalContext);
			result = rCon.GlobalData.CurrentUpdateRects.IsPointCovered(pos, GlobalContext);
			return result;
		}
		/// <summary>
		/// Reinitialises every field through Setup and __init, including a new cache, transform and
		/// rect stack, and clears openCount and overlay mode. Always returns false.
		/// </summary>
		public virtual bool Reset(IGlobalContext GlobalContext)
		{
			var result = false;
			this.Setup(false, false, GlobalContext);
			return result;
		}
	}
}
