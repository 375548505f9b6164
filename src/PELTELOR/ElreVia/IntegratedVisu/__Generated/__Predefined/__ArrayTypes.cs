using PELTELOR.ElreVia.ConvertedIECCode;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined {
	/// <summary>
	/// The predefined array and constant types that __GlobalContext names as its targets.
	/// </summary>
	public sealed class __ArrayValue : IArrayValue {
	}

	public sealed class __ConstArrayValue : IConstArrayValue {
	}

	public sealed class __ConstString {
	}

	public sealed class __IecArray {
	}

	public sealed class __IecArrayDeclaration {
	}
}
