// Stand-in for the host's visualization interfaces (elements, visualizations, clients, online variables, external methods): the host program loads this library and hands these in; only the members that src calls or implements.
using System;

namespace PELTELOR.ElreVia.VisuGenerated
{
    public class DoubleWrapper
    {
        public double value;
        public DoubleWrapper() { }
        public DoubleWrapper(double value) { this.value = value; }
    }

    public partial interface IAnyObject
    {
    }

    public partial interface IClientManager
    {
    }

    public partial interface IClientManager2
    {
    }

    public partial interface IClientManagerListener
    {
    }

    public partial interface IComplexElementCall
    {
    }

    public partial interface IComplexInputGenericAccess
    {
    }

    public partial interface IDialogInterface
    {
    }

    public partial interface IDialogManagerBase
    {
    }

    public partial interface IDialogManagerSupportsCallingElement
    {
    }

    public partial interface IDynamicArrayElementGetterProvider
    {
    }

    public partial interface IEmbeddedVisualElement
    {
    }

    public partial interface IEventQueue
    {
    }

    public partial interface IFrameElementBase
    {
    }

    public partial interface IFrameManagerBase
    {
    }

    public partial interface IGeneratedAlarmTableAssemblyObjectFactory2
    {
    }

    public partial interface IGeneratedAssemblyObjectFactoryExtensible
    {
    }

    public partial interface IGeneratedElementObjectFactory
    {
    }

    public partial interface IGeneratedElementObjectFactory2
    {
    }

    public partial interface IGeneratedPaintResult
    {
    }

    public partial interface IGeneratedPaintResult2
    {
    }

    public partial interface IGeneratedTraceAssemblyObjectFactory4
    {
    }

    public partial interface IGeneratedVisualizationInstance
    {
    }

    public partial interface IGeneratedVisualizationInstance2
    {
    }

    public partial interface IGenericAccess
    {
    }

    public partial interface IInputDelegate
    {
    }

    public partial interface IInternCommandManagerBase
    {
    }

    public partial interface IRequiredExternalMethods
    {
    }

    public partial interface IRequiredExternalMethods2
    {
    }

    public partial interface IRequiredExternalMethods3
    {
    }

    public partial interface IRequiredExternalMethods4
    {
    }

    public partial interface IRequiredExternalMethods5
    {
    }

    public partial interface IRequiredExternalMethods6
    {
    }

    public partial interface IRequiredExternalMethods7
    {
    }

    public partial interface IResettable
    {
    }

    public partial interface IStringApproxMeasurer
    {
    }

    public partial interface IStringApproxMeasurer2
    {
    }

    public partial interface ISysTimeDate
    {
    }

    public partial interface ISysTimeDate2
    {
    }

    public partial interface ISysTimeDate3
    {
    }

    public partial interface IVisuFbAnalyzeTextVarsConverted
    {
    }

    public partial interface IVisuFbInputBase2
    {
    }

    public partial interface IVisuFbSimpleRectangleList
    {
    }

    public partial interface IVisuGeneratedAssemblyAccess
    {
    }

    public partial interface IVisuGeneratedAssemblyObjectFactory
    {
    }

    public partial interface IVisuGlobalContextAccess
    {
    }

    public partial interface IVisuGlobalContextAccess2
    {
    }

    public partial interface IVisuGlobalContextAccess3
    {
    }

    public partial interface IVisuGlobalContextProxy
    {
    }

    public partial interface IVisuGlobalContextProxy2
    {
    }

    public partial interface IVisuGlobalContextProxy3
    {
    }

    public partial interface IVisuGlobalContextProxy4
    {
    }

    public partial interface IVisuGlobalContextProxy5
    {
    }

    public partial interface IVisuGlobalContextProxy6
    {
    }

    public partial interface IVisuManagerBase
    {
    }

    public partial interface IVisuOnlineManager
    {
    }

    public partial interface IVisuOnlineManager2
    {
    }

    public partial interface IVisuOnlineVariable
    {
    }

    public partial interface IVisuOnlineVariable2
    {
    }

    public partial interface IVisuSettingsMgr
    {
    }

    public partial interface IVisuStructAlarmTableElementCallParam3
    {
    }

    public partial interface IVisuStructAlarmTableElementCallParam4
    {
    }

    public partial interface IVisuStructClientData
    {
    }

    public partial interface IVisuStructClientData2
    {
    }

    public partial interface IVisuStructColors
    {
    }

    public partial interface IVisuStructDialogOutputInfo
    {
    }

    public partial interface IVisuStructDialogOutputInfoList
    {
    }

    public partial interface IVisuStructDynamicTexts
    {
    }

    public partial interface IVisuStructElementLook
    {
    }

    public partial interface IVisuStructElementTexts
    {
    }

    public partial interface IVisuStructEvent
    {
    }

    public partial interface IVisuStructFont
    {
    }

    public partial interface IVisuStructGlobalClientData
    {
    }

    public partial interface IVisuStructGlobalClientData2
    {
    }

    public partial interface IVisuStructPlotAxisConfigWrapper
    {
    }

    public partial interface IVisuStructPoint
    {
    }

    public partial interface IVisuStructSimpleRectangle
    {
    }

    public partial interface IVisuStructTextProperties
    {
    }

    public partial interface IVisuTextTranslator
    {
    }

    public partial interface IVisu_EditboxInput
    {
    }

    public partial interface IVisu_EditboxInput2
    {
    }

    public partial interface IVisu_InputChecks
    {
    }

    public partial interface IVisu_InputChecks2
    {
    }

    public partial interface IVisu_InputData
    {
    }

    public partial interface IVisu_InternCommandParameters
    {
    }

    public partial interface IVisu_StructElementInfo
    {
    }

    public partial interface IVisualElementIEC
    {
    }

    public partial interface IVisualElementIEC2
    {
    }

    public partial interface IVisualElementIECGenericAccess
    {
    }

    public partial interface IVisualElementStaticIEC
    {
    }

    public partial interface IVisualisationDialogIEC
    {
    }

    public partial interface IVisualisationDialogOutputWriter
    {
    }

    public partial interface IVisualisationIEC
    {
    }

    public partial interface IVisualizationData
    {
    }

    public partial interface IVisualizationStyle
    {
    }

    public class InvalidGeneratedOperationCalledException : Exception
    {
        public InvalidGeneratedOperationCalledException(string message) : base(message) { }
    }

    public class LogMessageEventArgs : EventArgs
    {
        public int ClassId; public int ErrorId; public int InfoId; public string Message;
        public LogMessageEventArgs(int classId, int errorId, int infoId, string message) { ClassId = classId; ErrorId = errorId; InfoId = infoId; Message = message; }
    }

    public delegate void LogMessageEventHandler(object sender, LogMessageEventArgs e);

    public class MissingNamedParameterException : Exception
    {
        public MissingNamedParameterException(string message) : base(message) { }
    }

    public class NamedParameterNullException : Exception
    {
        public NamedParameterNullException(string message) : base(message) { }
    }

}
