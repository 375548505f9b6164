// Stand-in for the host's IEC runtime interfaces (global context, generated assembly access, value wrappers): the host program loads this library and hands these in; only the members that src calls or implements.
using System;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;

namespace PELTELOR.ElreVia.ConvertedIECCode
{
    public class BoolWrapper
    {
        public bool value;
        public BoolWrapper() { }
        public BoolWrapper(bool value) { this.value = value; }
    }

    public class FloatWrapper
    {
        public float value;
        public FloatWrapper() { }
        public FloatWrapper(float value) { this.value = value; }
    }

    public partial interface IArrayValue
    {
    }

    public partial interface IConstArrayValue
    {
    }

    public partial interface IDeeplyCloneable
    {
    }

    public partial interface IEnumValueLookup
    {
        object GetEnumValue(string stEnumTypeName, string stEnumValue);
    }

    public partial interface IEnumValueLookup2
    {
        void AddExtensionInstance(string stExtension, IEnumValueLookup enumValueLookup);
    }

    public partial interface IGeneratedAssemblyAccess
    {
        IGeneratedAssemblyObjectFactory ObjectFactory { get; }
        IEnumValueLookup EnumValueLookup { get; }
    }

    public partial interface IGeneratedAssemblyObjectFactory
    {
        object[] CreateArray(string stTypeName, int iLength, IGlobalContext GlobalContext);
        IGenericSetterProvider CreateInstance(string stTypeName, IGlobalContext GlobalContext);
    }

    public partial interface IGenericGetterProvider
    {
        object GetValueGeneric(string key);
    }

    public partial interface IGenericSetterProvider
    {
        void SetValueGeneric(string key, object value);
    }

    public partial interface IGlobalContext
    {
    }

    public partial interface IGlobalContext2
    {
    }

    public partial interface IGlobalContext3
    {
        long GetFlags();
    }

    public partial interface IVariableOwner
    {
        double GetValueAsDouble(string stVariable, IGlobalContext GlobalContext);
        void WriteValueAsDouble(string stVariable, double value, IGlobalContext GlobalContext);
    }

    public partial interface IVariableResetter
    {
        void ResetVariables(IGlobalContext GlobalContext);
    }

    public partial interface IVariableUser
    {
    }

    public class IntWrapper
    {
        public int value;
        public IntWrapper() { }
        public IntWrapper(int value) { this.value = value; }
    }

    public class LongWrapper
    {
        public long value;
        public LongWrapper() { }
        public LongWrapper(long value) { this.value = value; }
    }

    public class SbyteWrapper
    {
        public sbyte value;
        public SbyteWrapper() { }
        public SbyteWrapper(sbyte value) { this.value = value; }
    }

    public class ShortWrapper
    {
        public short value;
        public ShortWrapper() { }
        public ShortWrapper(short value) { this.value = value; }
    }

    public class __TimeInfo
    {
    }

}
