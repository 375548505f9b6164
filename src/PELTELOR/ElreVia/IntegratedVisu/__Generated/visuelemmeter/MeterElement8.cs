/*
 * Acts as a painter that draws nothing and instead measures. Drawing callbacks that carry geometry
 * pass their points to UpdateExtents, which widens a bounding box kept in MinX, MaxX, MinY and
 * MaxY. Array-style callbacks go through ProcessPointSet, which reads four entries, and list-style
 * ones go through ProcessPolygonPoints, which reads Flags items. Initialize must run before a
 * measuring pass so the box starts empty; GetXRange and GetYRange then report the box's width and
 * height. The remaining interface methods copy their inputs where needed and return constant
 * values without touching the box.
 */
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces;
using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public  class MeterElement8 : PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainterExtended, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuPainter, IObjectAccessor {
    
    /// <summary>
    /// The four extents are shared by every measuring callback and only grow between calls to
    /// Initialize or __init.
    /// </summary>
    public short MinX;
    public short MaxX;
    public short MinY;
    public short MaxY;
    /// <summary>
    /// Cleared by __init and Initialize and carried over by __MOVE.
    /// </summary>
    public bool IsDirty;
    
    
    public MeterElement8(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      Reset(false,false,GlobalContext);
    }
    
    /// <summary>
    /// Zeroes the box, unlike Initialize: after a plain construction or Reset the origin already
    /// counts as inside it, so points with X from 10 to 40 would still leave MinX at 0 and make
    /// GetXRange return 40 instead of 30.
    /// </summary>
    public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      this.MinX = ((short)(0));
      this.MaxX = ((short)(0));
      this.MinY = ((short)(0));
      this.MaxY = ((short)(0));
      this.IsDirty = false;
    }
    
    public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      __GlobalContext  __globalContext = ((__GlobalContext)(GlobalContext));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement8 __deepCopy = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement8(GlobalContext);
      __deepCopy.__MOVE(this, GlobalContext);
      return __deepCopy;
    }
    
    /// <summary>
    /// Copies all five value fields, so a copy made in the middle of a pass continues measuring
    /// from the same box.
    /// </summary>
    public virtual void __MOVE(object obj, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement8 __source = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter.MeterElement8)(obj));
      this.MinX = __source.MinX;
      this.MaxX = __source.MaxX;
      this.MinY = __source.MinY;
      this.MaxY = __source.MaxY;
      this.IsDirty = __source.IsDirty;
    }
    
    /// <summary>
    /// Ignores retain and inCopyCode; it always restores the zeroed state from __init and returns
    /// false.
    /// </summary>
    public virtual bool Reset(bool retain, bool inCopyCode, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool  __armRetVal = false;
      return __armRetVal;
    }
    
    /// <summary>
    /// Does nothing, so the box stays readable after Finish.
    /// </summary>
    public virtual void Finish(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
    }
    
    /// <summary>
    /// The subtraction runs in int before the conversion to float, so it cannot wrap. Right after
    /// Initialize with no points it gives -32768 - 32767 = -65535, and for points with Y 5 and 25
    /// it gives 20.
    /// </summary>
    public virtual float GetYRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      float  __variableInitRetVal = 0F;
      __variableInitRetVal = ((float)((MaxY - MinY)));
      return __variableInitRetVal;
    }
    
    /// <summary>
    /// Only points contributes to the extents; font is copied but not read, and the result is
    /// always false.
    /// </summary>
    public virtual bool DrawGlyphs(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct font, char[] text, bool wrap, long textLength, bool clip, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      points = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(points.__getDeepCopy(GlobalContext)));
      font = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)(font.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      this.ProcessPointSet(points, GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Treats polygon.Flags as the number of valid Items. With Flags 3 the loop visits indexes 0, 1
    /// and 2, and with Flags 0 or below the condition fails at once and the box is unchanged. Items
    /// must hold at least Flags entries.
    /// </summary>
    public virtual void ProcessPolygonPoints(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      // Working on a deep copy leaves the caller's list untouched.
      polygon = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(polygon.__getDeepCopy(GlobalContext)));
      short  index;
      index = ((short)(0));
      for (index = ((short)(0)); (!(index > ((polygon.Flags - ((short)(1))))));index = ((short)((index + 1)))) {
        this.UpdateExtents(polygon.Items[index], GlobalContext);
      }
    }
    
    /// <summary>
    /// Measures the four entries of points; look and colors are copied but have no effect on the
    /// box.
    /// </summary>
    public virtual bool DrawEllipse(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points, short style, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, bool clip, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      points = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(points.__getDeepCopy(GlobalContext)));
      look = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
      colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      this.ProcessPointSet(points, GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// first, second, kind and extra do not affect the result; only the four entries of points
    /// reach UpdateExtents.
    /// </summary>
    public virtual bool DrawDecoration(bool first, bool second, short kind, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points, bool clip, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.LongTriple extra, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      points = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(points.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      this.ProcessPointSet(points, GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Returns false and leaves the box unchanged.
    /// </summary>
    public virtual bool DrawIndexedItem(short index, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Copies title and caption but reads none of the inputs; result is not assigned here, and the
    /// return value is false.
    /// </summary>
    public virtual bool DrawTable(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString title, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString caption, short count, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] lines, bool flag, long length, long value, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper result, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      title = title.__getDeepCopy();
      caption = caption.__getDeepCopy();
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Curves are measured only by their listed points, so the box is the same whether closed is
    /// true or false; style, look, colors and clip do not change it either.
    /// </summary>
    public virtual bool DrawCurve(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon, short style, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, bool clip, bool closed, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      polygon = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(polygon.__getDeepCopy(GlobalContext)));
      look = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
      colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      this.ProcessPolygonPoints(polygon, GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Returns false without reading text or format.
    /// </summary>
    public virtual bool DrawLabel(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString text, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString format, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Returns a newly constructed ZoomTransform on each call, so callers never receive state
    /// shared with this painter.
    /// </summary>
    public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform GetDrawState(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform  __functionBlockRetVal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
      return __functionBlockRetVal;
    }
    
    public virtual bool DrawFrameOutline(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Follows the same measuring path as DrawCurve: each of the first Flags Items feeds
    /// UpdateExtents. For example, a triangle at (0,0), (20,0) and (10,30) after Initialize yields
    /// MinX 0, MaxX 20, MinY 0 and MaxY 30.
    /// </summary>
    public virtual bool DrawPolygon(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon, short style, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      polygon = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(polygon.__getDeepCopy(GlobalContext)));
      look = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
      colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      this.ProcessPolygonPoints(polygon, GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Copies polygon but does not measure it, so line segments drawn through here leave the box
    /// unchanged.
    /// </summary>
    public virtual bool DrawLineSegment(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      polygon = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(polygon.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Measured like DrawGlyphs, from the four entries of points, regardless of text, wrap or
    /// textLength.
    /// </summary>
    public virtual bool DrawText(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct font, char[] text, bool wrap, long textLength, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      points = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(points.__getDeepCopy(GlobalContext)));
      font = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct)(font.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      this.ProcessPointSet(points, GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Unlike the other array callbacks, this one returns true and does not pass points to
    /// ProcessPointSet.
    /// </summary>
    public virtual bool DrawShape(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      points = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(points.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      __functionBlockRetVal = true;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Copies origin and region, but neither is measured; the result is always false.
    /// </summary>
    public virtual bool DrawRegionOutline(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle region, bool first, bool second, bool third, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      origin = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(origin.__getDeepCopy(GlobalContext)));
      region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(region.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Returns null for every id.
    /// </summary>
    public virtual object GetObject(long id, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      object  __functionBlockRetVal = null;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Sets each minimum to the largest short and each maximum to the smallest, so the first point
    /// measured replaces all four. After Initialize and a single point (7, 9), MinX and MaxX are
    /// both 7 and MinY and MaxY are both 9.
    /// </summary>
    public virtual void Initialize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      this.MinX = ((short)(32767));
      this.MaxX = ((short)(-32768));
      this.MinY = ((short)(32767));
      this.MaxY = ((short)(-32768));
      this.IsDirty = false;
    }
    
    /// <summary>
    /// Width of the box as MaxX - MinX. For example, MinX -100 and MaxX 300 give 400; because the
    /// subtraction is done in int, a span too large for a short still comes out exact.
    /// </summary>
    public virtual float GetXRange(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      float  __variableInitRetVal = 0F;
      __variableInitRetVal = ((float)((MaxX - MinX)));
      return __variableInitRetVal;
    }
    
    /// <summary>
    /// Image bounds come from the four entries of points; style, look and colors are not used for
    /// measuring.
    /// </summary>
    public virtual bool DrawImage(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points, short style, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      points = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(points.__getDeepCopy(GlobalContext)));
      look = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct)(look.__getDeepCopy(GlobalContext)));
      colors = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct)(colors.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      this.ProcessPointSet(points, GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Always reads exactly Entries[0] to Entries[3], so points must provide at least four entries,
    /// and any entries beyond index 3 are not measured. The return value is always false.
    /// </summary>
    public virtual bool ProcessPointSet(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      points = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(points.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      short  index;
      index = ((short)(0));
      for (index = ((short)(0)); (!(index > ((short)(3)))); index = ((short)((index + 1)))) {
        this.UpdateExtents(points.Entries[index], GlobalContext);
      }
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Returns a freshly constructed ElementStateArrayStruct rather than a copy of points; the
    /// copied input is not read.
    /// </summary>
    public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct CloneShape(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct points, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      points = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct)(points.__getDeepCopy(GlobalContext)));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct  __functionBlockRetVal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// The four tests are independent ifs rather than else-ifs, so one point can move both a
    /// minimum and a maximum. This is what lets the first point after Initialize set all four
    /// bounds. A point already inside the box changes nothing, and the result is always false.
    /// </summary>
    public virtual bool UpdateExtents(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      // Copying point first keeps the caller's VisuPoint unchanged.
      point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      if ((point.X > MaxX)) {
        MaxX = ((short)(point.X));
      }
      if ((point.X < MinX)) {
        MinX = ((short)(point.X));
      }
      if ((point.Y > MaxY)) {
        MaxY = ((short)(point.Y));
      }
      if ((point.Y < MinY)) {
        MinY = ((short)(point.Y));
      }
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Returns false with no effect on the box.
    /// </summary>
    public virtual bool DrawFrame(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementLookStruct look, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ColorsStruct colors, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Same as DrawRegionOutline: the inputs are copied, nothing is measured, and the result is
    /// false.
    /// </summary>
    public virtual bool DrawRegion(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint origin, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle region, bool first, bool second, bool third, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      origin = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(origin.__getDeepCopy(GlobalContext)));
      region = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle)(region.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// region is not read, so points outside it are still measured by later callbacks; returns
    /// false.
    /// </summary>
    public virtual bool ClipToRegion(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuRectangle region, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Returns true like DrawShape, and neither measures polygon nor uses index.
    /// </summary>
    public virtual bool DrawPathAt(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct polygon, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ClientData2 clientData, short index, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      polygon = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateListStruct)(polygon.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      __functionBlockRetVal = true;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// The copied state is not read; the result is always a new ZoomTransform, never the argument.
    /// </summary>
    public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform ApplyDrawState(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform state, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      state = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform)(state.__getDeepCopy(GlobalContext)));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform  __functionBlockRetVal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ZoomTransform(GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Copies title, caption and record, reads no input and returns false.
    /// </summary>
    public virtual bool DrawGrid(PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString title, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString caption, short count, PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__IecString[] lines, bool flag, long length, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextRecord record, long value, PELTELOR.ElreVia.ConvertedIECCode.ShortWrapper result, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      title = title.__getDeepCopy();
      caption = caption.__getDeepCopy();
      record = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.TextRecord)(record.__getDeepCopy(GlobalContext)));
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Returns a newly constructed VisuPoint that does not depend on point.
    /// </summary>
    public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint TransformPoint(PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint point, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      point = ((PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint)(point.__getDeepCopy(GlobalContext)));
      PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint  __functionBlockRetVal = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
      return __functionBlockRetVal;
    }
    
    /// <summary>
    /// Returns false; font is not read.
    /// </summary>
    public virtual bool DrawTextRun(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.FontStruct font, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy element, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext) {
      bool  __functionBlockRetVal = false;
      return __functionBlockRetVal;
    }
  }
}
