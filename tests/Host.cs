using System.Collections;
using System.Collections.Generic;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.VisuGenerated;

/// <summary>Does the host's part for a test, as example/Program.cs does it.</summary>
public class Host
{
    /// <summary>
    /// Key table ids for an element's position and size, which Make sets as int values.
    /// </summary>
    public const long KeyLeft = 1649127785, KeyTop = 357335551, KeyWidth = 2422045748, KeyHeight = 2134141914;
    public readonly AssemblyAccess Access = new AssemblyAccess();
    public readonly SettingsManager Settings = new SettingsManager();
    public readonly OnlineManager Online = new OnlineManager();
    public readonly ExternalMethods External = new ExternalMethods();
    public readonly IGeneratedVisualizationInstance Instance;
    public readonly Visualisation Visu;
    public IGlobalContext Context { get { return Instance.GlobalContext; } }
    public __GlobalContext Global { get { return (__GlobalContext)Instance.GlobalContext; } }
    IVisuGeneratedAssemblyObjectFactory Factory { get { return (IVisuGeneratedAssemblyObjectFactory)Access.ObjectFactory; } }

    public Host()
    {
        // Set before the instance is created, so that the external methods already reach the
        // online manager.
        External.Online = Online;
        Instance = Access.CreateVisualizationInstance(new Dictionary<string, object>
        {
            ["VisuSettingsMgr"] = Settings, ["RequiredExternalMethods"] = External, ["OnlineManager"] = Online,
        });
        Visu = new Visualisation("Main", "Test", 400, 300, Factory);
        // Texts on the Main screen are translated through the instance's own dynamic text
        // translator.
        Visu.Translator = ((IVisuGlobalContextAccess)Context).GetDynamicTextTranslator();
    }

    public IVisualElementIEC Place(string type, short x, short y, short width, short height, Hashtable values = null)
    {
        // Index Elements.Count appends, so elements are numbered in the order they are placed.
        IVisualElementIEC element = Make(type, x, y, width, height, values);
        Visu.Add((short)Visu.Elements.Count, element);
        return element;
    }

    /// <summary>An element made and configured but not placed: a group's child or an element of another screen.</summary>
    public IVisualElementIEC Make(string type, short x, short y, short width, short height, Hashtable values = null)
    {
        // The caller's table is changed in place: any position or size keys it held are
        // overwritten with these arguments.
        values = values ?? new Hashtable();
        values[KeyLeft] = (int)x; values[KeyTop] = (int)y; values[KeyWidth] = (int)width; values[KeyHeight] = (int)height;
        // Multiple-usage and animation instances are created from the values before the values
        // themselves are set.
        IVisualElementIEC element = Access.ElementFactory.CreateElement(type, Context);
        var generic = (IVisualElementIECGenericAccess)element;
        generic.CreateMultipleUsageInstances(values, Context);
        generic.CreateAnimationInstances(values, Context);
        generic.SetValuesGeneric(values);
        return element;
    }

    /// <summary>Registers the screen (Visu unless given) and numbers its elements, shows the screen on the client, then runs one cycle (which creates the client).</summary>
    public void Start(Visualisation screen = null)
    {
        screen = screen ?? Visu;
        Instance.VisuManager.RegisterVisu(screen, Context);
        // Numbering starts at 0 and covers only the elements the screen holds at this point.
        Global.Visu_FctAssignElemNumbers(screen.Elements.ToArray(), screen.Elements.Count, 0, Context);
        // The value 2071 split low byte first, two zero words, then the screen name one character
        // per word and a closing 0.
        var data = new List<short> { 2071 & 255, 2071 >> 8, 0, 0 };
        foreach (char c in screen.Name) data.Add((short)c);
        data.Add(0);
        Post(522, 0, 0, data.ToArray());
        Instance.CyclicCall();
    }

    /// <summary>Hands the last paint commands back, as a host does once it has read them, and runs the next cycle.</summary>
    public void Cycle()
    {
        // The paint commands are released before the next cycle, so each cycle's output can be
        // read on its own.
        Instance.PaintResult.ReleasePaintInformation();
        Instance.CyclicCall();
    }

    public void Post(long kind, short x, short y, short[] data = null)
    {
        IVisuStructPoint point = Factory.CreateIVisuStructPoint(x, y, Context);
        data = data ?? new short[0];
        // Apart from event 522, x goes into the high 16 bits and y into the low 16 bits, for
        // example (30, 30) gives 30 << 16 | 30 = 1966110. The ushort casts stop a negative
        // coordinate from sign-extending into the other half. With x at 0, the time is just y,
        // which is how key codes are passed in.
        long time = kind == 522 ? 0 : ((long)(ushort)x << 16) | (ushort)y;
        // The event's rectangle is a single point, with both corners at (x, y).
        Instance.EventQueue.PostEvent(kind, time, 0, 0, Factory.CreateIVisuStructSimpleRectangle(point, point, Context), data, data.Length, Context);
    }

    public void Click(short x, short y)
    {
        // 515 presses and 516 releases, each followed by its own cycle, so the element sees the
        // press before the release.
        Post(515, x, y);
        Cycle();
        Post(516, x, y);
        Cycle();
    }
}
