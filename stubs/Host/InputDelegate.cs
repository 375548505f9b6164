// Stand-in for the input delegate (IInputDelegate) that the host's generated code hands to the input
// configuration of one element (the library's VisuFbInput, element key 2831247615). It holds the
// element's input actions and runs them as that code does: the library's complex inputs (toggle and
// tap, from ObjectFactory.CreateComplexInput) through ExecuteGeneric on press, release, enter and
// leave; on a click, the client's edit box opened on a variable with its min and max, and a dialog
// screen opened or closed through the library's dialog manager.
using System.Collections;
using System.Collections.Generic;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuGenerated;

namespace HostStandIn
{
    public class InputDelegate : IInputDelegate
    {
        public readonly IVisualElementIEC Element;
        /// <summary>The input configuration to set on the element under key 2831247615.</summary>
        public readonly IVisuFbInputBase2 Input;
        public readonly List<IComplexInputGenericAccess> ComplexInputs = new List<IComplexInputGenericAccess>();
        /// <summary>The variable a typed value is written to, and its min and max (null: none).</summary>
        public string WriteVariable, WriteMin, WriteMax;
        public IVisualisationDialogIEC DialogToOpen, DialogToClose;
        private readonly IVisuGeneratedAssemblyObjectFactory _factory;
        private readonly IVisuManagerBase _visuManager;
        private readonly IGlobalContext _context;

        public InputDelegate(IVisualElementIEC element, IVisuGeneratedAssemblyObjectFactory factory, IVisuManagerBase visuManager, IGlobalContext context)
        {
            Element = element;
            _factory = factory;
            _visuManager = visuManager;
            _context = context;
            Input = factory.CreateIVisuFbInputBase2(context);
            Input.SetInputDelegate(this, context);
        }

        /// <summary>"visu_toggleinput" or "visu_tapinput", bound to a variable by name (key 1186196937).</summary>
        public void AddComplexInput(string type, string variable)
        {
            IComplexInputGenericAccess input = _factory.CreateComplexInput(type, _context);
            input.SetValuesGeneric(new Hashtable { [1186196937L] = variable });
            ComplexInputs.Add(input);
        }

        private void Run(string method, IVisuStructClientData clientData, IVisuStructPoint point)
        {
            Hashtable parameters = new Hashtable { ["ptmouse"] = point, ["iveowning"] = Element, ["pclientdata"] = clientData };
            foreach (IComplexInputGenericAccess input in ComplexInputs) input.ExecuteGeneric(method, parameters, _context);
        }

        public void ExecuteMouseDown(IVisuStructClientData clientData, IVisuStructPoint point, int elementId) { Run("onmousedown", clientData, point); }

        public void ExecuteMouseUp(IVisuStructClientData clientData, IVisuStructPoint point, int elementId) { Run("onmouseup", clientData, point); }

        public void ExecuteMouseEnter(IVisuStructClientData clientData, int elementId) { Run("onmouseenter", clientData, null); }

        public void ExecuteMouseLeave(IVisuStructClientData clientData, int elementId) { Run("onmouseleave", clientData, null); }

        public void ExecuteMouseMove(IVisuStructClientData clientData, IVisuStructPoint point, int elementId) { }

        public void ExecuteMouseDblClick(IVisuStructClientData clientData, IVisuStructPoint point, int elementId) { }

        public void ExecuteLooseCapture(int elementId) { }

        public void ExecuteDialogClosed(int elementId) { }

        /// <summary>A click opens the edit box on the variable, then opens or closes the dialog.</summary>
        public void ExecuteMouseClick(IVisuStructClientData clientData, IVisuStructPoint point, int elementId)
        {
            if (WriteVariable != null)
            {
                IVisu_EditboxInput editbox = clientData.Get_inputdata().Get_editboxinput();
                editbox.SetVariables(Element, WriteVariable, WriteMin, WriteMax, _context);
                editbox.RefreshElementText(Element, 0, _context);
            }
            if (DialogToOpen != null) _visuManager.GetDialogManagerBase(_context).OpenDialog(DialogToOpen, clientData, true, null, _context);
            if (DialogToClose != null) _visuManager.GetDialogManagerBase(_context).CloseDialog(DialogToClose, clientData, _context);
        }

        /// <summary>0, the default info, for an element without input actions; 1 when it has some.</summary>
        public long GetElementInfo(IVisuStructClientData clientData, int elementId)
        {
            return ComplexInputs.Count > 0 || WriteVariable != null || DialogToOpen != null || DialogToClose != null ? 1 : 0;
        }
    }
}
