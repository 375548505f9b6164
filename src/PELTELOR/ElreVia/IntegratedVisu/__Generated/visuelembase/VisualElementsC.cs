/*
 * Defines short code tables and three field-holding classes. The main one, ArrayVariableBinding,
 * turns a variable name and an index range into one registered online variable per array element.
 * It then serves a combined checksum and per-index float values from them. Each class follows the
 * same life cycle: the constructor calls Setup, Setup calls __init to reset every field, and
 * __getDeepCopy builds a new instance and overwrites its fields through __MOVE. Fields are filled
 * by SetValueGeneric or by direct assignment before ComputeChecksum or GetValue is called, and
 * those two register the variables on first use.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase {
	using System;
	using PELTELOR.ElreVia.ConvertedIECCode;
	using PELTELOR.ElreVia.VisuGenerated;
	using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
	/// <summary>
	/// Named short codes 0 through 8, each constant equal to the number in its name.
	/// </summary>
	public class CodeTable {
		public const short CodeZero = 0;
		public const short CodeOne = 1;
		public const short CodeTwo = 2;
		public const short CodeThree = 3;
		public const short CodeFour = 4;
		public const short CodeFive = 5;
		public const short CodeSix = 6;
		public const short CodeSeven = 7;
		public const short CodeEight = 8;
	}
	public class FlagSet2 {
		public const short FlagZero = 0;
		public const short FlagOne = 1;
	}
	/// <summary>
	/// Holds a pair of short indices that __init resets to zero.
	/// </summary>
	public class ShortRangeState {
		public short MinIndex;
		public short MaxIndex;
		public ShortRangeState(IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			Setup(((bool)(false)), ((bool)(false)), GlobalContext);
		}
		/// <summary>
		/// Leaves both fields at their default of zero without calling Setup; __getDeepCopy relies
		/// on this and then copies real values in with __MOVE.
		/// </summary>
		public ShortRangeState() {
		}
		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			MinIndex = ((short)(0));
			MaxIndex = ((short)(0));
		}
		/// <summary>
		/// Returns a deep copy of this STRUCT
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			ShortRangeState deepcopy = new ShortRangeState();
			deepcopy.__MOVE(this, GlobalContext);
			return deepcopy;
		}
		/// <summary>
		/// This method assigns all values of the 'obj' to this object
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			ShortRangeState source = ((ShortRangeState)(obj));
			MinIndex = ((short)(source.MinIndex));
			MaxIndex = ((short)(source.MaxIndex));
		}
		/// <summary>
		/// Resets the fields through __init and always reports false; neither flag changes what
		/// happens.
		/// </summary>
		public virtual bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool Setup = false;
			return Setup;
		}
	}
	/// <summary>
	/// Base for the array binding: stores a type code and an inclusive index range, and gives
	/// default results (checksum 0, value 0.0) that the subclass overrides.
	/// </summary>
	public class VariableTypeRange {
		public long VarType;
		public short StartIndex;
		public short EndIndex;
		/// <summary>
		/// Setup is virtual, so for a subclass this call already runs the subclass's override and
		/// its __init.
		/// </summary>
		public VariableTypeRange(IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			Setup(((bool)(false)), ((bool)(false)), GlobalContext);
		}
		public virtual void __init(IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			VarType = ((long)(0));
			StartIndex = ((short)(0));
			EndIndex = ((short)(0));
		}
		/// <summary>
		/// Returns a deep copy of this CLASS
		/// </summary>
		public virtual object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			VariableTypeRange deepcopy = new VariableTypeRange(GlobalContext);
			deepcopy.__MOVE(this, GlobalContext);
			return deepcopy;
		}
		/// <summary>
		/// This method assigns all values of the 'obj' to this object
		/// </summary>
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext) {
			VariableTypeRange source = ((VariableTypeRange)(obj));
			VarType = ((long)(source.VarType));
			StartIndex = ((short)(source.StartIndex));
			EndIndex = ((short)(source.EndIndex));
		}
		public virtual bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool Setup = false;
			return Setup;
		}
		public virtual void Finish(IGlobalContext GlobalContext) {
		}
		public virtual long ComputeChecksum(IGlobalContext GlobalContext) {
			long ComputeChecksum = ((long)(0));
			return ComputeChecksum;
		}
		public virtual float GetValue(short index, IGlobalContext GlobalContext) {
			float GetValue = ((float)(0.0f));
			return GetValue;
		}
		/// <summary>
		/// Tells whether the configured variable type is supported.
		/// </summary>
		public virtual bool IsSupportedType(IGlobalContext GlobalContext) {
			bool IsSupportedType = false;
			short typeCode = ((short)(0));
			typeCode = ((short)(__ConversionFunctions.DWORD_TO_INT(VarType)));
			if (((bool)(typeCode==(short)((short)(6))))) {
			} else if (((bool)(typeCode==(short)((short)(22))))) {
				IsSupportedType = false;
				return IsSupportedType;
			}
			IsSupportedType = true;
			return IsSupportedType;
		}
	}
	/// <summary>
	/// Binds an array variable by name: each index from StartIndex to EndIndex gets its own online
	/// variable, registered under the owning element.
	/// </summary>
	public class ArrayVariableBinding : VariableTypeRange, IGenericSetterProvider {
		public IVisuOnlineVariable[] OnlineVariables;
		public string VarName;
		public IVisualElementIEC OwningElement;
		/// <summary>
		/// Fields are reset twice: once when the base constructor dispatches to this class's Setup,
		/// and again here.
		/// </summary>
		public ArrayVariableBinding(IGlobalContext GlobalContext) : 
				base(GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			Setup(((bool)(false)), ((bool)(false)), GlobalContext);
		}
		public override void __init(IGlobalContext GlobalContext) {
			base.__init(GlobalContext);
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			OnlineVariables = null;
			VarName = "";
			OwningElement = null;
		}
		/// <summary>
		/// Returns a deep copy of this CLASS
		/// </summary>
		public override object __getDeepCopy(IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			ArrayVariableBinding deepcopy = new ArrayVariableBinding(GlobalContext);
			deepcopy.__MOVE(this, GlobalContext);
			return deepcopy;
		}
		/// <summary>
		/// This method assigns all values of the 'obj' to this object
		/// </summary>
		public override void __MOVE(object obj, IGlobalContext GlobalContext) {
			ArrayVariableBinding source = ((ArrayVariableBinding)(obj));
			VarType = ((long)(source.VarType));
			StartIndex = ((short)(source.StartIndex));
			EndIndex = ((short)(source.EndIndex));
			// Only the array reference is copied, so a deep copy and its source share the same
			// online variable objects.
			OnlineVariables = ((IVisuOnlineVariable[])(source.OnlineVariables));
			VarName = ((string)(source.VarName));
			OwningElement = ((IVisualElementIEC)(source.OwningElement));
		}
		/// <summary>
		/// This method is part of the IGenericSetterProvier interface
		/// </summary>
		public void SetValueGeneric(string key, object value) {
			try {
				string keyLower = key.ToLowerInvariant();
				if (((bool)(keyLower.Equals("pvar")))) {
					VarName = ((string)(value));
				} else if (((bool)(keyLower.Equals("_owningelement")))) {
					OwningElement = ((IVisualElementIEC)(value));
				} else if (((bool)(keyLower.Equals("dwvartype")))) {
					VarType = ((long)(Convert.ToInt64(value)));
				} else if (((bool)(keyLower.Equals("istartindex")))) {
					StartIndex = ((short)(Convert.ToInt16(value)));
				} else if (((bool)(keyLower.Equals("iendindex")))) {
					EndIndex = ((short)(Convert.ToInt16(value)));
				}
			}
			catch (System.Exception ex) {
				object[] message = new object[4];
message[0] = "Invalid assignment: key = ";
message[1] = key;
message[2] = ", value = ";
message[3] = value;
				Console.WriteLine(string.Concat(message));
				Console.WriteLine(ex.StackTrace);
			}
		}
		public override bool Setup(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext) {
			__init(GlobalContext);
			bool Setup = false;
			return Setup;
		}
		public override void Finish(IGlobalContext GlobalContext) {
		}
		/// <summary>
		/// Registers variables only once: after OnlineVariables is set, later changes to VarName or
		/// the indices do not rebuild it.
		/// </summary>
		public virtual void EnsureVariables(IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			short index = ((short)(0));
			__IecString elementName = new __IecString();
			if (((bool)((object)(VarName)!=__globalContext.Visuelembase.Elements.Null))) {
				if (((bool)((object)(OnlineVariables)==__globalContext.Visuelembase.Elements.Null))) {
					if (((bool)(!((bool)(__globalContext.Stringutils.IsEmptyString(__IecString.__toCharArray(VarName), GlobalContext)))))) {
						// The range is inclusive, so StartIndex 2 and EndIndex 5 give 4 slots;
						// EndIndex one below StartIndex gives an empty array, which still counts
						// as built.
						OnlineVariables = new IVisuOnlineVariable[EndIndex-StartIndex+1];
						index = ((short)(StartIndex));
						for(
						; index <= EndIndex; index++
						) {
							// A freshly created array holds only nulls, so on this first pass
							// every index is registered.
							if (((bool)((object)(OnlineVariables[index-StartIndex])==__globalContext.Visuelembase.Elements.Null))) {
								// Builds the element name as VarName, "[", the index and "]", e.g.
								// "Temps[3]" for VarName "Temps" and index 3, stored in slot 3
								// minus StartIndex.
								elementName.__MOVE(__IecString.__CONCAT(VarName, "["));
								elementName.__MOVE(__IecString.__CONCAT(elementName, __ConversionFunctions.INT_TO_STRING(index)));
								elementName.__MOVE(__IecString.__CONCAT(elementName, "]"));
								OnlineVariables[index-StartIndex] = __globalContext.Visuelembase.Runtime.OnlineManager.RegisterVariable(OwningElement, elementName.GetString(), GlobalContext);
								// Each variable is resumed right after registration so it can
								// deliver values and checksums.
								OnlineVariables[index-StartIndex].Resume(GlobalContext);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Folds the checksum of every registered element into one value, in index order, starting
		/// from zero.
		/// </summary>
		public override long ComputeChecksum(IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			long checksum = ((long)(0));
			short index = ((short)(0));
			// EnsureVariables may leave OnlineVariables null when its name test fails;
			// the checksum is then zero.
			EnsureVariables(GlobalContext);
			if (OnlineVariables == null) { return checksum; }
			index = ((short)(StartIndex));
			for(
			; index <= EndIndex; index++
			) {
				if (((bool)((object)(OnlineVariables[index-StartIndex])!=__globalContext.Visuelembase.Elements.Null))) {
					// The mask 4294967295 keeps only the low 32 bits after each step, so the
					// running checksum stays within the unsigned 32-bit range.
					checksum = ((long)(((long)(__globalContext.Visuelembase.VisuFctAddChecksum(checksum, OnlineVariables[index-StartIndex].GetChecksum(GlobalContext), GlobalContext))) & 4294967295L));
				}
			}
			return checksum;
		}
		/// <summary>
		/// The index is an array index in StartIndex..EndIndex, not a slot number; an index outside
		/// that range produces a slot outside the array, and the array access throws.
		/// </summary>
		public override float GetValue(short index, IGlobalContext GlobalContext) {
			__GlobalContext __globalContext = ((__GlobalContext)(GlobalContext));
			float value = ((float)(0.0f));
			short slot = ((short)(0));
			EnsureVariables(GlobalContext);
			if (OnlineVariables == null) { return value; }
			// Converts the array index to a zero-based slot, e.g. StartIndex 2 and index 4 give
			// slot 2.
			slot = ((short)(index-StartIndex));
			if (((bool)((object)(OnlineVariables[(int)slot])!=__globalContext.Visuelembase.Elements.Null))) {
				// A variable that is registered but not reporting good data leaves the result at
				// 0.0, the same as a missing one.
				if (((bool)(OnlineVariables[(int)slot].IsGood(GlobalContext)))) {
					value = ((float)(((float)(OnlineVariables[(int)slot].GetValueAsDouble(GlobalContext)))));
				}
			}
			return value;
		}
	}
	/// <summary>
	/// Short constants 0 through 7; like the small tables below, each value equals the number in
	/// its name.
	/// </summary>
	public class StateCodes3 {
		public const short StateZero = 0;
		public const short StateOne = 1;
		public const short StateTwo = 2;
		public const short StateThree = 3;
		public const short StateFour = 4;
		public const short StateFive = 5;
		public const short StateSix = 6;
		public const short StateSeven = 7;
	}
	public class ModeCodes {
		public const short ModeZero = 0;
		public const short ModeOne = 1;
	}
	public class LevelCodes {
		public const short LevelZero = 0;
		public const short LevelOne = 1;
	}
	public class PhaseCodes {
		public const short PhaseZero = 0;
		public const short PhaseOne = 1;
	}
	public class ResultCodes {
		public const short ResultZero = 0;
		public const short ResultOne = 1;
		public const short ResultTwo = 2;
		public const short ResultThree = 3;
	}
}
