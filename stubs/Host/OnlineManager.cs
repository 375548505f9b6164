// Stand-in for the host's online manager (IVisuOnlineManager) and its online variables: the
// variables of the controller are held in memory by name. A name the table does not hold gives a
// variable that is not good, as a host does for a variable it cannot resolve.
// An array variable's entries are variables of their own, <name>[0] to <name>[n-1], and a
// structure's members too, <name>.<member>. A variable defined with an IEC type (a type class, the
// index of its name in TypeNames) holds its value as that type's .NET type and reports the type class.
using System;
using System.Collections.Generic;
using System.Globalization;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;

namespace HostStandIn
{
    public class OnlineManager : IVisuOnlineManager, IVisuOnlineManager2
    {
        public readonly Dictionary<string, OnlineVariable> Variables = new Dictionary<string, OnlineVariable>(StringComparer.OrdinalIgnoreCase);

        public OnlineVariable Define(string name, object value, short typeClass = -1)
        {
            OnlineVariable variable = new OnlineVariable(name, value, typeClass);
            Variables[name] = variable;
            Array entries = value as Array;
            if (entries != null) for (int i = 0; i < entries.Length; i++) Define(name + "[" + i + "]", entries.GetValue(i));
            IDictionary<string, object> members = value as IDictionary<string, object>;
            if (members != null) foreach (var member in members) Define(name + "." + member.Key, member.Value);
            return variable;
        }

        public IVisuOnlineVariable RegisterVariable(IVisualElementIEC element, string variableName, IGlobalContext GlobalContext)
        {
            OnlineVariable variable;
            if (variableName != null && Variables.TryGetValue(variableName.Trim(), out variable))
                return variable;
            return new OnlineVariable(variableName, null);
        }

        public IVisuOnlineVariable RegisterVariableAndConversion(IVisualElementIEC element, string variableName, string conversion, IGlobalContext GlobalContext)
        {
            return RegisterVariable(element, variableName, GlobalContext);
        }
    }

    public class OnlineVariable : IVisuOnlineVariable, IVisuOnlineVariable2
    {
        /// <summary>The IEC elementary types by type class (GetType) and the .NET type that a variable of each holds.</summary>
        public static readonly string[] TypeNames = { "BOOL", "BIT", "BYTE", "WORD", "DWORD", "LWORD", "SINT", "INT", "DINT", "LINT", "USINT", "UINT", "UDINT", "ULINT", "REAL", "LREAL", "STRING", "WSTRING", "", "", "DT" };
        public static readonly Type[] Types = { typeof(bool), typeof(bool), typeof(byte), typeof(ushort), typeof(uint), typeof(ulong), typeof(sbyte), typeof(short), typeof(int), typeof(long), typeof(byte), typeof(ushort), typeof(uint), typeof(ulong), typeof(float), typeof(double), typeof(string), typeof(string), null, null, typeof(DateTime) };
        public readonly string Name;
        public object Value;
        public readonly bool Known;
        /// <summary>The type class the variable was defined with, -1 when it was given an untyped value.</summary>
        public readonly short TypeClass;
        public bool Suspended;
        private int _users;

        public OnlineVariable(string name, object value, short typeClass = -1)
        {
            Name = name;
            Value = typeClass >= 0 && value != null ? Convert.ChangeType(value, Types[typeClass], CultureInfo.InvariantCulture) : value;
            Known = value != null;
            TypeClass = typeClass;
        }

        public bool IsGood(IGlobalContext GlobalContext) { return Known && !Suspended; }

        public object GetValue(IGlobalContext GlobalContext) { return Value; }

        public double GetValueAsDouble(IGlobalContext GlobalContext)
        {
            if (Value is bool) return (bool)Value ? 1.0 : 0.0;
            if (Value is DateTime) return ((DateTime)Value - DateTime.UnixEpoch).TotalSeconds;
            if (Value is string)
            {
                double parsed;
                return double.TryParse((string)Value, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed) ? parsed : 0.0;
            }
            return Value == null ? 0.0 : Convert.ToDouble(Value, CultureInfo.InvariantCulture);
        }

        public long GetValueAsLong(IGlobalContext GlobalContext) { return (long)Math.Round(GetValueAsDouble(GlobalContext)); }

        /// <summary>
        /// IEC type class: the one defined, else the first of TypeNames that holds the value's .NET type
        /// (BOOL 0, INT 7, DINT 8, REAL 14, LREAL 15, STRING 16, DT 20 in seconds since 1970 ...), else LINT 9.
        /// </summary>
        public short GetType(IGlobalContext GlobalContext)
        {
            if (TypeClass >= 0) return TypeClass;
            int typeClass = Value == null ? -1 : Array.IndexOf(Types, Value.GetType());
            return (short)(typeClass < 0 ? 9 : typeClass);
        }

        public string GetValueAsString(IGlobalContext GlobalContext) { return Format(Value); }

        /// <summary>IEC spelling: booleans as TRUE/FALSE, reals with a point.</summary>
        public static string Format(object value)
        {
            if (value == null) return "";
            if (value is bool) return (bool)value ? "TRUE" : "FALSE";
            if (value is IFormattable) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        public void WriteValue(object value, IGlobalContext GlobalContext) { Store(value); }

        public void WriteValueAsDouble(double value, IGlobalContext GlobalContext) { Store(value); }

        public void WriteValueAsString(string value, IGlobalContext GlobalContext) { Store(value); }

        /// <summary>A written value keeps the type the variable has, as a typed controller variable does.</summary>
        public void Store(object value)
        {
            if (!IsGood(null)) return;
            if (Value is bool)
            {
                string text = Format(value);
                Value = text == "TRUE" || (text != "FALSE" && Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0.0);
            }
            else if (Value is string) Value = Format(value);
            else
            {
                double number = Convert.ToDouble(value is string ? double.Parse((string)value, CultureInfo.InvariantCulture) : value, CultureInfo.InvariantCulture);
                Value = Convert.ChangeType(Value is double || Value is float ? number : Math.Round(number), Value.GetType(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A 32-bit checksum of the value's text, so that a changed value changes it.</summary>
        public long GetChecksum(IGlobalContext GlobalContext)
        {
            uint sum = 2166136261;
            foreach (char c in Format(Value)) sum = (sum ^ c) * 16777619;
            return sum;
        }

        /// <summary>Every element that registers a name gets the same variable: it is suspended when the last one releases it.</summary>
        public void Release(IGlobalContext GlobalContext) { if (--_users <= 0) Suspended = true; }

        public void Resume(IGlobalContext GlobalContext) { _users++; Suspended = false; }
    }
}
