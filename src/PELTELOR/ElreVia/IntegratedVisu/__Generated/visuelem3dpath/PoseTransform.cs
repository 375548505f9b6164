/*
 * Holds a rigid pose as a rotation matrix and a translation vector. TransformPoint rotates a point
 * first and then adds the translation. A new pose is the identity, because RotationMatrix starts
 * as the unit matrix and Vector3D at zero. GetRotation and GetTranslation return the stored
 * objects themselves, so callers such as ViewTransform change the pose in place through them.
 * __MOVE gives the target independent copies of both parts.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath
{
	public class PoseTransform
	{
		public RotationMatrix Rotation;
		public Vector3D Translation;
		public PoseTransform(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Activate(false, false, GlobalContext);
		}
		public virtual void __init(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			Rotation=new RotationMatrix(GlobalContext);
			Translation=new Vector3D(GlobalContext);
		}
		public virtual object __getDeepCopy(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
		{
			__GlobalContext __localCtx = (__GlobalContext) GlobalContext; // cast for access to global variables
			PoseTransform Res = new PoseTransform(GlobalContext);
			Res.__MOVE(this, GlobalContext);
			return Res;
		}
		public virtual void __MOVE(
			object obj
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			PoseTransform __src = (PoseTransform) obj;
			Rotation = (RotationMatrix) __src.Rotation.__getDeepCopy(GlobalContext);
			Translation = (Vector3D) __src.Translation.__getDeepCopy(GlobalContext);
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
		/// <summary>
		/// Returns the live Rotation object, not a copy, so SetElements on the result changes this
		/// pose.
		/// </summary>
		public virtual RotationMatrix GetRotation(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			RotationMatrix NewInit = null;
			RotationMatrix l_xR = null;
			l_xR = (RotationMatrix) Rotation;
			NewInit = (RotationMatrix) l_xR;
			return NewInit;
		}
		public virtual void Finish(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
		}
		/// <summary>
		/// Returns the live Translation object; writing to its fields or calling AddScaled on it
		/// moves the pose directly.
		/// </summary>
		public virtual Vector3D GetTranslation(
			PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Vector3D NewInit = null;
			Vector3D l_R = null;
			l_R = (Vector3D) Translation;
			NewInit = (Vector3D) l_R;
			return NewInit;
		}
		public virtual Vector3D TransformPoint(
			double x
			, double y
			, double z
			, PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext
		)
		{
			Vector3D NewInit = new Vector3D(GlobalContext);
			// Apply returns a new vector, so Add changes only that result and leaves Translation
			// as it is. Example: with the identity rotation and translation (1, 2, 3), the point
			// (4, 0, 0) becomes (5, 2, 3).
			NewInit = Rotation.Apply(x, y, z, GlobalContext);
			NewInit.Add(Translation, GlobalContext);
			return NewInit;
		}
	}
}
