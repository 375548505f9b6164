/*
 * Creates visualisation instances. The class returns three factory or lookup objects created once
 * per AssemblyAccess. CreateVisualizationInstance checks a dictionary of named parameters, then
 * wires the settings manager, external methods, online manager and an optional style into a fresh
 * __VisualizationInstanceClass.
 */
using System.Collections.Generic;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.IntegratedVisu;
using PELTELOR.ElreVia.ConvertedIECCode;

namespace PELTELOR.ElreVia.VisuGenerated
{
    public class AssemblyAccess : PELTELOR.ElreVia.ConvertedIECCode.IGeneratedAssemblyAccess, IVisuGeneratedAssemblyAccess
    {

        /// <summary>
        /// Created when the AssemblyAccess is constructed and never reassigned here, so each
        /// property returns the same object on every call.
        /// </summary>
        private PELTELOR.ElreVia.ConvertedIECCode.IGeneratedAssemblyObjectFactory _objectFactory = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess.__PublicObjectFactory();
        private PELTELOR.ElreVia.ConvertedIECCode.IEnumValueLookup _enumValueLookup = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess.__EnumValueLookup();
        private IGeneratedElementObjectFactory _elementFactory = new PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess.__VisuElementFactory();

        public IGeneratedElementObjectFactory ElementFactory { get { return _elementFactory; } }

        public IGeneratedAssemblyObjectFactory ObjectFactory
        {
            get { return _objectFactory; }
        }

        public IEnumValueLookup EnumValueLookup
        {
            get { return _enumValueLookup; }
        }

        /// <summary>
        /// Each required key is looked up, null-checked and cast before the next key is read. With
        /// VisuSettingsMgr and RequiredExternalMethods present but no OnlineManager, it throws
        /// MissingNamedParameterException naming OnlineManager. A wrong type under any key fails
        /// its cast with InvalidCastException, and a null dictionary throws at the first
        /// TryGetValue.
        /// </summary>
        public IGeneratedVisualizationInstance CreateVisualizationInstance(System.Collections.Generic.Dictionary<string, object> dictParams)
        {
            object obj;
            //required parameters
            if (!dictParams.TryGetValue("VisuSettingsMgr", out obj))
                throw new MissingNamedParameterException("VisuSettingsMgr");
            if (obj == null)
                throw new NamedParameterNullException("VisuSettingsMgr");
            IVisuSettingsMgr visuSettings = (IVisuSettingsMgr)obj;
			
            if (!dictParams.TryGetValue("RequiredExternalMethods", out obj))
                throw new MissingNamedParameterException("RequiredExternalMethods");
            if (obj == null)
                throw new NamedParameterNullException("RequiredExternalMethods");
            IRequiredExternalMethods externalMethods = (IRequiredExternalMethods)obj;

            if (!dictParams.TryGetValue("OnlineManager", out obj))
                throw new MissingNamedParameterException("OnlineManager");
            if (obj == null)
                throw new NamedParameterNullException("OnlineManager");
            IVisuOnlineManager onlineManager = (IVisuOnlineManager)obj;

            //optional parameters
            IVisualizationStyle visuStyle = null;
            // A VisuStyles key that holds null leaves visuStyle null, because casting null to an
            // interface succeeds, and the style is then not set.
            if (dictParams.TryGetValue("VisuStyles", out obj))
                visuStyle = (IVisualizationStyle)obj;

            // Each call creates its own instance.
            IntegratedVisu.__Generated.__PublicAccess.__VisualizationInstanceClass visuGlobalContext = new IntegratedVisu.__Generated.__PublicAccess.__VisualizationInstanceClass();

            visuGlobalContext._globalContext.Visuelembase.Clients.SettingsManager = visuSettings;
            visuGlobalContext._externalMethods = externalMethods;
            visuGlobalContext._globalContext.Visuelembase.Runtime.OnlineManager = onlineManager;
            
            // Only a supplied style replaces Style; otherwise the instance keeps the value it
            // already holds.
            if (visuStyle != null)
                visuGlobalContext._globalContext.Visuelembase.Clients.Style = visuStyle;

            return visuGlobalContext;
        }
    }
}
