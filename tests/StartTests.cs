using System;
using System.Collections.Generic;
using HostStandIn;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.VisuGenerated;
using Xunit;

public class StartTests
{
    /// <summary>
    /// The three parameters an instance cannot be made without.
    /// </summary>
    static Dictionary<string, object> Parameters()
    {
        return new Dictionary<string, object>
        {
            ["VisuSettingsMgr"] = new SettingsManager(), ["RequiredExternalMethods"] = new ExternalMethods(), ["OnlineManager"] = new OnlineManager(),
        };
    }

    [Fact]
    public void CreatesAnInstanceWiredToTheHostServices()
    {
        var parameters = Parameters();
        var instance = new AssemblyAccess().CreateVisualizationInstance(parameters);
        var global = (__GlobalContext)instance.GlobalContext;
        Assert.Same(parameters["VisuSettingsMgr"], global.Visuelembase.Clients.SettingsManager);
        Assert.Same(parameters["OnlineManager"], global.Visuelembase.Runtime.OnlineManager);
        // The global context points back to the instance it belongs to.
        Assert.Same(instance, global.__theglobalvisualizationinstance__);
        Assert.NotNull(instance.EventQueue);
        Assert.NotNull(instance.VisuManager);
    }

    [Theory]
    [InlineData("VisuSettingsMgr")]
    [InlineData("RequiredExternalMethods")]
    [InlineData("OnlineManager")]
    public void RequiredParametersMustBePresentAndNotNull(string key)
    {
        var missing = Parameters();
        missing.Remove(key);
        // A missing and a null parameter fail with different exception types, both carrying the
        // parameter's name as the message.
        Assert.Equal(key, Assert.Throws<MissingNamedParameterException>(() => new AssemblyAccess().CreateVisualizationInstance(missing)).Message);
        var isNull = Parameters();
        isNull[key] = null;
        Assert.Equal(key, Assert.Throws<NamedParameterNullException>(() => new AssemblyAccess().CreateVisualizationInstance(isNull)).Message);
    }

    [Fact]
    public void AWrongTypeFailsOnTheCastAndAStyleIsOptional()
    {
        var wrong = Parameters();
        wrong["OnlineManager"] = "not a manager";
        // A present value of the wrong type is not reported by name; it fails on the cast.
        Assert.Throws<InvalidCastException>(() => new AssemblyAccess().CreateVisualizationInstance(wrong));
        var nullStyle = Parameters();
        // A null style is treated as no style: both instances end up with the same style type.
        nullStyle["VisuStyles"] = null;
        var instance = new AssemblyAccess().CreateVisualizationInstance(nullStyle);
        var plain = new AssemblyAccess().CreateVisualizationInstance(Parameters());
        Assert.Equal(((__GlobalContext)plain.GlobalContext).Visuelembase.Clients.Style?.GetType(), ((__GlobalContext)instance.GlobalContext).Visuelembase.Clients.Style?.GetType());
    }

    [Fact]
    public void ExtensionInstancesKeepTheFirstRegistration()
    {
        var global = new __GlobalContext();
        // An unknown name gives null rather than throwing.
        Assert.Null(global.GetGlobalInstances("ext"));
        var first = new __GlobalContext();
        global.AddExtensionInstance("ext", first);
        // A second registration under the same name is ignored.
        global.AddExtensionInstance("ext", new __GlobalContext());
        Assert.Same(first, global.GetGlobalInstances("ext"));
        Assert.Null(global.GetGlobalInstances("other"));
    }
}
