// Stand-in for one visualization (screen) of the host (IVisualisationIEC): it holds the elements
// placed on the screen with their ids, its name, namespace and size, and passes the element calls
// of the screen on to each of its elements in order. It answers the element-info requests as a
// screen does (the library's group shows how) and gives each element its own slot in the client's
// slot list, the screen itself taking the first.
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;

namespace HostStandIn
{
    public class Visualisation : IVisualisationIEC
    {
        public string Name;
        public string Namespace;
        public short Width;
        public short Height;
        public readonly List<IVisualElementIEC> Elements = new List<IVisualElementIEC>();
        public readonly List<short> ElementIds = new List<short>();
        public IVisuTextTranslator Translator;
        public long VisuFlags;
        private readonly IVisuGeneratedAssemblyObjectFactory _factory;
        private IVisuStructClientData _clientData;
        /// <summary>The slots each element reported for itself and its nested elements (at least one).</summary>
        private readonly List<long> _slotCounts = new List<long>();
        // The library's element-info request codes (ElementCodes): the slot count, the forwarded
        // requests (2, shown 5, 13), the element count; answered with Level0, else Level10.
        const short SlotCount = 1, Forward2 = 2, Shown = 5, Forward13 = 13, ElementCount = 11, Level0 = 0, Level10 = 10;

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

        /// <summary>The screen holds slot clientId; element i gets the slot after those of the elements before it.</summary>
        public bool GetUpdateRects(short clientId, IGlobalContext GlobalContext)
        {
            bool result = false;
            long slot = clientId + 1;
            for (int index = 0; index < Elements.Count; index++)
            {
                result |= Elements[index].GetUpdateRects((short)slot, GlobalContext);
                slot += index < _slotCounts.Count ? _slotCounts[index] : 1;
            }
            return result;
        }

        /// <summary>
        /// The library's StructElementInfo carries the request (RequestedInfo, Recursive, Param1);
        /// the host's interface declares no members, so its fields are read by name.
        /// </summary>
        public short ElementInfo(IVisu_StructElementInfo elementInfo, IGlobalContext GlobalContext)
        {
            dynamic info = elementInfo;
            short requested = info.RequestedInfo;
            if (requested == SlotCount)
            {
                // One slot for the screen and, asked recursively, those each element reports.
                long count = 1;
                bool recursive = info.Recursive;
                if (recursive) _slotCounts.Clear();
                foreach (IVisualElementIEC element in Elements)
                {
                    if (!recursive) break;
                    info.Param1 = 0L;
                    long own = element.ElementInfo(elementInfo, GlobalContext) == Level0 ? (long)info.Param1 : 0;
                    _slotCounts.Add(Math.Max(1, own));
                    count += own;
                }
                info.Param1 = count & 4294967295L;
                return Level0;
            }
            if (requested == ElementCount)
            {
                info.Param1 = (long)Elements.Count;
                return Level0;
            }
            if (requested == Forward2 || requested == Shown || requested == Forward13)
            {
                foreach (IVisualElementIEC element in Elements) element.ElementInfo(elementInfo, GlobalContext);
                return Level0;
            }
            return Level10;
        }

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
    }
}
