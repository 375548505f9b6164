// Stand-in for one visualization (screen) of the host (IVisualisationIEC): it holds the elements
// placed on the screen with their ids, its name, namespace and size, and passes the element calls
// of the screen on to each of its elements in order. Any screen can be opened as a dialog
// (IVisualisationDialogIEC): it then holds the dialog interface it is handed and reports its result.
using System.Collections.Generic;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;

namespace HostStandIn
{
    public class Visualisation : IVisualisationIEC, IVisualisationDialogIEC
    {
        public string Name;
        public string Namespace;
        public short Width;
        public short Height;
        public readonly List<IVisualElementIEC> Elements = new List<IVisualElementIEC>();
        public readonly List<short> ElementIds = new List<short>();
        public IVisuTextTranslator Translator;
        public long VisuFlags;
        public IDialogInterface DialogInterface;
        public short DialogResult;
        private readonly IVisuGeneratedAssemblyObjectFactory _factory;
        private IVisuStructClientData _clientData;

        public Visualisation(string name, string nameSpace, short width, short height, IVisuGeneratedAssemblyObjectFactory factory)
        {
            Name = name;
            Namespace = nameSpace;
            Width = width;
            Height = height;
            _factory = factory;
        }

        public void Add(short id, IVisualElementIEC element)
        {
            ElementIds.Add(id);
            Elements.Add(element);
        }

        public string GetName(bool fullName, IGlobalContext GlobalContext) { return fullName && !string.IsNullOrEmpty(Namespace) ? Namespace + "." + Name : Name; }

        public string GetNamespace(IGlobalContext GlobalContext) { return Namespace; }

        public IVisuStructPoint GetSize(IGlobalContext GlobalContext) { return _factory.CreateIVisuStructPoint(Width, Height, GlobalContext); }

        public IVisualElementIEC[] GetElementArray(ShortWrapper count, IGlobalContext GlobalContext)
        {
            count.value = (short)Elements.Count;
            return Elements.ToArray();
        }

        public short[] GetElementIdArray(ShortWrapper count, IGlobalContext GlobalContext)
        {
            count.value = (short)ElementIds.Count;
            return ElementIds.ToArray();
        }

        public IVisuTextTranslator GetTranslator(IGlobalContext GlobalContext) { return Translator; }

        public void SetVisuFlagsInternal(long flags, long mask, IGlobalContext GlobalContext) { VisuFlags = (VisuFlags & ~mask) | (flags & mask); }

        public bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext)
        {
            bool result = true;
            foreach (IVisualElementIEC element in Elements) result &= element.Initialize(this, GlobalContext);
            return result;
        }

        public bool SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext)
        {
            _clientData = clientData;
            bool result = true;
            foreach (IVisualElementIEC element in Elements) result &= element.SetClientData(clientData, GlobalContext);
            return result;
        }

        public IVisuStructClientData GetClientData(IGlobalContext GlobalContext) { return _clientData; }

        public bool SetStaticState(IGlobalContext GlobalContext)
        {
            foreach (IVisualElementIEC element in Elements) element.SetStaticState(GlobalContext);
            return true;
        }

        public bool Update(IGlobalContext GlobalContext)
        {
            bool changed = false;
            foreach (IVisualElementIEC element in Elements) changed |= element.Update(GlobalContext);
            return changed;
        }

        public bool Paint(long flags, IGlobalContext GlobalContext)
        {
            bool result = true;
            foreach (IVisualElementIEC element in Elements) result &= element.Paint(flags, GlobalContext);
            return result;
        }

        /// <summary>The topmost element (the last placed) that holds the point gets the event first.</summary>
        public bool HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext)
        {
            for (int index = Elements.Count - 1; index >= 0; index--)
                if (Elements[index].HandleInput(visuEvent, GlobalContext)) return true;
            return false;
        }

        public bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext)
        {
            foreach (IVisualElementIEC element in Elements)
                if (element.ContainsPoint(point, GlobalContext)) return true;
            return false;
        }

        public bool GetUpdateRects(short clientId, IGlobalContext GlobalContext)
        {
            bool result = false;
            foreach (IVisualElementIEC element in Elements) result |= element.GetUpdateRects(clientId, GlobalContext);
            return result;
        }

        public short ElementInfo(IVisu_StructElementInfo elementInfo, IGlobalContext GlobalContext) { return 0; }

        public IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext)
        {
            return _factory.CreateIVisuStructSimpleRectangle(_factory.CreateIVisuStructPoint(0, 0, GlobalContext), GetSize(GlobalContext), GlobalContext);
        }

        public char[] GetText(IGlobalContext GlobalContext) { return new char[1]; }

        public char[] GetTooltip(IGlobalContext GlobalContext) { return new char[1]; }

        public bool GetTextProperties(IVisuStructFont font, LongWrapper alignmentFlags, LongWrapper flags, IGlobalContext GlobalContext) { return false; }

        public bool Destruct(IGlobalContext GlobalContext)
        {
            foreach (IVisualElementIEC element in Elements) element.Destruct(GlobalContext);
            return true;
        }

        public int GetDialogInterfaceSize(IGlobalContext GlobalContext) { return 0; }

        public void GetDialogInterface(IDialogInterface dialogInterface, IGlobalContext GlobalContext) { }

        public void SetDialogInterface(IDialogInterface dialogInterface, IGlobalContext GlobalContext) { DialogInterface = dialogInterface; }

        public short GetResult(IGlobalContext GlobalContext) { return DialogResult; }
    }
}
