// Stand-in for the host's trace manager: the IComplexElementCall that the runtime trace
// (visufbelemruntimetrace) and the trend (visufbelemtrend) reach under key 4036688549. Each cycle
// it records the named online variables with a time stamp (microseconds), and it answers the call
// types the elements make: it builds the element's plot from the library's own plot objects and
// helpers (object factory), hands out the recorded span, the window's axis ranges, the values at
// a time and the channels, starts, stops and resets the recording, and saves or loads it as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;

namespace HostStandIn
{
    public class TraceManager : IComplexElementCall, ITraceMgrPacket
    {
        public const int Capacity = 1000;
        public readonly TraceVariable[] Variables;
        public readonly List<long> Times = new List<long>();
        public readonly List<float[]> Samples = new List<float[]>();
        public bool Running = true;
        /// <summary>The host's clock in microseconds; Record moves it on by Step, one task cycle.</summary>
        public long Now, Step = 100000;
        readonly OnlineManager online;
        readonly IGeneratedAssemblyObjectFactory factory;
        readonly Dictionary<IVisualElementIEC, View> views = new Dictionary<IVisualElementIEC, View>();

        /// <summary>One element's plot: its data per variable and the axis settings its scaler reads.</summary>
        class View
        {
            public IVisuFbFPlot Plot;
            public IVisuTracePlotData[] Data;
            public AxisSettings X = new AxisSettings(), Y = new AxisSettings();
            public IVisuStructElementCallParamTrace5 Trend;
            /// <summary>The trend counts in microseconds, the runtime trace in milliseconds.</summary>
            public long Unit { get { return Trend != null ? 1 : 1000; } }
        }

        public TraceManager(OnlineManager online, IGeneratedAssemblyObjectFactory factory, params string[] variables)
        {
            this.online = online;
            this.factory = factory;
            Variables = variables.Select((name, i) => new TraceVariable(name, i)).ToArray();
        }

        /// <summary>One task cycle: the clock moves on and, while running, the variables are recorded.</summary>
        public void Record()
        {
            Now += Step;
            if (!Running) return;
            OnlineVariable v;
            Add(Now, Variables.Select(t => online.Variables.TryGetValue(t.Name, out v) ? (float)v.GetValueAsDouble(null) : 0f).ToArray());
        }

        void Add(long time, float[] values)
        {
            Times.Add(time);
            Samples.Add(values);
        }

        /// <summary>Writes the samples first..last into the view's plot data, slot by slot.</summary>
        void Fill(View view, int first, int last, IGlobalContext context)
        {
            first = Math.Max(first, 0);
            foreach (IVisuTracePlotData data in view.Data)
            {
                data.Reset(false, false, context);
                data.Initialize(Capacity, context);
            }
            for (int s = first; s <= last; s++)
                for (int i = 0; i < Variables.Length; i++)
                {
                    view.Data[i].SetTimestamp(s - first, (float)(Times[s] / view.Unit), context);
                    view.Data[i].SetYValue(s - first, Samples[s][i], context);
                }
            if (last >= first)
                foreach (IVisuTracePlotData data in view.Data) data.SetLastUsedIndex(last - first, context);
        }

        /// <summary>Index of the last sample at or before time, -1 when there is none.</summary>
        int SampleAt(long time)
        {
            int at = Times.BinarySearch(time);
            return at >= 0 ? at : ~at - 1;
        }

        public long GetPacketFlags(IGlobalContext GlobalContext) { return 0; }

        public bool ElementCall(IVisualElementIEC element, IVisualisationIEC visualisation, object callParam, IGlobalContext GlobalContext)
        {
            var p = callParam as IVisuStructElementCallParamTrace2;
            if (p == null) return false;
            View view;
            short call = p.Get_icalltype();
            if (call == 1)
            {
                views[element] = view = new View { Trend = callParam as IVisuStructElementCallParamTrace5 };
                StartUp(element, view, p, GlobalContext);
                return true;
            }
            if (!views.TryGetValue(element, out view)) return false;
            var trend = view.Trend;
            long first = Times.Count > 0 ? Times[0] : 0, last = Times.Count > 0 ? Times[Times.Count - 1] : 0;
            int n = Variables.Length, index = (int)p.Get_dwvariableindex(), sample;
            switch (call)
            {
                case 12:
                    // Each cycle: the recorded span; a trend waiting for it (1, 5) goes on (2, 6).
                    if (trend != null)
                    {
                        trend.Set_liabspacketstarttime(0);
                        trend.Set_litimestampfrom(first);
                        trend.Set_litimestampto(last);
                        trend.Set_icountdatapoints((short)Math.Min(Times.Count, short.MaxValue));
                        short state = trend.Get_ecomplexelementcallstate();
                        if (state == 1 || state == 5) trend.Set_ecomplexelementcallstate((short)(state + 1));
                    }
                    else
                    {
                        // The runtime trace shows the whole recording; 4 is the state the element
                        // takes for a stopped trace whose data stays for the cursor.
                        p.Set_dwmintimestamp(first / 1000);
                        p.Set_dwmaxtimestamp(last / 1000);
                        p.Set_uditracestate(Running ? 0 : 4);
                        Fill(view, 0, Times.Count - 1, GlobalContext);
                        ((IGeneratedTraceAssemblyObjectFactory4)factory).CreateIVisuFbOnlineHelper(GlobalContext)
                            .UpdatePlotScales(view.X, view.X, -1, view.Data, (short)n, view.Plot, GlobalContext);
                    }
                    return true;
                case 0:
                    if (trend == null) { p.Set_dwtimestamp(0); return true; }
                    // Fetch a window (3 -> 4, 7 -> 8): the time axis and every plot get its range.
                    long from = trend.Get_liabspacketstarttime() + trend.Get_litimestampfrom(), to = trend.Get_liabspacketstarttime() + trend.Get_litimestampto();
                    Fill(view, SampleAt(from), Math.Min(SampleAt(to) + 1, Times.Count - 1), GlobalContext);
                    ((IGeneratedTraceAssemblyObjectFactory4)factory).CreateIVisuFbOnlineHelper2(GlobalContext)
                        .UpdateTrendPlotScales(from, to, view.X, view.Plot, GlobalContext);
                    short fetch = trend.Get_ecomplexelementcallstate();
                    if (fetch == 3 || fetch == 7) trend.Set_ecomplexelementcallstate((short)(fetch + 1));
                    return true;
                case 10:
                case 11:
                    // Values at the cursor (10) and the channels with a value there (11).
                    if (trend == null) return false;
                    sample = SampleAt(trend.Get_liabspacketstarttime() + (call == 10 ? trend.Get_litimestamp() : trend.Get_litimestampto()));
                    trend.Set_paitftracemgrvariables(Variables);
                    trend.Set_icountvariables((short)n);
                    trend.Set_parvalues(Enumerable.Range(0, n).Select(i => sample < 0 ? float.NaN : Samples[sample][i]).ToArray());
                    trend.Set_paxrelevantvariables(Enumerable.Repeat(sample >= 0, n).ToArray());
                    return true;
                case 14:
                    p.Set_xvariablevisible(index < n);
                    return index < n;
                case 2:
                case 3:
                    // The name (2) or the value at the trace's time stamp in ms (3) as text.
                    if (index >= n) return false;
                    sample = SampleAt(p.Get_dwtimestamp() * 1000);
                    string text = call == 2 ? Variables[index].Name : sample < 0 ? "" : Samples[sample][index].ToString(CultureInfo.InvariantCulture);
                    p.Set_svalue(text.ToCharArray());
                    return true;
                case 4: Running = true; return true;
                case 5: Running = false; return true;
                case 6: Clear(GlobalContext); return true;
                case 7:
                    File.WriteAllLines(p.Get_sfilename(), new[] { "time;" + string.Join(";", Variables.Select(v => v.Name)) }
                        .Concat(Times.Select((t, i) => t + ";" + string.Join(";", Samples[i].Select(x => x.ToString(CultureInfo.InvariantCulture))))));
                    return true;
                case 8:
                    Clear(GlobalContext);
                    foreach (string line in File.ReadLines(p.Get_sfilename()).Skip(1))
                    {
                        string[] w = line.Split(';');
                        Add(long.Parse(w[0], CultureInfo.InvariantCulture), w.Skip(1).Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray());
                    }
                    return true;
            }
            return true;
        }

        void Clear(IGlobalContext context)
        {
            Times.Clear();
            Samples.Clear();
            foreach (View view in views.Values) Fill(view, 0, -1, context);
        }

        /// <summary>Start-up: the element's plot gets one plot, axis and diagram per variable, drawn from its data.</summary>
        void StartUp(IVisualElementIEC element, View view, IVisuStructElementCallParamTrace2 p, IGlobalContext context)
        {
            int n = Variables.Length;
            var traceFactory = (IGeneratedTraceAssemblyObjectFactory4)factory;
            IVisuFbConfigurationHelper helper = p.Get_itfvisufbconfigurationhelper();
            object[] plots = factory.CreateArray("VisuFbPlot", n, context), axes = factory.CreateArray("VisuFbPlotAxis", n, context),
                diagrams = factory.CreateArray("VisuFbPlotDiagram", n, context);
            view.Plot = (IVisuFbFPlot)((IGenericGetterProvider)element).GetValueGeneric("m_fplot");
            view.Data = new IVisuTracePlotData[n];
            view.Plot.BeginUpdate(context);
            view.Plot.ChangeScaler(traceFactory.CreateIAxisScaler(view.X, view.Y, context), context);
            for (int i = 0; i < n; i++)
            {
                view.Data[i] = traceFactory.CreateIVisuTracePlotData(context);
                IVisuStructPlotConfig config = helper.FillVisuStructPlotConfig(Variables[i], context);
                config.Set_m_plotdata((IPlotData)view.Data[i]);
                view.Plot.AddPlot((IPlotAxis)axes[i], (IPlotDiagram)diagrams[i], (IPlot)plots[i], config, context);
            }
            view.Plot.EndUpdate(context);
            ((IGenericSetterProvider)element).SetValueGeneric("m_ntracevarinfos", n);
            if (view.Trend != null)
            {
                view.Trend.Set_itftracemgrpacket(this);
                view.Trend.Set_paitftracemgrvariables(Variables);
                view.Trend.Set_icountvariables((short)n);
            }
            Fill(view, 0, view.Trend == null ? Times.Count - 1 : -1, context);
        }
    }

    /// <summary>A recorded variable as the elements and the legend read it: name, colour and line.</summary>
    public class TraceVariable : ITraceMgrVariable, ITraceMgrVariable2
    {
        static readonly int[] Colours = { unchecked((int)0xFFFF0000), unchecked((int)0xFF0000FF), unchecked((int)0xFF008000), unchecked((int)0xFFFF8000) };
        public readonly string Name;
        readonly int colour;

        public TraceVariable(string name, int index) { Name = name; colour = Colours[index % Colours.Length]; }

        public string GetVariableName(IGlobalContext GlobalContext) { return Name; }
        public int GetGraphColor(IGlobalContext GlobalContext) { return colour; }
        /// <summary>8: a line through the points without markers (0 would draw nothing).</summary>
        public short GetGraphType(IGlobalContext GlobalContext) { return 8; }
        public int GetMinColor(IGlobalContext GlobalContext) { return colour; }
        public int GetMaxColor(IGlobalContext GlobalContext) { return colour; }
        public float GetMinWarningArea(IGlobalContext GlobalContext) { return 0; }
        public float GetMaxWarningArea(IGlobalContext GlobalContext) { return 0; }
        public bool IsActivateMinWarning(IGlobalContext GlobalContext) { return false; }
        public bool IsActivateMaxWarning(IGlobalContext GlobalContext) { return false; }
    }

    /// <summary>
    /// Axis settings that the library's scaler reads and its helpers write: mode 0 fits the axis
    /// to the data, the range is held as the helpers set it.
    /// </summary>
    public class AxisSettings : IAxisSettings
    {
        public float Min, Max = 1, Range = 1;
        public int Mode;

        public long GetColor(IGlobalContext GlobalContext) { return 0xFF000000; }
        public long GetGridColor(IGlobalContext GlobalContext) { return 0xFFC0C0C0; }
        public char[] GetDescription(IGlobalContext GlobalContext) { return new char[0]; }
        public IFontDesc GetFont(IGlobalContext GlobalContext) { return null; }
        public float GetMinVal(IGlobalContext GlobalContext) { return Min; }
        public float GetMaxVal(IGlobalContext GlobalContext) { return Max; }
        public float GetRange(IGlobalContext GlobalContext) { return Range; }
        public int GetMode(IGlobalContext GlobalContext) { return Mode; }
        public float GetTickMarkFixedDistance(IGlobalContext GlobalContext) { return 0; }
        public long GetTickMarkFixedSubdivisions(IGlobalContext GlobalContext) { return 0; }
        public bool IsDrawDescription(IGlobalContext GlobalContext) { return false; }
        public bool IsDrawGrid(IGlobalContext GlobalContext) { return false; }
        public bool IsTickMarkFixedSpacing(IGlobalContext GlobalContext) { return false; }
        public void SetMinVal(float value, IGlobalContext GlobalContext) { Min = value; }
        public void SetMaxVal(float value, IGlobalContext GlobalContext) { Max = value; }
        public void SetRange(float value, IGlobalContext GlobalContext) { Range = value; }
    }
}
