/*
 * Computes integer screen points on and around a circle for a meter display. MeterPoint and
 * MeterPolar convert between Cartesian and polar float coordinates, and MeterPolar.ProjectPoint
 * and AddPoint turn a polar position into a rounded VisuPoint relative to an origin, optionally
 * appending it to an array through a shared index. MeterCircle keeps a Range and a table of circle
 * heights per x offset, and maps an angle to a point by plain trigonometry, by table lookup, or by
 * comparing several table candidates with the exact target. Only SetRangeAndBuildTable fills that
 * table, so it must run before the lookup paths, and the filled length depends on the global
 * MeterNeedle.WarnLevel. MeterSettings holds default scale and style values, and MeterConstants
 * names three short codes.
 */
using System;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter {
  public class MeterPoint {
    public float X;
    public float Y;
    /// <summary>
    /// The constructor defers to Reset, which runs __init, so a new point starts at (0, 0).
    /// </summary>
    public MeterPoint(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      this.X = 0F;
      this.Y = 0F;
    }

    /// <summary>
    /// Builds a fresh instance and copies both coordinates into it, so the copy and the source can
    /// change independently.
    /// </summary>
    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      MeterPoint __tmp = new MeterPoint(GlobalContext);
      __tmp.__MOVE(this, GlobalContext);
      return __tmp;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
      MeterPoint __arg = ((MeterPoint)(obj));
      this.X = ((float)(__arg.X));
      this.Y = ((float)(__arg.Y));
    }

    public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool result = ((bool)(false));
      return result;
    }

    public virtual void Step(IGlobalContext GlobalContext) {
    }

    /// <summary>
    /// The polar argument is deep-copied first, so the caller's object is only read. The result is
    /// X = r·cos(a) and Y = r·sin(a), with the angle taken in radians by Math.Cos and Math.Sin. For
    /// example, r = 10 and a = 0 gives (10, 0). The returned flag is always false.
    /// </summary>
    public virtual bool SetFromPolar(MeterPolar polar, IGlobalContext GlobalContext) {
      polar = ((MeterPolar)(polar.__getDeepCopy(GlobalContext)));
      bool result = ((bool)(false));
      this.X = ((float)(polar.GetRadius(GlobalContext) * ((float)(Math.Cos(polar.GetAngle(GlobalContext))))));
      this.Y = ((float)(polar.GetRadius(GlobalContext) * ((float)(Math.Sin(polar.GetAngle(GlobalContext))))));
      return result;
    }

    public virtual bool SetPosition(float x, float y, IGlobalContext GlobalContext) {
      bool result = ((bool)(false));
      this.X = ((float)(x));
      this.Y = ((float)(y));
      return result;
    }

    public virtual float GetY(IGlobalContext GlobalContext) {
      float result = 0F;
      result = ((float)(this.Y));
      return result;
    }

    /// <summary>
    /// Adds this point to the origin on X but subtracts it from the origin's Y, so positive Y
    /// values move the result toward smaller row numbers. The origin is copied first and is left
    /// untouched.
    /// </summary>
    public virtual VisuPoint ToRoundedPoint(MeterPoint origin, IGlobalContext GlobalContext) {
      origin = ((MeterPoint)(origin.__getDeepCopy(GlobalContext)));
      VisuPoint result = new VisuPoint(GlobalContext);
      float x = 0F;
      float y = 0F;
      VisuPoint point = new VisuPoint(GlobalContext);
      x = ((float)(this.X + origin.GetX(GlobalContext)));
      y = ((float)(origin.GetY(GlobalContext) - this.Y));
      // Each coordinate is rounded half away from zero by adding or subtracting 0.5 before the
      // truncating int cast. For example, 2.5 gives 3, -2.5 gives -3, and -2.4 gives -2. A value
      // of exactly 0 takes the else branch, and int(-0.5) is still 0.
      if (x > 0F) {
        point.X = __ConversionFunctions.DINT_TO_INT(((int)(x + 0.5F)));
      }
      else {
        point.X = __ConversionFunctions.DINT_TO_INT(((int)(x - 0.5F)));
      }

      if (y > 0F) {
        point.Y = __ConversionFunctions.DINT_TO_INT(((int)(y + 0.5F)));
      }
      else {
        point.Y = __ConversionFunctions.DINT_TO_INT(((int)(y - 0.5F)));
      }

      // Returns a copy, so the local VisuPoint is never shared with the caller.
      result = ((VisuPoint)(point.__getDeepCopy(GlobalContext)));
      return result;
    }

    public virtual bool SetX(float x, IGlobalContext GlobalContext) {
      bool result = ((bool)(false));
      this.X = ((float)(x));
      return result;
    }

    public virtual bool SetY(float y, IGlobalContext GlobalContext) {
      bool result = ((bool)(false));
      this.Y = ((float)(y));
      return result;
    }

    public virtual float GetX(IGlobalContext GlobalContext) {
      float result = 0F;
      result = ((float)(this.X));
      return result;
    }
  }

  /// <summary>
  /// Holds a polar coordinate as an angle in radians plus a radius. Level is only initialised and
  /// copied here.
  /// </summary>
  public class MeterPolar {
    public float Angle;
    public float Radius;
    public short Level;
    public MeterPolar(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      this.Angle = 0F;
      this.Radius = 0F;
      this.Level = 0;
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      MeterPolar __tmp = new MeterPolar(GlobalContext);
      __tmp.__MOVE(this, GlobalContext);
      return __tmp;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
      MeterPolar __arg = ((MeterPolar)(obj));
      this.Angle = ((float)(__arg.Angle));
      this.Radius = ((float)(__arg.Radius));
      this.Level = ((short)(__arg.Level));
    }

    public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool result = ((bool)(false));
      return result;
    }

    public virtual float GetRadius(IGlobalContext GlobalContext) {
      float result = 0F;
      result = ((float)(this.Radius));
      return result;
    }

    /// <summary>
    /// Projects this polar position against the origin and writes it into points at index.value,
    /// then increments the shared counter so that repeated calls fill consecutive slots. The caller
    /// owns the array and must size it for every call made.
    /// </summary>
    public virtual bool AddPoint(VisuPoint[] points, MeterPoint origin, ShortWrapper index, IGlobalContext GlobalContext) {
      origin = ((MeterPoint)(origin.__getDeepCopy(GlobalContext)));
      bool result = ((bool)(false));
      VisuPoint point = new VisuPoint(GlobalContext);
      point = ProjectPoint(origin, GlobalContext);
      points[index.value] = ((VisuPoint)(point.__getDeepCopy(GlobalContext)));
      index.value++;
      return result;
    }

    /// <summary>
    /// Converts through a temporary MeterPoint: first SetFromPolar, then ToRoundedPoint against a
    /// copy of the origin. The result is therefore rounded half away from zero, with Y flipped
    /// relative to the origin.
    /// </summary>
    public virtual VisuPoint ProjectPoint(MeterPoint origin, IGlobalContext GlobalContext) {
      origin = ((MeterPoint)(origin.__getDeepCopy(GlobalContext)));
      VisuPoint result = new VisuPoint(GlobalContext);
      MeterPoint point = new MeterPoint(GlobalContext);
      point.SetFromPolar(this, GlobalContext);
      result = point.ToRoundedPoint(origin, GlobalContext);
      return result;
    }

    /// <summary>
    /// Radius is the Euclidean length and Angle comes from Math.Atan2(y, x), so it lies in (-π, π].
    /// For example, (3, 4) gives radius 5 and an angle of about 0.927. The point (0, 0) gives
    /// radius 0 and angle 0.
    /// </summary>
    public virtual bool SetFromPoint(MeterPoint point, IGlobalContext GlobalContext) {
      point = ((MeterPoint)(point.__getDeepCopy(GlobalContext)));
      bool result = ((bool)(false));
      this.Radius = ((float)(Math.Sqrt(point.GetX(GlobalContext) * point.GetX(GlobalContext) + point.GetY(GlobalContext) * point.GetY(GlobalContext))));
      this.Angle = ((float)(Math.Atan2(point.GetY(GlobalContext), point.GetX(GlobalContext))));
      return result;
    }

    public virtual bool SetRadius(float radius, IGlobalContext GlobalContext) {
      bool result = ((bool)(false));
      this.Radius = ((float)(radius));
      return result;
    }

    public virtual void Step(IGlobalContext GlobalContext) {
    }

    public virtual bool SetAngle(float angle, IGlobalContext GlobalContext) {
      bool result = ((bool)(false));
      this.Angle = ((float)(angle));
      return result;
    }

    public virtual bool SetPolar(float radius, float angle, IGlobalContext GlobalContext) {
      bool result = ((bool)(false));
      this.Radius = ((float)(radius));
      this.Angle = ((float)(angle));
      return result;
    }

    public virtual float GetAngle(IGlobalContext GlobalContext) {
      float result = 0F;
      result = ((float)(this.Angle));
      return result;
    }
  }

  /// <summary>
  /// Range is the circle radius in pixels. For each |x| up to the filled bound, CircleTable holds
  /// the rounded height sqrt(Range² − x²), so one table serves all four quadrants through sign
  /// flips.
  /// </summary>
  public class MeterCircle {
    public short Range;
    public short[] CircleTable;
    public MeterCircle(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      this.Range = 0;
      // The table is created with a single dimension of 1001 through __CREATE_4. Entries above the
      // last index that SetRangeAndBuildTable wrote are not filled by this class.
      this.CircleTable = ((short[])(__ArrayCopy.__CREATE_4(new int[1] {1001}, GlobalContext)));
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      MeterCircle __tmp = new MeterCircle(GlobalContext);
      __tmp.__MOVE(this, GlobalContext);
      return __tmp;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
      MeterCircle __arg = ((MeterCircle)(obj));
      this.Range = __arg.Range;
      // This instance keeps its own array object, and both arrays are handed to __ArrayCopy.__MOVE
      // instead of the reference being reassigned.
      __ArrayCopy.__MOVE(__arg.CircleTable, this.CircleTable, GlobalContext);
    }

    public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool result = ((bool)(false));
      return result;
    }

    /// <summary>
    /// Writes (x, ±CircleTable[|x|]) into point, taking the sign from the negative flag. If |x|
    /// exceeds MeterNeedle.WarnLevel, Y becomes StyleDefaults.MaxValue instead. If x lies outside
    /// [-Range, Range], both coordinates become that MaxValue marker. SetPointAtAngle's candidate
    /// comparison receives these markers for neighbours that fall off the table.
    /// </summary>
    public virtual void SetTablePoint(short x, bool negative, VisuPoint point, IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      short sign = 0;
      short absX = 0;
      if ((x >= -this.Range) && (x <= this.Range)) {
        if (negative) {
          sign = -1;
        }
        else {
          sign = 1;
        }

        point.X = x;
        absX = Math.Abs(x);
        if ( ! (absX > __GC.Visuelemmeter.MeterNeedle.WarnLevel)) {
          point.Y = ((short)(sign * this.CircleTable[Math.Abs(x)]));
        }
        else {
          point.Y = __ConversionFunctions.DWORD_TO_INT(__GC.Visuelemmeter.StyleDefaults.MaxValue);
        }
      }
      else {
        point.X = __ConversionFunctions.DWORD_TO_INT(__GC.Visuelemmeter.StyleDefaults.MaxValue);
        point.Y = __ConversionFunctions.DWORD_TO_INT(__GC.Visuelemmeter.StyleDefaults.MaxValue);
      }
    }

    /// <summary>
    /// Picks the column from Range·cos(angle) and the half from sin(angle) ≤ 0. At angles where sin
    /// is 0 the flag is set, but the table entry there is 0, so the sign has no effect.
    /// </summary>
    public virtual void SetPointOnAngle(float angle, VisuPoint point, IGlobalContext GlobalContext) {
      short x = 0;
      bool negative = ((bool)(false));
      x = __ConversionFunctions.REAL_TO_INT(((float)(this.Range * ((float)(Math.Cos(angle))))));
      negative = ((bool)(((float)(Math.Sin(angle))) <= 0F));
      this.SetTablePoint(x, negative, point, GlobalContext);
    }

    public virtual void Step(IGlobalContext GlobalContext) {
    }

    /// <summary>
    /// Three strategies are used. direct = true computes the point with trigonometry alone.
    /// Otherwise, angles within a quarter of StyleDefaults.Pi of the horizontal axis use the
    /// row/column comparison, and all other angles compare a table point with its two x-neighbours.
    /// targetX and targetY hold the exact float position that every candidate is measured against.
    /// </summary>
    public virtual void SetPointAtAngle(float angle, bool direct, VisuPoint point, IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      VisuPoint center = new VisuPoint(GlobalContext);
      VisuPoint lower = new VisuPoint(GlobalContext);
      VisuPoint upper = new VisuPoint(GlobalContext);
      float tolerance = 0F;
      float sinValue = 0F;
      float cosValue = 0F;
      float targetX = 0F;
      float targetY = 0F;
      bool nearAxis = ((bool)(false));
      short rowY = 0;
      short rowIndex = 0;
      short columnX = 0;
      short columnIndex = 0;
      bool flipColumnY = ((bool)(false));
      bool flipRowX = ((bool)(false));
      short rowX = 0;
      short columnY = 0;
      float dx = 0F;
      float dy = 0F;
      float columnDistance = 0F;
      float rowDistance = 0F;
      float centerDistance = 0F;
      float lowerDistance = 0F;
      float upperDistance = 0F;
      tolerance = ((float)(__GC.Visuelemmeter.StyleDefaults.Pi * 45d / 180d));
      sinValue = ((float)(Math.Sin(angle)));
      cosValue = ((float)(Math.Cos(angle)));
      targetX = ((float)(this.Range * cosValue));
      targetY = ((float)(this.Range * sinValue));
      // nearAxis is true when the angle is close to 0 or to ±Pi. In those regions the circle is
      // nearly vertical, so several y values share almost the same x and a column lookup by x
      // alone is coarse.
      if ((Math.Abs(angle) < tolerance) || ((angle > 0F) && (Math.Abs(angle - __GC.Visuelemmeter.StyleDefaults.Pi) < tolerance)) || ((angle < 0F) && (Math.Abs(angle + __GC.Visuelemmeter.StyleDefaults.Pi) < tolerance))) {
        nearAxis = ((bool)(true));
      }

      // This branch runs only when direct is false and nearAxis is true.
      if ( ! (direct || ! nearAxis)) {
        // Two candidates are built. The row candidate fixes y at the rounded target Y and reads x
        // from the table. The column candidate fixes x at the rounded target X and reads y from
        // the table. Both indices are clamped to [0, Range] before they are used.
        rowY = __ConversionFunctions.REAL_TO_INT(((float)(targetY)));
        rowIndex = Math.Abs(rowY);
        if (rowIndex < 0) {
          rowIndex = 0;
        }
        else {
          if (rowIndex > this.Range) {
            rowIndex = this.Range;
          }
        }

        columnX = __ConversionFunctions.REAL_TO_INT(((float)(targetX)));
        columnIndex = Math.Abs(columnX);
        if (columnIndex < 0) {
          columnIndex = 0;
        }
        else {
          if (columnIndex > this.Range) {
            columnIndex = this.Range;
          }
        }

        // flipColumnY marks the lower half, where angle is in (Pi, 2·Pi) or (-Pi, 0). flipRowX
        // marks the left half, where angle is in (Pi/2, 3·Pi/2) or (-3·Pi/2, -Pi/2). Each flag
        // negates the table value it governs.
        flipColumnY = ((bool)(((angle > __GC.Visuelemmeter.StyleDefaults.Pi) && (angle < 2d * __GC.Visuelemmeter.StyleDefaults.Pi)) || ((angle < 0F) && (angle > 0F - __GC.Visuelemmeter.StyleDefaults.Pi))));
        flipRowX = ((bool)(((angle > __GC.Visuelemmeter.StyleDefaults.Pi / 2d) && (angle < 3d * __GC.Visuelemmeter.StyleDefaults.Pi / 2d)) || ((angle < (0F - __GC.Visuelemmeter.StyleDefaults.Pi) / 2d) && (angle > -3d * __GC.Visuelemmeter.StyleDefaults.Pi / 2d))));
        if (flipRowX) {
          rowX = ((short)(-1 * this.CircleTable[rowIndex]));
        }
        else {
          rowX = this.CircleTable[rowIndex];
        }

        if (flipColumnY) {
          columnY = ((short)(-1 * this.CircleTable[columnIndex]));
        }
        else {
          columnY = this.CircleTable[columnIndex];
        }

        // Squared distances are enough to choose the closer candidate, so no square root is taken.
        // A tie goes to the row candidate.
        dx = ((float)(targetX - columnX));
        dy = ((float)(targetY - columnY));
        columnDistance = ((float)(dx * dx + dy * dy));
        dx = ((float)(targetX - rowX));
        dy = ((float)(targetY - rowY));
        rowDistance = ((float)(dx * dx + dy * dy));
        if (columnDistance < rowDistance) {
          point.X = columnX;
          point.Y = columnY;
        }
        else {
          point.X = rowX;
          point.Y = rowY;
        }
      }
      else {
        // Starts from the column point for this angle, then also tries x − 1 and x + 1 on the same
        // half-circle. The center point wins only if it is strictly closer than both neighbours.
        // Lower wins if it is strictly closer than both others. Any remaining case, ties included,
        // falls to upper.
        if ( ! direct) {
          this.SetPointOnAngle(angle, center, GlobalContext);
          this.SetTablePoint(((short)(center.X - 1)), (center.Y <= 0), lower, GlobalContext);
          this.SetTablePoint(((short)(center.X + 1)), (center.Y <= 0), upper, GlobalContext);
          dx = ((float)(center.X - targetX));
          dy = ((float)(center.Y - targetY));
          centerDistance = ((float)(dx * dx + dy * dy));
          dx = ((float)(lower.X - targetX));
          dy = ((float)(lower.Y - targetY));
          lowerDistance = ((float)(dx * dx + dy * dy));
          dx = ((float)(upper.X - targetX));
          dy = ((float)(upper.Y - targetY));
          upperDistance = ((float)(dx * dx + dy * dy));
          if ((centerDistance < lowerDistance) && (centerDistance < upperDistance)) {
            point.__MOVE(center, GlobalContext);
          }
          else {
            if ((lowerDistance < centerDistance) && (lowerDistance < upperDistance)) {
              point.__MOVE(lower, GlobalContext);
            }
            else {
              point.__MOVE(upper, GlobalContext);
            }
          }

        }
        else {
          // The direct path ignores the table, so it works even before SetRangeAndBuildTable has
          // run.
          this.SetCirclePoint(angle, point, GlobalContext);
        }
      }
    }

    /// <summary>
    /// Stores |range| but leaves CircleTable as it is, so heights from an earlier build stay in
    /// place until SetRangeAndBuildTable runs.
    /// </summary>
    public virtual bool SetRange(short range, IGlobalContext GlobalContext) {
      bool result = ((bool)(false));
      this.Range = ((short)(Math.Abs(range)));
      return result;
    }

    /// <summary>
    /// Both coordinates come straight from sin and cos scaled by Range and converted by
    /// REAL_TO_INT. No axis flip is applied here, unlike MeterPoint.ToRoundedPoint.
    /// </summary>
    public virtual void SetCirclePoint(float angle, VisuPoint point, IGlobalContext GlobalContext) {
      float sinValue = 0F;
      float cosValue = 0F;
      sinValue = ((float)(Math.Sin(angle)));
      cosValue = ((float)(Math.Cos(angle)));
      point.Y = __ConversionFunctions.REAL_TO_INT(((float)(sinValue * this.Range)));
      point.X = __ConversionFunctions.REAL_TO_INT(((float)(cosValue * this.Range)));
    }

    public virtual short GetRange(IGlobalContext GlobalContext) {
      short result = 0;
      result = ((short)(this.Range));
      return result;
    }

    /// <summary>
    /// Sets Range to |range| and fills entries 0 through min(Range, MeterNeedle.WarnLevel) with
    /// sqrt(Range² − i²) + 0.5, truncated by the int cast. For example, with Range 100, index 60
    /// gives sqrt(6400) = 80 and so 80, while index 10 gives 99.499 + 0.5 = 99.999 and so 99. Index
    /// Range itself gives 0.
    /// </summary>
    public virtual bool SetRangeAndBuildTable(short range, IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      bool result = ((bool)(false));
      short index = 0;
      short last = 0;
      this.Range = ((short)(Math.Abs(range)));
      last = ((short)(Math.Min(this.Range, __GC.Visuelemmeter.MeterNeedle.WarnLevel)));
      index = 0;
      for (; ! (index > last);) {
        CircleTable[index] = __ConversionFunctions.DINT_TO_INT(((int)(Math.Sqrt(this.Range * this.Range - index * index) + 0.5d)));
        index++;
      }

      return result;
    }
  }

  /// <summary>
  /// Holds one meter's scale and style values. The defaults set by __init give a 0 to 100 scale
  /// with a major step of 20 and a minor step of 5, a line width of 1, and the element enabled but
  /// not visible.
  /// </summary>
  public class MeterSettings {
    public short Factor;
    public short Offset;
    public float Value;
    public float MaxValue;
    public float MajorStep;
    public float MinorStep;
    public short LineWidth;
    public long Color;
    public bool IsVisible;
    public bool IsEnabled;
    public bool IsActive;
    public bool IsDirty;
    public MeterSettings(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      Reset(false, false, GlobalContext);
    }

    public virtual void __init(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      this.Factor = 1;
      this.Offset = 0;
      this.Value = 0F;
      this.MaxValue = 100F;
      this.MajorStep = 20F;
      this.MinorStep = 5F;
      this.LineWidth = 1;
      this.Color = ((long)(4278190080));
      this.IsVisible = ((bool)(false));
      this.IsEnabled = ((bool)(true));
      this.IsActive = ((bool)(false));
      this.IsDirty = ((bool)(false));
    }

    public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
      __GlobalContext __GC = ((__GlobalContext)(GlobalContext));
      MeterSettings __tmp = new MeterSettings(GlobalContext);
      __tmp.__MOVE(this, GlobalContext);
      return __tmp;
    }

    public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
      MeterSettings __arg = ((MeterSettings)(obj));
      this.Factor = __arg.Factor;
      this.Offset = __arg.Offset;
      this.Value = ((float)(__arg.Value));
      this.MaxValue = ((float)(__arg.MaxValue));
      this.MajorStep = ((float)(__arg.MajorStep));
      this.MinorStep = ((float)(__arg.MinorStep));
      this.LineWidth = __arg.LineWidth;
      this.Color = __arg.Color;
      this.IsVisible = __arg.IsVisible;
      this.IsEnabled = __arg.IsEnabled;
      this.IsActive = __arg.IsActive;
      this.IsDirty = __arg.IsDirty;
    }

    public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
      this.__init(GlobalContext);
      bool result = ((bool)(false));
      return result;
    }
  }

  /// <summary>
  /// Three named short codes, None, Normal and Inverted, with the values 0, 1 and 2.
  /// </summary>
  public class MeterConstants {
    public const short None = 0;
    public const short Normal = 1;
    public const short Inverted = 2;
  }
}
