using System;
using System.Collections;
using System.Linq;
using System.Text;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using Xunit;
using Xunit.Abstractions;

public class AlarmTests
{
    readonly ITestOutputHelper _out;
    public AlarmTests(ITestOutputHelper output) { _out = output; }

    static object[] Columns(Host host, string type, params short[] dataTypes)
    {
        object[] columns = ((IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory).CreateArray(type, dataTypes.Length, host.Context);
        for (int i = 0; i < columns.Length; i++)
        {
            var column = (IGenericSetterProvider)columns[i];
            column.SetValueGeneric("datatype", dataTypes[i]);
            column.SetValueGeneric("width", 100);
            column.SetValueGeneric("selected", true);
        }
        return columns;
    }

    static string Paint(Host host)
    {
        var paint = host.Instance.PaintResult;
        byte[] bytes = paint.PaintInformation ?? new byte[0];
        return Encoding.Unicode.GetString(bytes, 0, Math.Min(paint.AvailableUsedBufferSize, bytes.Length)) + "|" + Encoding.ASCII.GetString(bytes, 0, Math.Min(paint.AvailableUsedBufferSize, bytes.Length));
    }

    [Fact]
    public void RaisedAlarmShowsAsRow()
    {
        var host = new Host();
        host.Online.Define("temp", 20);
        var manager = new AlarmManager(host.Online, (IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory);
        manager.Define(1, "Plant", "Error", "Too hot", "temp", ">", 50);
        host.Place("visufbelemalarmtable", 10, 10, 400, 150, new Hashtable
        {
            [3096880908L] = manager, [2702530833L] = Columns(host, "VisuFbAlarmTableColumn", 7, 6, 10, 2), [1217457711L] = 4,
        });
        host.Start();
        host.Online.Variables["temp"].Value = 75;
        host.Cycle();
        host.Cycle();
        string text = Paint(host);
        _out.WriteLine(text);
        Assert.Contains("Too hot", text);
    }
}
