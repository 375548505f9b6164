using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using Xunit;

public class AlarmTests
{
    /// <summary>
    /// Makes one column for each data type given, each 100 wide and selected, so the number of
    /// columns always equals the number of data types passed.
    /// </summary>
    static object[] Columns(Host host, string type, params short[] dataTypes)
    {
        object[] columns = ((IGeneratedAssemblyObjectFactory)host.Access.ObjectFactory).CreateArray(type, dataTypes.Length, host.Context);
        for (int i = 0; i < columns.Length; i++)
        {
            ((IGenericSetterProvider)columns[i]).SetValueGeneric("datatype", dataTypes[i]);
            ((IGenericSetterProvider)columns[i]).SetValueGeneric("width", 100);
            ((IGenericSetterProvider)columns[i]).SetValueGeneric("selected", true);
        }
        return columns;
    }

    /// <summary>The text items (command 11) of the last paint, by the top edge of their cell.</summary>
    static List<(short Top, string Text)> Texts(Host host)
    {
        var texts = new List<(short, string)>();
        byte[] bytes = host.Instance.PaintResult.PaintInformation;
        int used = host.Instance.PaintResult.AvailableUsedBufferSize;
        // Each command starts with its byte length and then its code, both 32-bit. The top is the
        // 16-bit word at offset 10, and the text is UTF-16 whose character count is at offset 28.
        for (int at = 0; at + 8 <= used; at += BitConverter.ToInt32(bytes, at))
            if (BitConverter.ToInt32(bytes, at + 4) == 11)
                texts.Add((BitConverter.ToInt16(bytes, at + 10), Encoding.Unicode.GetString(bytes, at + 30, 2 * BitConverter.ToUInt16(bytes, at + 28))));
        return texts;
    }

    [Fact]
    public void AlarmsRaisedByVariablesShowAsRowsAndAreAcknowledgedOnTheSelectedRow()
    {
        var host = new Host();
        host.Online.Define("temp", 20);
        host.Online.Define("pressure", 1.0);
        host.Online.Define("ack", false);
        var manager = new AlarmManager(host.Online, host.Access.ObjectFactory);
        manager.Define(1, "Boiler", "Error", "Too hot", "temp", ">", 50);
        manager.Define(2, "Boiler", "Warning", "Too much pressure", "pressure", ">=", 2.5);
        host.Place("visufbelemalarmtable", 10, 10, 460, 150, new Hashtable
        {
            [3096880908L] = manager, [2702530833L] = Columns(host, "VisuFbAlarmTableColumn", 1, 7, 6, 10), [1217457711L] = 4, [428520879L] = "ack",
        });
        host.Place("visufbelemalarmbanner", 10, 200, 300, 30, new Hashtable
        {
            [3096880908L] = manager, [2702530833L] = Columns(host, "VisuFbAlarmBannerColumn", 1, 7), [1217457711L] = 2,
        });
        host.Start();
        host.Online.Variables["temp"].Value = 75;
        host.Cycle();
        // The expected stamp comes from the alarm's own activation time in UTC, to the second, so
        // the check does not depend on when the test runs.
        string stamp = DateTimeOffset.FromUnixTimeMilliseconds(manager.Alarms[0].TimestampActive).UtcDateTime.ToString("dd.MM.yyyy HH:mm:ss");
        // Superset lets the row at top 31 hold further texts besides these four.
        Assert.Superset(new HashSet<string> { stamp, "Too hot", "75", "Active" }, Texts(host).Where(t => t.Top == 31).Select(t => t.Text).ToHashSet());
        host.Online.Variables["pressure"].Value = 3.2;
        host.Cycle();
        // The newest alarm comes first, in the table and in the banner.
        Assert.Equal(new[] { "Too much pressure", "Too hot" }, Texts(host).Where(t => t.Text.StartsWith("Too") && t.Top < 150).Select(t => t.Text));
        Assert.Equal("Too much pressure", Texts(host).Single(t => t.Top == 201 && t.Text.StartsWith("Too")).Text);
        // The click at y 55 lands on the second row, the older "Too hot" alarm, so only that alarm
        // is acknowledged and the newer one stays active.
        host.Click(200, 55);
        host.Online.Variables["ack"].Value = true;
        host.Cycle();
        Assert.Equal(new short[] { AlarmManager.ActiveAcknowledged, AlarmManager.Active }, manager.Alarms.Select(a => a.State));
        Assert.Contains(((short)51, "ActiveAcknowledged"), Texts(host));
        // The acknowledge variable is set back to false once it is acted on, so each acknowledge
        // needs it set again.
        Assert.Equal(false, host.Online.Variables["ack"].Value);
    }
}
