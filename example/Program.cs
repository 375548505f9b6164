// The host's part, and no more: reads a sample file that places elements on one screen and lists
// input events, starts the library through AssemblyAccess with the host stand-ins of stubs/Host,
// runs the cycle, posts the input into the instance's event queue, and prints the paint commands
// and the online variables that the input changed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using HostStandIn;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.VisuGenerated;

static class Program
{
    // The numeric keys that the elements' SetValuesGeneric reads for the position and size.
    const long KeyLeft = 1649127785, KeyTop = 357335551, KeyWidth = 2422045748, KeyHeight = 2134141914;

    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- <sample file>");
            return 2;
        }
        var settings = new SettingsManager();
        var online = new OnlineManager();
        var external = new ExternalMethods { Online = online };
        var access = new AssemblyAccess();
        var events = new List<string[]>();
        var lines = File.ReadAllLines(args[0]).Select(Split).Where(w => w.Length > 0).ToList();

        // The host's services are set up before the library starts.
        foreach (string[] w in lines)
        {
            switch (w[0])
            {
                case "setting": settings.Settings[w[1]] = Value(w[2]); break;
                case "variable": online.Define(w[1], Value(w[2]), TypeClass(w[2])); break;
                case "text": external.AddText(w[1].Trim('"'), w[2], w[3], w[4]); break;
            }
        }

        IGeneratedVisualizationInstance instance = access.CreateVisualizationInstance(new Dictionary<string, object>
        {
            ["VisuSettingsMgr"] = settings,
            ["RequiredExternalMethods"] = external,
            ["OnlineManager"] = online,
        });
        IGlobalContext context = instance.GlobalContext;
        var factory = (IVisuGeneratedAssemblyObjectFactory)access.ObjectFactory;
        var screens = new List<Visualisation>();
        Visualisation visu = null;
        string visuName = null;

        // Screens, objects and elements in file order, as the host's generated code makes them.
        foreach (string[] w in lines)
        {
            switch (w[0])
            {
                case "setting": case "variable": case "text": break;
                case "visu":
                case "screen":
                    visu = new Visualisation(w[1], "Example", short.Parse(w[2]), short.Parse(w[3]), factory);
                    visu.Translator = ((IVisuGlobalContextAccess)context).GetDynamicTextTranslator();
                    screens.Add(visu);
                    Named[w[1]] = visu;
                    if (w[0] == "visu") visuName = w[1];
                    break;
                case "object":
                    IGenericSetterProvider created = access.ObjectFactory.CreateInstance(w[2], context);
                    if (created == null) throw new InvalidDataException("unknown object type: " + w[2]);
                    foreach (string pair in w.Skip(3)) SetValue(created, pair);
                    Named[w[1]] = created;
                    break;
                case "make":
                    // A value that the application's own generated code builds from a library type
                    // that the object factory doesn't serve (a 3D path's data, a cam profile).
                    Type made = typeof(AssemblyAccess).Assembly.GetTypes().Single(t => t.FullName.EndsWith("." + w[2]));
                    object instanceOfType = Activator.CreateInstance(made, context);
                    foreach (string pair in w.Skip(3)) SetField(instanceOfType, pair);
                    Named[w[1]] = instanceOfType;
                    break;
                case "array":
                    object[] array = access.ObjectFactory.CreateArray(w[2], w.Length - 3, context);
                    if (array == null) throw new InvalidDataException("unknown array type: " + w[2]);
                    for (int i = 0; i < array.Length; i++)
                        foreach (string pair in Split(w[3 + i].Substring(1, w[3 + i].Length - 2))) SetValue((IGenericSetterProvider)array[i], pair);
                    Named[w[1]] = array;
                    break;
                case "tabledata": Named[w[1]] = new TableDataCall(online, w[2], int.Parse(w[3])); break;
                // A trace manager recording the named variables once a cycle (trace <name> <variable> ...).
                case "trace": Named[w[1]] = new TraceManager(online, access.ObjectFactory, w.Skip(2).ToArray()); break;
                case "element":
                case "child":
                    var values = new Hashtable { [KeyLeft] = Value(w[2]), [KeyTop] = Value(w[3]), [KeyWidth] = Value(w[4]), [KeyHeight] = Value(w[5]) };
                    string name = null;
                    foreach (string pair in w.Skip(6))
                    {
                        int eq = pair.IndexOf('=');
                        if (pair.StartsWith("name=")) name = pair.Substring(eq + 1);
                        else values[long.Parse(pair.Substring(0, eq))] = Value(pair.Substring(eq + 1));
                    }
                    IVisualElementIEC element = access.ElementFactory.CreateElement(w[1], context);
                    if (element == null) throw new InvalidDataException("unknown element type: " + w[1]);
                    var generic = (IVisualElementIECGenericAccess)element;
                    generic.CreateMultipleUsageInstances(values, context);
                    generic.CreateAnimationInstances(values, context);
                    generic.SetValuesGeneric(values);
                    if (name != null) Named[name] = element;
                    if (w[0] == "element") visu.Add((short)visu.Elements.Count, element);
                    Console.WriteLine($"{(w[0] == "element" ? "placed" : "made")} {w[1]} at {values[KeyLeft]},{values[KeyTop]} size {values[KeyWidth]}x{values[KeyHeight]}{(w[0] == "element" ? " on " + visu.Name : "")}");
                    break;
                case "input":
                    // The element's input configuration (key 2831247615) with the host's delegate
                    // holding its actions, each made through the library's factory.
                    var inputs = new InputDelegate((IVisualElementIEC)Named[w[1]], factory, instance.VisuManager, context);
                    foreach (string pair in w.Skip(2))
                    {
                        string key = pair.Substring(0, pair.IndexOf('='));
                        object action = Value(pair.Substring(key.Length + 1));
                        if (key == "toggle" || key == "tap") inputs.AddComplexInput("visu_" + key + "input", (string)action);
                        else if (key == "write") inputs.WriteVariable = (string)action;
                        else if (key == "min") inputs.WriteMin = Convert.ToString(action, CultureInfo.InvariantCulture);
                        else if (key == "max") inputs.WriteMax = Convert.ToString(action, CultureInfo.InvariantCulture);
                        else if (key == "open") inputs.DialogToOpen = (IVisualisationDialogIEC)action;
                        else if (key == "close") inputs.DialogToClose = (IVisualisationDialogIEC)action;
                        // A number key is a key of the last toggle or tap (a tap with 3779583253=TRUE stays pressed
                        // when the pointer leaves it, and is set again on coming back).
                        else if (char.IsDigit(key[0])) inputs.ComplexInputs.Last().SetValuesGeneric(new Hashtable { [long.Parse(key)] = action });
                        else throw new InvalidDataException("unknown input action: " + pair);
                    }
                    ((IVisualElementIECGenericAccess)Named[w[1]]).SetValuesGeneric(new Hashtable { [2831247615L] = inputs.Input });
                    break;
                case "alarm":
                    // alarm <manager> <id> <group> <class> "<message>" <variable> <op> <limit> [<priority>]: the
                    // host's alarm manager, made with its first alarm, for the alarm elements' key 3096880908.
                    if (!Named.ContainsKey(w[1])) Named[w[1]] = new AlarmManager(online, access.ObjectFactory);
                    ((AlarmManager)Named[w[1]]).Define(int.Parse(w[2]), w[3], w[4], (string)Value(w[5]), w[6], w[7], Convert.ToDouble(Value(w[8])), w.Length > 9 ? short.Parse(w[9]) : (short)0);
                    break;
                default: events.Add(w); break;
            }
        }
        foreach (Visualisation screen in screens) Register(instance, screen, context);
        // The client tells which screen it shows with a client-info message, as a remote client does.
        Post(instance, factory, context, new[] { "clientinfo", visuName });

        var before = online.Variables.ToDictionary(v => v.Key, v => OnlineVariable.Format(v.Value.Value));
        var last = new Dictionary<string, string>(before);
        var traces = Named.Values.OfType<TraceManager>().ToList();
        traces.ForEach(t => t.Record());
        // The first cycle counts the registered screens' slots and then creates the client with as
        // many, so the client is asked for only after it.
        Cycle(instance, factory, context, "first cycle");
        instance.CreateOrGetClient();

        foreach (string[] e in events)
        {
            // A controller that changes a variable between two cycles.
            string stored = null;
            if (e[0] == "set") { online.Variables[e[1]].Store(Value(e[2])); stored = OnlineVariable.Format(online.Variables[e[1]].Value); }
            else if (e[0] == "wait") System.Threading.Thread.Sleep(int.Parse(e[1]));
            // value <element name> <key>=<value> ...: the element gets new values, as the host's
            // code hands an element the current values of the variables bound to it.
            else if (e[0] == "value") ((IVisualElementIECGenericAccess)Named[e[1]]).SetValuesGeneric(new Hashtable(e.Skip(2).ToDictionary(p => (object)long.Parse(p.Substring(0, p.IndexOf('='))), p => Value(p.Substring(p.IndexOf('=') + 1)))));
            else Post(instance, factory, context, e);
            traces.ForEach(t => t.Record());
            Cycle(instance, factory, context, string.Join(" ", e));
            // Variables that this step changed, as the controller sees them.
            foreach (var v in online.Variables)
            {
                string now = OnlineVariable.Format(v.Value.Value), was;
                if (last.TryGetValue(v.Key, out was) && was != now) Console.WriteLine($"  variable {v.Key}: {was} -> {now}");
                last[v.Key] = now;
            }
            // A variable that the step set and the cycle changed again (a request flag reset by its element).
            if (stored != null && stored != last[e[1]]) Console.WriteLine($"  variable {e[1]}: {stored} -> {last[e[1]]} (set, then changed in the cycle)");
        }

        Console.WriteLine("changed variables:");
        foreach (var v in online.Variables)
        {
            string now = OnlineVariable.Format(v.Value.Value);
            if (before[v.Key] != now) Console.WriteLine($"  {v.Key}: {before[v.Key]} -> {now}");
        }
        return 0;
    }

    /// <summary>
    /// Registers a screen with the VisuManager and numbers its elements from 0, as the host does
    /// after registering each screen, so that the elements' input actions are asked.
    /// </summary>
    static void Register(IGeneratedVisualizationInstance instance, Visualisation visu, IGlobalContext context)
    {
        instance.VisuManager.RegisterVisu(visu, context);
        ((__GlobalContext)context).Visu_FctAssignElemNumbers(visu.Elements.ToArray(), visu.Elements.Count, 0, context);
    }

    /// <summary>
    /// Runs one cycle and prints its paint commands. When they ask the client to measure texts,
    /// the sizes are posted (event 537) and one more cycle paints with them.
    /// </summary>
    static void Cycle(IGeneratedVisualizationInstance instance, IVisuGeneratedAssemblyObjectFactory factory, IGlobalContext context, string title)
    {
        instance.CyclicCall();
        short[] sizes = TextSizes(instance.PaintResult);
        PrintPaint(title, instance.PaintResult);
        if (sizes == null) return;
        Console.WriteLine($"  measured {sizes.Length / 4} texts: " + string.Join(" ", Enumerable.Range(0, sizes.Length / 4).Select(i => $"{sizes[4 * i] | sizes[4 * i + 1] << 8}x{sizes[4 * i + 2] | sizes[4 * i + 3] << 8}")));
        IVisuStructPoint point = factory.CreateIVisuStructPoint(0, 0, context);
        instance.EventQueue.PostEvent(537, 0, 0, 0, factory.CreateIVisuStructSimpleRectangle(point, point, context), sizes, sizes.Length, context);
        Cycle(instance, factory, context, "text sizes answered");
    }

    // The font height that the client draws with: that of the last font entry (command 6) it was sent.
    static short fontSize = 12;

    /// <summary>
    /// A text-measure request is a timestamp command (32) followed by the texts to measure, each
    /// a narrow (33) or wide (34) string drawn in the current font, and ends with the count (35).
    /// The answer is, per text, its width and height as two words (one byte a data word), computed
    /// from the text and its font as a client does: the font height, and per character a width of
    /// about half the height.
    /// </summary>
    static short[] TextSizes(IGeneratedPaintResult paint)
    {
        if (paint == null || paint.PaintInformation == null) return null;
        byte[] bytes = paint.PaintInformation;
        int used = Math.Min(paint.AvailableUsedBufferSize, bytes.Length), at = 0;
        List<short> sizes = null;
        while (at + 8 <= used)
        {
            int length = BitConverter.ToInt32(bytes, at);
            long code = BitConverter.ToUInt32(bytes, at + 4);
            if (code == 6) fontSize = BitConverter.ToInt16(bytes, at + 16);
            if (code == 32) sizes = new List<short>();
            if ((code == 33 || code == 34) && sizes != null)
            {
                int chars = BitConverter.ToUInt16(bytes, at + 8), height = fontSize;
                int width = (chars * height + 1) / 2;
                sizes.AddRange(new short[] { (short)(width & 255), (short)(width >> 8 & 255), (short)(height & 255), (short)(height >> 8 & 255) });
            }
            if (code == 35 && sizes != null) return sizes.ToArray();
            if (length < 8) break;
            at += length;
        }
        return null;
    }

    /// <summary>Event kinds as the library's handler constants name them.</summary>
    static void Post(IGeneratedVisualizationInstance instance, IVisuGeneratedAssemblyObjectFactory factory, IGlobalContext context, string[] e)
    {
        long kind, time = 0;
        short x = 0, y = 0;
        short[] data = new short[0];
        switch (e[0])
        {
            case "mousedown": kind = 515; x = short.Parse(e[1]); y = short.Parse(e[2]); break;
            case "mouseup": kind = 516; x = short.Parse(e[1]); y = short.Parse(e[2]); break;
            case "mousemove": kind = 514; x = short.Parse(e[1]); y = short.Parse(e[2]); break;
            // A key event carries its key code in time; a typed text ends an edit box input (EditboxResult)
            // as a terminated ANSI string, one byte a data word, committed with time 1.
            case "key": kind = 512; time = long.Parse(e[1]); break;
            // A typed character (CharInput) carries its code in time: char <c>, or char <code> (e.g. 13 for Enter).
            case "char": kind = 526; time = e[1].Length > 1 ? long.Parse(e[1]) : e[1][0]; break;
            case "type": kind = 527; time = 1; data = e[1].Trim('"').Select(c => (short)c).Concat(new short[] { 0 }).ToArray(); break;
            // The client's size (InputValue, time 0): left, top, right, bottom, each low byte first.
            case "clientsize": kind = 529; data = new[] { 0, 0, int.Parse(e[1]), int.Parse(e[2]) }.SelectMany(v => new[] { (short)(v & 255), (short)(v >> 8) }).ToArray(); break;
            case "clientinfo":
                // EventClientInfo with the command SetMainVisu (a dword, low byte first) and the
                // screen name as a terminated ANSI string, one byte a data word.
                kind = 522;
                data = new short[] { 2071 & 255, 2071 >> 8, 0, 0 }.Concat(e[1].Select(c => (short)c)).Concat(new short[] { 0 }).ToArray();
                break;
            default: throw new InvalidDataException("unknown line: " + string.Join(" ", e));
        }
        IVisuStructPoint point = factory.CreateIVisuStructPoint(x, y, context);
        IVisuStructSimpleRectangle rect = factory.CreateIVisuStructSimpleRectangle(point, point, context);
        // Pointer events carry their position packed into time: x in the high word, y in the low word.
        if (kind >= 514 && kind <= 516) time = ((long)(ushort)x << 16) | (ushort)y;
        instance.EventQueue.PostEvent(kind, time, 0, 0, rect, data, data.Length, context);
    }

    /// <summary>
    /// Paint commands as DrawingCommandWriter lays them out: a 4-byte length, a 4-byte command
    /// code and the data; the names are the VisuElementProxy methods that write each code.
    /// </summary>
    static readonly Dictionary<long, string> CommandNames = new Dictionary<long, string>
    {
        [1] = "WriteStateSlots", [2] = "WriteItemsAt", [3] = "WriteTextWithSize", [4] = "WriteElementLink",
        [5] = "WriteElementState", [6] = "WriteEntry", [7] = "WriteEntries/WriteRectWithFlag", [8] = "SetBounds",
        [9] = "WriteRect", [10] = "WriteSlotWithLabel", [11] = "WriteTextItems", [12] = "WriteSelection",
        [13] = "WriteItemHeader", [14] = "WriteNamedPoint", [15] = "WriteNamedEntry", [16] = "Activate",
        [17] = "SetStrings/WriteCommandString", [18] = "WriteIndex", [19] = "WriteFileDialog", [20] = "WriteTwoStrings",
        [21] = "OpenFileDialog", [23] = "WriteConditionalAction/WriteBranchWithSources", [24] = "SetValueAndExecute",
        [25] = "WriteSlotWithFlag/WriteLabelWithFlag", [26] = "WriteLabelBounds", [27] = "WriteFilterList",
        [28] = "WriteIdAndBounds", [29] = "WriteSizeAndId", [30] = "WriteDetailedRecord", [31] = "WriteRectangleSpec",
        [32] = "WriteTimestamp", [33] = "WriteString", [34] = "WriteWideString", [35] = "WriteSetpoint",
        [36] = "WriteTrigger", [37] = "WriteText", [41] = "WriteEmpty", [42] = "WriteAddress", [43] = "BeginSection",
        [44] = "WriteItemList",
    };

    static void PrintPaint(string title, IGeneratedPaintResult paint)
    {
        Console.WriteLine($"== {title}");
        if (paint == null) { Console.WriteLine("  no paint result"); return; }
        byte[] bytes = paint.PaintInformation ?? new byte[0];
        int used = Math.Min(paint.AvailableUsedBufferSize, bytes.Length);
        Console.WriteLine($"  {paint.AvailableCommandCount} commands, {used} bytes");
        int at = 0;
        while (at + 8 <= used)
        {
            int length = BitConverter.ToInt32(bytes, at);
            long code = BitConverter.ToUInt32(bytes, at + 4);
            string name;
            if (!CommandNames.TryGetValue(code, out name)) name = "command";
            int dataLength = Math.Max(0, Math.Min(length, used - at) - 8);
            Console.WriteLine($"  {name} ({code}): {Words(bytes, at + 8, dataLength)}{Text(code, bytes, at + 8, dataLength)}");
            if (length < 8) break;
            at += length;
        }
        paint.ReleasePaintInformation();
    }

    /// <summary>The data as the 16-bit words (points, sizes, flags) that the writer adds, low byte first.</summary>
    static string Words(byte[] bytes, int start, int count)
    {
        var words = new List<string>();
        for (int i = 0; i + 1 < count; i += 2) words.Add(BitConverter.ToInt16(bytes, start + i).ToString(CultureInfo.InvariantCulture));
        return string.Join(" ", words);
    }

    /// <summary>
    /// The texts among the data: ANSI texts follow their length word (names, fonts, labels), and
    /// text items carry four points, a flags dword and a character count before their UTF-16 text.
    /// </summary>
    static string Text(long code, byte[] bytes, int start, int count)
    {
        var texts = new List<string>();
        if (code == 11 && count >= 22)
            texts.Add(System.Text.Encoding.Unicode.GetString(bytes, start + 22, Math.Min(2 * BitConverter.ToUInt16(bytes, start + 20), count - 22)));
        else
            for (int at = 0; at + 2 < count; at += 2)
            {
                int length = BitConverter.ToUInt16(bytes, start + at);
                if (length < 3 || at + 2 + length > count) continue;
                bool printable = true;
                for (int k = 0; k < length && printable; k++) printable = bytes[start + at + 2 + k] >= 32 && bytes[start + at + 2 + k] < 127;
                if (!printable) continue;
                texts.Add(System.Text.Encoding.ASCII.GetString(bytes, start + at + 2, length));
                at += length & ~1;
            }
        return texts.Count == 0 ? "" : "  text \"" + string.Join("\" \"", texts) + "\"";
    }

    /// <summary>Objects, arrays, elements, screens and host objects by the name the sample file gives them.</summary>
    static readonly Dictionary<string, object> Named = new Dictionary<string, object>();

    /// <summary>An object's <key>=<value>, set through its SetValueGeneric as the host's generated code does.</summary>
    static void SetValue(IGenericSetterProvider target, string pair)
    {
        int eq = pair.IndexOf('=');
        target.SetValueGeneric(pair.Substring(0, eq), Value(pair.Substring(eq + 1)));
    }

    /// <summary>A <field>[.<field> ...]=<value> of a library object, converted to the field's type.</summary>
    static void SetField(object target, string pair)
    {
        int eq = pair.IndexOf('=');
        string[] path = pair.Substring(0, eq).Split('.');
        for (int i = 0; i < path.Length - 1; i++) target = target.GetType().GetField(path[i]).GetValue(target);
        System.Reflection.FieldInfo field = target.GetType().GetField(path[path.Length - 1]);
        object value = Value(pair.Substring(eq + 1));
        field.SetValue(target, value is IConvertible && !(value is string) ? Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture) : value);
    }

    static object Value(string text)
    {
        if (text.StartsWith("DT#")) return DateTime.ParseExact(text.Substring(3), "yyyy-MM-dd-HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        if (TypeClass(text) >= 0) return Convert.ChangeType(Value(text.Substring(text.IndexOf('#') + 1)), OnlineVariable.Types[TypeClass(text)], CultureInfo.InvariantCulture);
        if (text.Length >= 2 && text[0] == '"') return text.Substring(1, text.Length - 2);
        if (text.Length >= 2 && text[0] == '\'') return (text.Substring(1, text.Length - 2) + "\0").ToCharArray();
        if (text.StartsWith("@"))
        {
            object named;
            if (!Named.TryGetValue(text.Substring(1), out named)) throw new InvalidDataException("nothing is named " + text);
            return named;
        }
        if (text.StartsWith("[")) return List(Split(text.Substring(1, text.Length - 2)).Select(Value).ToArray());
        // A structure value: {<member>=<value> ...}.
        if (text.StartsWith("{")) return Split(text.Substring(1, text.Length - 2)).ToDictionary(p => p.Substring(0, p.IndexOf('=')), p => Value(p.Substring(p.IndexOf('=') + 1)));
        if (text == "TRUE" || text == "FALSE") return text == "TRUE";
        int i;
        if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
        long l;
        if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
        return double.Parse(text, CultureInfo.InvariantCulture);
    }

    /// <summary>The IEC type class that a typed literal <TYPE>#<value> (e.g. INT#7, REAL#1.5) names, -1 for an untyped value.</summary>
    static short TypeClass(string text)
    {
        int hash = text.IndexOf('#');
        return (short)(hash > 0 ? Array.IndexOf(OnlineVariable.TypeNames, text.Substring(0, hash)) : -1);
    }

    /// <summary>
    /// A list value as the element's key expects it: screens, elements, numbers (short) and texts
    /// as arrays of their interface or type; objects as an array of their common type.
    /// </summary>
    static object List(object[] items)
    {
        Type type = items.Length == 0 ? typeof(object) : items[0].GetType();
        if (items.Length > 0 && items.All(i => i is IVisualisationIEC)) type = typeof(IVisualisationIEC);
        else if (items.Length > 0 && items.All(i => i is IVisualElementIEC)) type = typeof(IVisualElementIEC);
        else if (items.Length > 0 && items.All(i => i is int || i is long || i is double)) type = typeof(short);
        else while (items.Any(i => !type.IsInstanceOfType(i))) type = type.BaseType;
        Array array = Array.CreateInstance(type, items.Length);
        for (int i = 0; i < items.Length; i++) array.SetValue(type == typeof(short) ? Convert.ToInt16(items[i]) : items[i], i);
        return array;
    }

    /// <summary>Words separated by blanks; "quoted text", [list] and {object} stay one word; # starts a comment.</summary>
    static string[] Split(string line)
    {
        var words = new List<string>();
        int i = 0;
        while (i < line.Length)
        {
            if (char.IsWhiteSpace(line[i])) { i++; continue; }
            if (line[i] == '#') break;
            int start = i;
            bool quoted = false;
            int depth = 0;
            while (i < line.Length && (quoted || depth > 0 || !char.IsWhiteSpace(line[i])))
            {
                if (line[i] == '"' || line[i] == '\'') quoted = !quoted;
                else if (!quoted && (line[i] == '[' || line[i] == '{')) depth++;
                else if (!quoted && (line[i] == ']' || line[i] == '}')) depth--;
                i++;
            }
            words.Add(line.Substring(start, i - start));
        }
        return words.ToArray();
    }
}
