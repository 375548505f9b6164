/*
 * Holds the state records of a path element and the 2D segment geometry used to find where a
 * segment crosses another segment or a quad outline. Every record class follows one life cycle:
 * its constructor calls Activate, which runs __init to set defaults, and __getDeepCopy builds a
 * fresh object and fills it through __MOVE. __MOVE duplicates nested vector fields through their
 * own deep copies but copies other object references as they are, so those objects stay shared
 * between original and copy. Segment2d keeps Direction as a unit vector once SetSegment has run,
 * and ComputeSlide, IsNear, Intersect and IntersectQuad all depend on that.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
    using PELTELOR.ElreVia.ConvertedIECCode;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
    using PELTELOR.ElreVia.IntegratedVisu;
    using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

    /// <summary>
    /// Position plus StartTime and EndTime of a path; after __init it holds a fresh Vector3D and
    /// both times are zero.
    /// </summary>
    public class Path3dState
    {
        public Vector3D Position;
        public long StartTime;
        public long EndTime;
        
        // c'tor(s) & d'tor
        public Path3dState(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Activate(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Position = new Vector3D(GlobalContext);
            this.StartTime = 0;
            this.EndTime = 0;
        }
        // getter for a deep copy
        public virtual /*Path3dState*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            Path3dState newObj = new Path3dState(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            Path3dState es = (Path3dState)obj;
            // Position gets its own copy, so changing the copy's point leaves the source's point
            // unchanged.
            this.Position = (Vector3D)es.Position.__getDeepCopy(GlobalContext);
            this.StartTime = es.StartTime;
            this.EndTime = es.EndTime;
        }
        /// <summary>
        /// Ignores init and reInit and always reruns __init before returning false, so calling it
        /// on a live object resets every field to its default.
        /// </summary>
        public virtual System.Boolean Activate(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
    }


    public class PathModes
    {
        public const /*short*/System.Int16 Idle = 0;
        public const /*short*/System.Int16 Start = 1;
        public const /*short*/System.Int16 Running = 2;
        public const /*short*/System.Int16 Stop = 3;
    }


    /// <summary>
    /// Pen settings with LineWidth 2 by default; Brush starts null.
    /// </summary>
    public class PenStyle
    {
        public PathData Brush;
        public long Color;
        public short LineWidth;
        
        // c'tor(s) & d'tor
        public PenStyle(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Activate(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Brush = null;
            this.Color = 0xFF2020FF;
            this.LineWidth = 2;
        }
        // getter for a deep copy
        public virtual /*PenStyle*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            PenStyle newObj = new PenStyle(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            PenStyle es = (PenStyle)obj;
            // Brush is copied by reference, so the copy and the source point at the same PathData
            // object.
            this.Brush = es.Brush;
            this.Color = es.Color;
            this.LineWidth = es.LineWidth;
        }
        public virtual System.Boolean Activate(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
    }


    /// <summary>
    /// Wraps one ElementState reference, which is null until assigned.
    /// </summary>
    public class ShapeHolder
    {
        public ElementState Outline;
        
        // c'tor(s) & d'tor
        public ShapeHolder(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Activate(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Outline = null;
        }
        // getter for a deep copy
        public virtual /*ShapeHolder*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            ShapeHolder newObj = new ShapeHolder(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            ShapeHolder es = (ShapeHolder)obj;
            // Outline is shared with the source, so changes made through either holder's Outline
            // show in both.
            this.Outline = es.Outline;
        }
        public virtual System.Boolean Activate(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
    }


    /// <summary>
    /// Position, size, minimum coordinates and three status flags of an element; __init sets all of
    /// them to zero or false.
    /// </summary>
    public class ElementState
    {
        public short X;
        public short Y;
        public short Width;
        public short Height;
        public short MinX;
        public short MinY;
        public System.Boolean IsVisible;
        public System.Boolean IsSelected;
        public System.Boolean IsLocked;
        
        // c'tor(s) & d'tor
        public ElementState(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Activate(false, false, GlobalContext);
        }
        /// <summary>
        /// Leaves every field at its C# default without calling Activate; __getDeepCopy uses it
        /// because __MOVE then overwrites all nine fields.
        /// </summary>
        public ElementState()
        {
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.X = 0;
            this.Y = 0;
            this.Width = 0;
            this.Height = 0;
            this.MinX = 0;
            this.MinY = 0;
            this.IsVisible = false;
            this.IsSelected = false;
            this.IsLocked = false;
        }
        // getter for a deep copy
        public virtual /*ElementState*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            ElementState newObj = new ElementState();
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            ElementState es = (ElementState)obj;
            this.X = es.X;
            this.Y = es.Y;
            this.Width = es.Width;
            this.Height = es.Height;
            this.MinX = es.MinX;
            this.MinY = es.MinY;
            this.IsVisible = es.IsVisible;
            this.IsSelected = es.IsSelected;
            this.IsLocked = es.IsLocked;
        }
        public virtual System.Boolean Activate(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
    }


    /// <summary>
    /// Enabled and active flags plus a Tint value; __init turns both flags on.
    /// </summary>
    public class FlagState
    {
        public System.Boolean IsEnabled;
        public System.Boolean IsActive;
        public long Tint;
        
        // c'tor(s) & d'tor
        public FlagState(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Activate(false, false, GlobalContext);
        }
        /// <summary>
        /// Skips __init, so IsEnabled and IsActive are false here, unlike after the other
        /// constructor; __getDeepCopy depends on __MOVE overwriting all three fields.
        /// </summary>
        public FlagState()
        {
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.IsEnabled = true;
            this.IsActive = true;
            this.Tint = 0xFFA0A0A0;
        }
        // getter for a deep copy
        public virtual /*FlagState*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            FlagState newObj = new FlagState();
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            FlagState es = (FlagState)obj;
            this.IsEnabled = es.IsEnabled;
            this.IsActive = es.IsActive;
            this.Tint = es.Tint;
        }
        public virtual System.Boolean Activate(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
    }


    /// <summary>
    /// An Index, a reference to an OnlineValueElement and a Handle value; Target starts null.
    /// </summary>
    public class LinkState
    {
        public short Index;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.OnlineValueElement Target;
        public long Handle;
        
        // c'tor(s) & d'tor
        public LinkState(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Activate(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Index = 0;
            this.Target = null;
            this.Handle = 0xFFFF1F20;
        }
        // getter for a deep copy
        public virtual /*LinkState*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            LinkState newObj = new LinkState(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            LinkState es = (LinkState)obj;
            this.Index = es.Index;
            // Target is copied by reference, so both LinkStates then address the same element.
            this.Target = es.Target;
            this.Handle = es.Handle;
        }
        public virtual System.Boolean Activate(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
    }


    public class PathFlags
    {
        public const /*short*/System.Int16 None = 0;
        public const /*short*/System.Int16 Closed = 1;
    }


    /// <summary>
    /// Slot record whose Level starts at 1, not 0, after __init.
    /// </summary>
    public class Slot
    {
        public short Level;
        public short Offset;
        public System.Boolean IsFilled;
        public long Fill;
        
        // c'tor(s) & d'tor
        public Slot(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Activate(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Level = 1;
            this.Offset = 0;
            this.IsFilled = false;
            this.Fill = 0xFFD0D0FF;
        }
        // getter for a deep copy
        public virtual /*Slot*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            Slot newObj = new Slot(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            Slot es = (Slot)obj;
            this.Level = es.Level;
            this.Offset = es.Offset;
            this.IsFilled = es.IsFilled;
            this.Fill = es.Fill;
        }
        public virtual System.Boolean Activate(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
    }


    /// <summary>
    /// A line, ray or segment stored as Start, a unit Direction and a parameter range [MinT, MaxT]
    /// measured as distance along Direction, so its points are Start + t·Direction for t in that
    /// range.
    /// </summary>
    public class Segment2d
    {
        public Vector2D Start;
        public Vector2D Direction;
        /// <summary>
        /// Lower parameter bound: 0 when the start is clamped, or -1e20 otherwise, which leaves the
        /// line open in that direction.
        /// </summary>
        public System.Double MinT;
        public System.Double MaxT;
        
        // c'tor(s) & d'tor
        public Segment2d(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Activate(false, false, GlobalContext);
        }
        // initialization
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            this.Start = new Vector2D(GlobalContext);
            this.Direction = new Vector2D(GlobalContext);
            this.MinT = 0;
            this.MaxT = 0;
        }
        // getter for a deep copy
        public virtual /*Segment2d*/System.Object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
            Segment2d newObj = new Segment2d(GlobalContext);
            newObj.__MOVE(this, GlobalContext);
            return newObj;
        }
        // adding another object of same class (move without constructor call/destructor)
        public virtual void __MOVE(System.Object obj, IGlobalContext GlobalContext)
        {
            Segment2d es = (Segment2d)obj;
            this.Start = (Vector2D)es.Start.__getDeepCopy(GlobalContext);
            this.Direction = (Vector2D)es.Direction.__getDeepCopy(GlobalContext);
            this.MinT = es.MinT;
            this.MaxT = es.MaxT;
        }
        public virtual System.Boolean Activate(System.Boolean init /* IN */, System.Boolean reInit /* IN */, IGlobalContext GlobalContext)
        {
            this.__init(GlobalContext);

            return false;
        }
        /// <summary>
        /// Builds the segment from two points. MaxT comes from the raw difference before
        /// normalizing, so it equals the distance between them. Example: from (1,1) to (4,5) gives
        /// Direction (3,4) and MaxT 5, and after normalizing, Direction (0.6,0.8). With both clamps
        /// false it becomes an unbounded line through both points. The return value is always
        /// false.
        /// </summary>
        public virtual System.Boolean SetSegment(Vector2D from, Vector2D to, System.Boolean clampStart /* IN */, System.Boolean clampEnd /* IN */, IGlobalContext GlobalContext)
        {
            System.Boolean result;

            result = false;

            // Start gets its own copy, so later changes to from do not move the segment.
            this.Start = (Vector2D)from.__getDeepCopy(GlobalContext);
            this.Direction.X = to.X - from.X;
            this.Direction.Y = to.Y - from.Y;
            this.MinT = clampStart ? 0.0 : -1e20;
            // Length is read before Normalize on the next line; in the other order every clamped
            // MaxT would be 1.
            this.MaxT = clampEnd ? (this.Direction.Length(GlobalContext)) : 1e20;
            this.Direction.Normalize(GlobalContext);

            return result;
        }

        /// <summary>
        /// Needs SetSegment to have made Direction unit length; otherwise ComputeSlide returns 0
        /// and this reports true for any positive tolerance.
        /// </summary>
        public virtual System.Boolean IsNear(Vector2D point, System.Double tolerance /* IN */, IGlobalContext GlobalContext)
        {
            System.Boolean result;

            result = false;
            result = (this.ComputeSlide(point, GlobalContext) < tolerance);

            return result;
        }

        public virtual void Commit(IGlobalContext GlobalContext)
        {


        }


        /// <summary>
        /// Finds where other meets this segment. It solves for the parameter t on other at which
        /// other's point lies on this object's infinite line, then accepts that crossing only if it
        /// falls within both clamped ranges. hit is written only on success and is left unchanged
        /// otherwise.
        /// </summary>
        public virtual System.Boolean Intersect(Segment2d other, Vector2D hit, IGlobalContext GlobalContext)
        {
            System.Boolean result;
            System.Double t;
            System.Double denom;
            Vector2D crossing;

            result = false;
            t = default(System.Double);
            denom = default(System.Double);
            crossing = new Vector2D(GlobalContext);

            t = 0;

            // Uses the larger Direction component as divisor to keep the slope ratio bounded. With
            // m = Dy/Dx, the line condition (Py - Sy) = m(Px - Sx) solved for P = other.Start +
            // t·other.Direction gives t = ((oSy - Sy) - m(oSx - Sx)) / (m·oDx - oDy).
            if ((System.Math.Abs(this.Direction.X)) > (System.Math.Abs(this.Direction.Y)))
            {
                denom = ((this.Direction.Y / this.Direction.X) * other.Direction.X) - other.Direction.Y;
                // A denominator near zero means other runs parallel to this line or has no
                // direction, so there is no single crossing and false is returned.
                if ((System.Math.Abs(denom)) < 0.000000001)
                {
                    return result;
                }

                t = ((other.Start.Y - this.Start.Y) - ((this.Direction.Y / this.Direction.X) * (other.Start.X - this.Start.X))) / denom;
            }
            else
            {
                // In this branch |Dx| <= |Dy|, so Dy == 0 means Direction is the zero vector and
                // there is no line to intersect.
                if (this.Direction.Y != 0.0)
                {
                    denom = ((this.Direction.X / this.Direction.Y) * other.Direction.Y) - other.Direction.X;
                    if ((System.Math.Abs(denom)) < 0.000000001)
                    {
                        return result;
                    }

                    t = ((other.Start.X - this.Start.X) - ((this.Direction.X / this.Direction.Y) * (other.Start.Y - this.Start.Y))) / denom;
                }
                else
                {
                    return result;
                }
            }



            // Example: this segment from (0,0) to (4,0) and other from (2,-1) to (2,3) give m = 0,
            // denom = -1 and t = 1, so crossing is (2,0), which lies on both segments; hit becomes
            // (2,0).
            crossing = (Vector2D)other.Start.__getDeepCopy(GlobalContext);
            crossing.AddScaled(other.Direction, t, GlobalContext);
            // The crossing lies on this line by construction, so these checks mostly test the
            // clamp ranges: a point outside either segment's [MinT, MaxT] is measured to an end
            // point and lands above 1e-10.
            if (this.IsNear(crossing, 0.0000000001, GlobalContext) && other.IsNear(crossing, 0.0000000001, GlobalContext))
            {
                hit.X = crossing.X;
                hit.Y = crossing.Y;
                result = true;

            }

            return result;
        }

        /// <summary>
        /// Tests this segment against the four edges of a quadrilateral whose corners are the X and
        /// Y values of quad.Entries[0] to [3], in the order 1-0, 1-2, 2-3, 0-3. It stops at the
        /// first edge that crosses, so hit holds that edge's crossing, which is not necessarily the
        /// nearest one. quad needs at least four entries.
        /// </summary>
        public virtual System.Boolean IntersectQuad(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct quad, Vector2D hit, IGlobalContext GlobalContext)
        {
            System.Boolean result;
            Vector2D corner1;
            Vector2D corner0;
            Vector2D corner3;
            Vector2D corner2;
            Segment2d edge;

            result = false;
            corner1 = new Vector2D(GlobalContext);
            corner0 = new Vector2D(GlobalContext);
            corner3 = new Vector2D(GlobalContext);
            corner2 = new Vector2D(GlobalContext);
            edge = new Segment2d(GlobalContext);

            corner0.X = quad.Entries[0].X;
            corner0.Y = quad.Entries[0].Y;
            corner1.X = quad.Entries[1].X;
            corner1.Y = quad.Entries[1].Y;
            corner2.X = quad.Entries[2].X;
            corner2.Y = quad.Entries[2].Y;
            corner3.X = quad.Entries[3].X;
            corner3.Y = quad.Entries[3].Y;

            // Each edge is clamped at both ends so only crossings between its two corners count;
            // SetSegment replaces all of edge's geometry, so one object serves for every edge.
            edge.SetSegment(corner1, corner0, true, true, GlobalContext);
            if (this.Intersect(edge, hit, GlobalContext))
            {
                result = true;
                return result;
            }

            edge.SetSegment(corner1, corner2, true, true, GlobalContext);
            if (this.Intersect(edge, hit, GlobalContext))
            {
                result = true;
                return result;
            }


            edge.SetSegment(corner2, corner3, true, true, GlobalContext);
            if (this.Intersect(edge, hit, GlobalContext))
            {
                result = true;
                return result;
            }


            edge.SetSegment(corner0, corner3, true, true, GlobalContext);
            if (this.Intersect(edge, hit, GlobalContext))
                result = true;
            else result = false;

            
            return result;

        }

        /// <summary>
        /// Returns the distance from point to this clamped segment. It projects point onto the
        /// infinite line and finds the projection's parameter. It then measures to Start if that
        /// parameter is below MinT, to Start + MaxT·Direction if it is above MaxT, and otherwise
        /// returns the perpendicular distance.
        /// </summary>
        public virtual System.Double ComputeSlide(Vector2D point, IGlobalContext GlobalContext)
        {
            System.Double result;
            Vector2D normal;
            Vector2D projected;
            Vector2D endPoint;
            System.Double lineOffset;
            System.Double offset;
            System.Double param;


            result = default(System.Double);
            normal = new Vector2D(GlobalContext);
            projected = new Vector2D(GlobalContext);
            endPoint = new Vector2D(GlobalContext);
            lineOffset = default(System.Double);
            offset = default(System.Double);

            param = default(System.Double);

            result = 0;
            // Requires a unit Direction within 1e-6; otherwise it returns 0 at once.
            if ((System.Math.Abs((1 - this.Direction.Length(GlobalContext)))) > 0.000001)
            {
                return result;
            }
            // Direction turned by 90 degrees gives a unit normal, so normal·Start minus
            // normal·point is the signed perpendicular distance, and point plus normal times that
            // distance is the foot on the line.
            normal.X = 0 - this.Direction.Y;
            normal.Y = this.Direction.X;
            lineOffset = normal.Dot(this.Start, GlobalContext);
            offset = lineOffset - normal.Dot(point, GlobalContext);
            projected = (Vector2D)normal.__getDeepCopy(GlobalContext);
            projected.ScaleBy(offset, GlobalContext);
            projected.Add(point, GlobalContext);
            param = 0;
            // Uses the larger-magnitude component as divisor, so the division never uses a
            // near-zero component of a unit vector.
            if ((System.Math.Abs(this.Direction.X)) >= (System.Math.Abs(this.Direction.Y)))
            {
                param = (projected.X - this.Start.X) / this.Direction.X;
            }
            else
            {
                param = (projected.Y - this.Start.Y) / this.Direction.Y;
            }

            // Example: for segment (0,0) to (4,0) and point (2,3), offset is -3, the foot is (2,0)
            // and param 2 lies in [0,4], so the result is 3. For point (6,3), the foot is (6,0)
            // and param 6 is above 4, so the distance to end point (4,0) gives √13 ≈ 3.61.
            if (param < this.MinT)
            {
                result = this.Start.DistanceTo(point, GlobalContext);

                return result;
            }

            if (param > this.MaxT)
            {
                endPoint = (Vector2D)this.Direction.__getDeepCopy(GlobalContext);
                endPoint.ScaleBy(this.MaxT, GlobalContext);
                endPoint.Add(this.Start, GlobalContext);
                result = endPoint.DistanceTo(point, GlobalContext);



            }
            else
            {
                result = (System.Math.Abs(offset));
            }

            return result;

        }
    }


    /// <summary>
    /// Three Vector3D axes set to the unit X, Y and Z vectors by the constructor; __Init changes
    /// nothing, so it does not restore them.
    /// </summary>
    public class Basis3d
    {
        public Vector3D AxisX;
        public Vector3D AxisY;
        public Vector3D AxisZ;
        
        // c'tor(s) & d'tor
        public Basis3d(IGlobalContext GlobalContext)
        {
            this.AxisX = new Vector3D(GlobalContext);
            this.AxisX.X = 1;
            this.AxisX.Y = 0;
            this.AxisX.Z = 0;
            this.AxisY = new Vector3D(GlobalContext);
            this.AxisY.X = 0;
            this.AxisY.Y = 1;
            this.AxisY.Z = 0;
            this.AxisZ = new Vector3D(GlobalContext);
            this.AxisZ.X = 0;
            this.AxisZ.Y = 0;
            this.AxisZ.Z = 1;
        }
        public void __Init(IGlobalContext GlobalContext)
        {
            __GlobalContext system = (__GlobalContext)GlobalContext;
        }
    }
}
