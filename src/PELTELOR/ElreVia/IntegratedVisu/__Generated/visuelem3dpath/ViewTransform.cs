/*
 * Maps 3D path coordinates to 2D screen positions. Projection rotates and translates a point by
 * Pose, multiplies it by Scale and places it around (OffsetX, OffsetY) with the Y direction
 * flipped. Z of the posed point is dropped. SetShape must run before projecting, because it sets
 * the offsets from the first three Shape entries. FitToBounds reads the same entries to choose
 * Scale and rewrites Pose's translation. ZoomBy, SetRotationAxisAngle, MoveTranslation and
 * AlignRotation each change the view in place.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
	public class ViewTransform
	{
		/// <summary>
		/// Only Entries[0], [1] and [2] are read here, so Shape must hold at least three entries
		/// before SetShape or FitToBounds runs.
		/// </summary>
		public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct Shape;
		/// <summary>
		/// Center set by SetShape. The cast to short truncates a fractional midpoint toward zero.
		/// </summary>
		public short OffsetX;
		public short OffsetY;
		public PoseTransform Pose;
		/// <summary>
		/// Screen units per model unit; projection multiplies rotated and translated X and Y by it.
		/// Starts at 1.0.
		/// </summary>
		public double Scale;
		public ViewTransform(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Activate(false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Shape=new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			OffsetX = (short) 0;
			OffsetY = (short) 0;
			Pose=new PoseTransform(GlobalContext);
			Scale = (double) 1.0;
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			ViewTransform Res = new ViewTransform(GlobalContext);
			Res.__MOVE(this, GlobalContext);
			return Res;
		}
		public virtual void __MOVE(
			object obj
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			ViewTransform __src = (ViewTransform) obj;
			Shape = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) __src.Shape.__getDeepCopy(GlobalContext);
			OffsetX = __src.OffsetX;
			OffsetY = __src.OffsetY;
			Pose = (PoseTransform) __src.Pose.__getDeepCopy(GlobalContext);
			Scale = __src.Scale;
		}
		public virtual bool Activate(
			bool initRetains
			, bool inCopyCode
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			__init(GlobalContext);
			bool NewInit = false;
			return NewInit;
		}
		public virtual void ZoomBy(
			double amount
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			double multiplier = (double) 0;
			// The step grows with |amount|: multiplier = (20 + |amount|) / 20. A negative amount
			// divides by it instead of multiplying, so equal positive and negative amounts cancel.
			// Example: amount 10 gives 1.5 and turns Scale 2 into 3; amount −10 then turns 3 back
			// into 2. An amount of 0 leaves Scale unchanged.
			multiplier = (double) ((double) ((double) 20 + (double) System.Math.Abs((double) amount)) / (double) 20);
			Scale *= (double) (((double) amount < (double) 0)?(double) ((double) 1 / (double) multiplier):(double) multiplier);
		}
		public virtual double GetScale(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			double NewInit = (double) 0;
			double scaleFactor = (double) 0;
			scaleFactor = (double) Scale;
			NewInit = (double) scaleFactor;
			return NewInit;
		}
		public virtual void AlignRotation(
			Vector3D axisX
			, Vector3D axisY
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Vector3D vAxis = new Vector3D(GlobalContext);
			// The third row is axisX × axisY, so the rows form a right-handed orthonormal frame
			// only when the inputs are perpendicular unit vectors; they are used without
			// normalizing. GetRotation returns Pose's own matrix, so SetElements changes the pose
			// directly.
			vAxis = axisX.Cross(axisY, GlobalContext);
			Pose.GetRotation(GlobalContext).SetElements((double) axisX.X, (double) axisX.Y, (double) axisX.Z, (double) axisY.X, (double) axisY.Y, (double) axisY.Z, (double) vAxis.X, (double) vAxis.Y, (double) vAxis.Z, GlobalContext);
		}
		public virtual void FitToBounds(
			BoundingBox bounds
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			RotationMatrix mat = null;
			Vector3D[] pointTransformed;
			int __FORLMT8;
			int wPt;
			Vector3D lowerPointTransformed;
			Vector3D upperPointTransformed;
			Vector3D delta;
			Vector3D mid;
			double range;
			double z;
			double fMaxRadius;
			double scale;
			short i;
			pointTransformed = (Vector3D[]) PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_42(new int[]{8}, GlobalContext);
			for(__FORLMT8 = (int) (8 - 1), wPt = (int) 0 ; (wPt <= __FORLMT8) ; wPt += 1)
			{
				pointTransformed[wPt] = new Vector3D(GlobalContext);
			}
			lowerPointTransformed = new Vector3D(GlobalContext);
			upperPointTransformed = new Vector3D(GlobalContext);
			delta = new Vector3D(GlobalContext);
			mid = null;
			range = (double) 0;
			z = (double) 0;
			fMaxRadius = (double) 0;
			scale = (double) 0;
			i = (short) 0;
			// Rotation only: the translation is left out because this method writes the
			// translation itself further down. mat is Pose's own matrix and is only read here.
			mat = (RotationMatrix) Pose.GetRotation(GlobalContext);
			// Rotates all eight Min/Max combinations of the box. Index bit 4 selects X, bit 2
			// selects Y and bit 1 selects Z, with 0 for Min and 1 for Max. Example: index 5 is
			// (Max.X, Min.Y, Max.Z).
			pointTransformed[0] = ((RotationMatrix) mat).Apply((double) bounds.Min.X, (double) bounds.Min.Y, (double) bounds.Min.Z, GlobalContext);
			pointTransformed[1] = ((RotationMatrix) mat).Apply((double) bounds.Min.X, (double) bounds.Min.Y, (double) bounds.Max.Z, GlobalContext);
			pointTransformed[2] = ((RotationMatrix) mat).Apply((double) bounds.Min.X, (double) bounds.Max.Y, (double) bounds.Min.Z, GlobalContext);
			pointTransformed[3] = ((RotationMatrix) mat).Apply((double) bounds.Min.X, (double) bounds.Max.Y, (double) bounds.Max.Z, GlobalContext);
			pointTransformed[4] = ((RotationMatrix) mat).Apply((double) bounds.Max.X, (double) bounds.Min.Y, (double) bounds.Min.Z, GlobalContext);
			pointTransformed[5] = ((RotationMatrix) mat).Apply((double) bounds.Max.X, (double) bounds.Min.Y, (double) bounds.Max.Z, GlobalContext);
			pointTransformed[6] = ((RotationMatrix) mat).Apply((double) bounds.Max.X, (double) bounds.Max.Y, (double) bounds.Min.Z, GlobalContext);
			pointTransformed[7] = ((RotationMatrix) mat).Apply((double) bounds.Max.X, (double) bounds.Max.Y, (double) bounds.Max.Z, GlobalContext);
			// The rotated extent starts inverted, like BoundingBox, so the first corner in the
			// loop sets both limits.
			lowerPointTransformed.X = (double) 100000000000000000000.0;
			lowerPointTransformed.Y = (double) 100000000000000000000.0;
			lowerPointTransformed.Z = (double) 100000000000000000000.0;
			upperPointTransformed.X = (double) -100000000000000000000.0;
			upperPointTransformed.Y = (double) -100000000000000000000.0;
			upperPointTransformed.Z = (double) -100000000000000000000.0;
			i = (short) 0;
			for(; !((short) i > (short) 7); i += 1)
			{
				lowerPointTransformed.X = (double) System.Math.Min((double) lowerPointTransformed.X, (double) pointTransformed[i].X);
				lowerPointTransformed.Y = (double) System.Math.Min((double) lowerPointTransformed.Y, (double) pointTransformed[i].Y);
				lowerPointTransformed.Z = (double) System.Math.Min((double) lowerPointTransformed.Z, (double) pointTransformed[i].Z);
				upperPointTransformed.X = (double) System.Math.Max((double) upperPointTransformed.X, (double) pointTransformed[i].X);
				upperPointTransformed.Y = (double) System.Math.Max((double) upperPointTransformed.Y, (double) pointTransformed[i].Y);
				upperPointTransformed.Z = (double) System.Math.Max((double) upperPointTransformed.Z, (double) pointTransformed[i].Z);
			}
			// delta is the rotated box size per axis, computed as upper plus lower times −1. range
			// is its largest side, held at 0.0001 or more, so a box of a single point still gives
			// a positive depth offset.
			delta = (Vector3D) upperPointTransformed.__getDeepCopy(GlobalContext);
			((Vector3D) delta).AddScaled(lowerPointTransformed, -1, GlobalContext);
			range = (double) System.Math.Max((double) 0.0001, (double) System.Math.Max((double) delta.X, (double) System.Math.Max((double) delta.Y, (double) delta.Z)));
			// z is the rotated Z extent farthest from 0, on either side.
			z = (double) System.Math.Max((double) System.Math.Abs((double) lowerPointTransformed.Z), (double) System.Math.Abs((double) upperPointTransformed.Z));
			// GetTranslation returns Pose's own Translation, so these writes move the pose. X and
			// Y center the rotated box on the origin, and Z pushes it back by z plus 1.5 times
			// range. Example: rotated X from 2 to 6, Y from 0 to 4 and Z from −1 to 3 give delta
			// (4, 4, 4), range 4, z 3 and translation (−4, −2, −9).
			mid = (Vector3D) Pose.GetTranslation(GlobalContext);
			mid.X = (double) 0 - (double) ((double) ((double) upperPointTransformed.X + (double) lowerPointTransformed.X) / (double) 2);
			mid.Y = (double) 0 - (double) ((double) ((double) upperPointTransformed.Y + (double) lowerPointTransformed.Y) / (double) 2);
			mid.Z = (double) 0 - (double) ((double) z + (double) 1.5 * (double) range);
			// fMaxRadius holds the rotated width and scale holds the rotated height, each held at
			// 0.0001 or more so the divisions below never divide by zero.
			fMaxRadius = (double) System.Math.Max((double) delta.X, (double) 0.0001);
			scale = (double) System.Math.Max((double) delta.Y, (double) 0.0001);
			// Takes the smaller of two ratios: Shape width (entry 1 X minus entry 0 X) over box
			// width, and Shape height (entry 2 Y minus entry 1 Y) over box height. The result is
			// held at 0.01 or more and then multiplied by 0.9, so the box fills 90% of the tighter
			// side and Scale never drops below 0.009. Example: Shape 200 by 100 and box 4 by 4
			// give min(50, 25) = 25, so Scale becomes 22.5.
			Scale = (double) System.Math.Max((double) 0.01, (double) System.Math.Min((double) ((double) (Shape.Entries[1].X - Shape.Entries[0].X) / (double) fMaxRadius), (double) ((double) (Shape.Entries[2].Y - Shape.Entries[1].Y) / (double) scale))) * (double) 0.9;
		}
		public virtual bool SetShape(
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct shape
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			// Shape stores its own copy, so later edits to the caller's struct do not move this
			// view. OffsetX is the X midpoint of entries 0 and 1, and OffsetY is the Y midpoint of
			// entries 0 and 2, truncated to short. Example: X values 10 and 211 give OffsetX 110.
			shape = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) shape.__getDeepCopy(GlobalContext);
			bool NewInit = false;
			Shape = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) shape.__getDeepCopy(GlobalContext);
			OffsetX = (short) ((double) ((double) (Shape.Entries[1].X + Shape.Entries[0].X) / (double) 2));
			OffsetY = (short) ((double) ((double) (Shape.Entries[2].Y + Shape.Entries[0].Y) / (double) 2));
			return NewInit;
		}
		public virtual Vector2D ProjectPoint(
			Vector3D point
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Vector2D NewInit = new Vector2D(GlobalContext);
			Vector3D Ucube = new Vector3D(GlobalContext);
			Vector2D Uscreen = new Vector2D(GlobalContext);
			// Pose rotates and then translates the point. Uscreen.Y is subtracted from OffsetY, so
			// a larger model Y gives a smaller screen Y. Example: identity pose, Scale 2 and
			// offsets (100, 50) map (3, 4, 9) to (106, 42); Z has no effect.
			Ucube = ((PoseTransform) Pose).TransformPoint((double) point.X, (double) point.Y, (double) point.Z, GlobalContext);
			Uscreen = ScaleVector(Ucube, GlobalContext);
			NewInit.X = (double) ((double) OffsetX + (double) Uscreen.X);
			NewInit.Y = (double) ((double) OffsetY - (double) Uscreen.Y);
			return NewInit;
		}
		public virtual double SetRotationAxisAngle(
			Vector3D axis
			, double angle
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			double NewInit = (double) 0;
			// The helper holds only the new step. Multiply leaves helper × current rotation in it,
			// so the step acts after the existing rotation. Pose.Rotation is then replaced by a
			// copy, so references taken earlier from GetRotation keep the old matrix. The method
			// returns 0 in every case.
			RotationMatrix lXHelper = new RotationMatrix(GlobalContext);
			lXHelper.SetAxisAngle(axis, (double) angle, GlobalContext);
			((RotationMatrix) lXHelper).Multiply((RotationMatrix) ((PoseTransform) Pose).GetRotation(GlobalContext), GlobalContext);
			Pose.Rotation = (RotationMatrix) lXHelper.__getDeepCopy(GlobalContext);
			return NewInit;
		}
		public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct CloneShape(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			// Deep-copies Shape twice and returns the second copy, so editing the result never
			// changes this view.
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct NewInit = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct Result = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct(GlobalContext);
			Result = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) Shape.__getDeepCopy(GlobalContext);
			NewInit = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementStateArrayStruct) Result.__getDeepCopy(GlobalContext);
			return NewInit;
		}
		public virtual void Finish(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
		}
		public virtual Vector2D ScaleVector(
			Vector3D vector
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Vector2D NewInit = new Vector2D(GlobalContext);
			// Only X and Y are scaled; Z is dropped, which makes the projection orthographic.
			NewInit.X = (double) ((double) Scale * (double) vector.X);
			NewInit.Y = (double) ((double) Scale * (double) vector.Y);
			return NewInit;
		}
		public virtual Vector2D ProjectCoords(
			double x
			, double y
			, double z
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Vector2D NewInit = new Vector2D(GlobalContext);
			Vector3D Ucube = new Vector3D(GlobalContext);
			Vector2D Uscreen = new Vector2D(GlobalContext);
			// Follows the same steps as ProjectPoint with loose coordinates, so the two give equal
			// results for equal inputs.
			Ucube = ((PoseTransform) Pose).TransformPoint((double) x, (double) y, (double) z, GlobalContext);
			Uscreen = ScaleVector(Ucube, GlobalContext);
			NewInit.X = (double) ((double) OffsetX + (double) Uscreen.X);
			NewInit.Y = (double) ((double) OffsetY - (double) Uscreen.Y);
			return NewInit;
		}
		public virtual bool MoveTranslation(
			Vector3D direction
			, double distance
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			bool NewInit = false;
			Vector3D l_vShift = null;
			// GetTranslation returns Pose's own vector, so AddScaled shifts the pose in place and
			// needs no write-back. The direction is not normalized, so its length multiplies the
			// distance. Example: translation (0, 0, −9), direction (1, 0, 0) and distance 2 give
			// (2, 0, −9).
			l_vShift = (Vector3D) ((PoseTransform) Pose).GetTranslation(GlobalContext);
			l_vShift.AddScaled(direction, (double) distance, GlobalContext);
			return NewInit;
		}
	}
}
