using System;
using System.Collections;
using System.Collections.Generic;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

/// <summary>The host stand-ins: typed variables, a bound given by a variable, a table column's own variable.</summary>
public class HostTypeTests
{
    /// <summary>
    /// Describes one native-element parameter: the variable's name, its type class and its size in
    /// bytes (2 for INT, 4 for REAL here).
    /// </summary>
    static IGenericSetterProvider Parameter(Host host, string variable, int type, int size)
    {
        IGenericSetterProvider parameter = host.Access.ObjectFactory.CreateInstance("VisuFbAnalyzeParameter", host.Context);
        parameter.SetValueGeneric("pvar", variable);
        parameter.SetValueGeneric("dwvartype", type);
        parameter.SetValueGeneric("dwvarsize", size);
        return parameter;
    }

    [Fact]
    public void ANativeElementSendsTheBytesOfItsIntAndRealParameters()
    {
        var host = new Host();
        // As the example's variable lines INT#7 and REAL#1.5 define them: a number and its type class.
        host.Online.Define("PLC_PRG.iSpeed", 7, 7);
        host.Online.Define("PLC_PRG.rGain", 1.5, 14);
        var speed = Parameter(host, "PLC_PRG.iSpeed", 7, 2);
        // The array's element type is the parameter's own runtime type, not object.
        Array parameters = Array.CreateInstance(speed.GetType(), 2);
        parameters.SetValue(speed, 0);
        parameters.SetValue(Parameter(host, "PLC_PRG.rGain", 14, 4), 1);
        object[] head = host.Access.ObjectFactory.CreateArray("VisuStructMethodCall", 1, host.Context);
        var call = (IGenericSetterProvider)head[0];
        call.SetValueGeneric("stmethod", "SetSpeed");
        call.SetValueGeneric("parameters.methodparameters.parameters", parameters);
        call.SetValueGeneric("parameters.methodparameters.iparametercount", 2);
        host.Place("visufbnativeelement", 20, 20, 200, 100, new Hashtable { [3873840581L] = "Drive", [1893444466L] = head, [1853782345L] = 1 });
        host.Start();
        // Each parameter: its type and size as dwords, then the value's bytes (1.5f is 0x3FC00000).
        short[] item = ObjectValueTests.Commands(host, 27)[0];
        // Of the last twelve words, "7 0" and "2 0" are the INT's type and size and 7 is its
        // value. After the -1, "14 0" and "4 0" are the REAL's type and size, and "0 16320" are
        // the low and high words of 0x3FC00000.
        Assert.Equal("7 0 2 0 7 -1 14 0 4 0 0 16320", string.Join(" ", item[^12..]));
    }

    [Fact]
    public void AMaxGivenByAVariableRefusesALargerValueAndTakesASmallerOne()
    {
        var host = new Host();
        var press = host.Online.Define("PLC_PRG.rPress", 4.5);
        host.Online.Define("PLC_PRG.rPmax", 6.0);
        var field = host.Place("visufbelemtextfield", 100, 60, 120, 30, new Hashtable { [390574330L] = "%.1f", [2477733581L] = "PLC_PRG.rPress", [2589246937L] = 1 });
        var inputs = InputTests.Inputs(host, field);
        // The max is a variable name, read when a value is typed. So 9.5 is over the 6.0 in rPmax
        // and refused, and 5.5 is taken.
        inputs.WriteVariable = "PLC_PRG.rPress"; inputs.WriteMin = "0"; inputs.WriteMax = "PLC_PRG.rPmax";
        host.Start();
        host.Click(150, 70);
        InputTests.Type(host, "9.5");
        Assert.Equal(4.5, press.Value);
        InputTests.Type(host, "5.5");
        Assert.Equal(5.5, press.Value);
    }

    [Fact]
    public void EachColumnOfATableOfStructuresShowsItsMember()
    {
        var host = new Host();
        host.Online.Define("PLC_PRG.aRec", new[]
        {
            new Dictionary<string, object> { ["iId"] = 1, ["rVal"] = 1.25 },
            new Dictionary<string, object> { ["iId"] = 2, ["rVal"] = 2.5 },
        });
        object[] columns = host.Access.ObjectFactory.CreateArray("VisuFbTableColumnSimple", 2, host.Context);
        string[] members = { "iId", "rVal" };
        for (int c = 0; c < 2; c++)
        {
            var column = (IGenericSetterProvider)columns[c];
            column.SetValueGeneric("selected", true);
            column.SetValueGeneric("width", 60);
            column.SetValueGeneric("m_scolumnvariable", members[c]);
            // Each column gets six cells and six text-variable entries, and m_icountcells is set
            // to that same six.
            column.SetValueGeneric("m_arrcells", host.Access.ObjectFactory.CreateArray("VisuFbElemSimple", 6, host.Context));
            column.SetValueGeneric("m_icountcells", 6);
            column.SetValueGeneric("m_arrvisufbanalyzetextvars", host.Access.ObjectFactory.CreateArray("VisuFbAnalyzeTextVarsConverted", 6, host.Context));
        }
        host.Place("visufbelemtable", 10, 10, 150, 100, new Hashtable
        {
            [2702530833L] = columns, [1217457711L] = 2, [1890135627L] = 2, [72808681L] = new TableDataCall(host.Online, "PLC_PRG.aRec", 2),
        });
        host.Start();
        // Texts read column by column: both iId values, then both rVal values.
        Assert.Equal("1 2 1.25 2.5", TableTests.Texts(host));
    }
}
