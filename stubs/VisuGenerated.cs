// Stand-in for the host's visualization interfaces (elements, visualizations, clients, online variables, external methods): the host program loads this library and hands these in; only the members that src calls or implements.
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.VisuInterfaceExtensions;
using PELTELOR.ElreVia.VisuInterfaceExtensions.AlarmTable;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;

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
        bool BeginIteration(IGlobalContext GlobalContext);
        IVisuStructClientData GetNextClient(IGlobalContext GlobalContext);
        bool RestoreIteration(short inIteration, IGlobalContext GlobalContext);
        short SaveIteration(IGlobalContext GlobalContext);
        short getClientId(IVisuStructClientData client, IGlobalContext GlobalContext);
    }

    public partial interface IClientManager2
    {
        bool BeginIteration(IGlobalContext GlobalContext);
        IVisuStructClientData GetClientData(short clientId, IGlobalContext GlobalContext);
        IVisuStructClientData GetNextClient(IGlobalContext GlobalContext);
        bool RestoreIteration(short inIteration, IGlobalContext GlobalContext);
        short SaveIteration(IGlobalContext GlobalContext);
        bool AddClientManagerListener(IClientManagerListener listener, IGlobalContext GlobalContext);
        void RemoveClientManagerListener(IClientManagerListener listener, IGlobalContext GlobalContext);
        bool FreeMemoryForClient(IVisuStructClientData clientData, IGlobalContext GlobalContext);
        bool FreeMemoryForVisualElement(IVisualElementIEC element, IGlobalContext GlobalContext);
    }

    public partial interface IClientManagerListener
    {
    }

    public partial interface IComplexElementCall
    {
        bool ElementCall(IVisualElementIEC element, IVisualisationIEC visualisation, object callParam, IGlobalContext GlobalContext);
    }

    public partial interface IComplexInputGenericAccess
    {
        void SetValuesGeneric(System.Collections.Hashtable values);
        void ExecuteGeneric(string stMethod, System.Collections.Hashtable htParameters, IGlobalContext GlobalContext);
    }

    public partial interface IDialogInterface
    {
    }

    public partial interface IDialogManagerBase
    {
        bool OpenDialog(IVisualisationDialogIEC dialog, IVisuStructClientData client, bool isActive, IVisuStructSimpleRectangle rect, IGlobalContext GlobalContext);
        bool CloseDialog(IVisualisationDialogIEC dialog, IVisuStructClientData client, IGlobalContext GlobalContext);
    }

    public partial interface IDialogManagerSupportsCallingElement
    {
    }

    public partial interface IDynamicArrayElementGetterProvider
    {
        IGenericSetterProvider GetDynamicArrayElementGeneric(string key, int iIndex);
    }

    public partial interface IEmbeddedVisualElement
    {
    }

    public partial interface IEventQueue
    {
        void PostEvent(long eventKind, long time, long duration, long clientId, IVisuStructSimpleRectangle rectangle, short[] data, int dataSize, IGlobalContext GlobalContext);
    }

    public partial interface IFrameElementBase
    {
        bool SetVisuIndex(IVisuStructClientData clientData, short index, IGlobalContext GlobalContext);
    }

    public partial interface IFrameManagerBase
    {
    }

    public partial interface IGeneratedAlarmTableAssemblyObjectFactory2
    {
    }

    public partial interface IGeneratedAssemblyObjectFactoryExtensible
    {
        void AddExtensionInstance(string stExtension, IGeneratedAssemblyObjectFactory generatedObjectFactory);
    }

    public partial interface IGeneratedElementObjectFactory
    {
        IVisualElementIEC CreateElement(string stTypeName, IGlobalContext GlobalContext);
    }

    public partial interface IGeneratedElementObjectFactory2 : IGeneratedElementObjectFactory
    {
        void AddExtensionInstance(string stExtension, IGeneratedElementObjectFactory generatedElementObjectFactory);
    }

    public partial interface IGeneratedPaintResult
    {
        bool IsPaintInformationValid { get; }
        void ReleasePaintInformation();
        byte[] PaintInformation { get; }
        int AvailableCommandCount { get; }
        bool IsIntelByteOrder { get; }
        int AvailableUsedBufferSize { get; }
    }

    public partial interface IGeneratedPaintResult2 : IGeneratedPaintResult
    {
    }

    public partial interface IGeneratedTraceAssemblyObjectFactory4
    {
        IVisuTracePlotData CreateIVisuTracePlotData(IGlobalContext globalcontext);
        IAxisScaler CreateIAxisScaler(IAxisSettings xAxisSettings, IAxisSettings yAxisSettings, IGlobalContext globalcontext);
        IVisuFbOnlineHelper CreateIVisuFbOnlineHelper(IGlobalContext globalcontext);
        IVisuFbOnlineHelper2 CreateIVisuFbOnlineHelper2(IGlobalContext globalcontext);
    }

    public partial interface IGeneratedVisualizationInstance
    {
        IEventQueue EventQueue { get; }
        IGeneratedPaintResult PaintResult { get; }
        void CyclicCall();
        IVisuStructClientData CreateOrGetClient();
        event LogMessageEventHandler LoggedMessage;
        IGlobalContext GlobalContext { get; }
        IVisuManagerBase VisuManager { get; }
    }

    public partial interface IGeneratedVisualizationInstance2 : IGeneratedVisualizationInstance
    {
    }

    public partial interface IGenericAccess
    {
    }

    public partial interface IInputDelegate
    {
        void ExecuteMouseDown(IVisuStructClientData clientData, IVisuStructPoint point, int elementId);
        void ExecuteMouseUp(IVisuStructClientData clientData, IVisuStructPoint point, int elementId);
        void ExecuteMouseMove(IVisuStructClientData clientData, IVisuStructPoint point, int elementId);
        void ExecuteMouseClick(IVisuStructClientData clientData, IVisuStructPoint point, int elementId);
        void ExecuteMouseDblClick(IVisuStructClientData clientData, IVisuStructPoint point, int elementId);
        void ExecuteMouseEnter(IVisuStructClientData clientData, int elementId);
        void ExecuteMouseLeave(IVisuStructClientData clientData, int elementId);
        void ExecuteLooseCapture(int elementId);
        void ExecuteDialogClosed(int elementId);
        long GetElementInfo(IVisuStructClientData clientData, int elementId);
    }

    public partial interface IInternCommandManagerBase
    {
    }

    public partial interface IRequiredExternalMethods
    {
        string DynamicTextGetTextW(char[] textList, char[] textId);
        string DynamicTextGetDefaultTextW(char[] textList, char[] textId);
        bool DynamicTextChangeLanguage(string language);
        char[] Visu_FctPrintfForVisuStringConverted(char[] format, IVisuOnlineVariable variable, IGlobalContext GlobalContext);
        short Visu_FctWriteValueIfValidConverted(string value, IVisuOnlineVariable variable, IVisu_InputChecks inputChecks, IGlobalContext GlobalContext);
        string Visu_FctAnyToStringConverted(IVisuOnlineVariable variable, IGlobalContext GlobalContext);
        char[] Visu_FctBufferPrintfRealConverted(char[] format, float value);
        char[] Visu_FctGetErrorTextConverted(long errorCode);
        IDialogInterface Visu_FctGetDialogInterfaceConverted(IVisualisationDialogIEC dialog);
    }

    public partial interface IRequiredExternalMethods2
    {
        string DynamicTextGetCurrentLanguage();
    }

    public partial interface IRequiredExternalMethods3
    {
        bool Printf(char[] destination, char[] format, object argument, long argumentCount);
    }

    public partial interface IRequiredExternalMethods4
    {
        long SysTimeRtcConvertHighResToDate(LongWrapper highResTime, ISysTimeDate date);
    }

    public partial interface IRequiredExternalMethods5
    {
        long SysTimeRtcConvertHighResToDate(LongWrapper highResTime, ISysTimeDate date);
        long VisuFctConvertHighResToDate(long highResTime, ISysTimeDate date);
        long VisuFctConvertDateToHighRes(ISysTimeDate3 date);
    }

    public partial interface IRequiredExternalMethods6
    {
        short GetNumberOfEntriesOfTextlist(string textList);
        int[] GetUsedTextids(string textList);
    }

    public partial interface IRequiredExternalMethods7
    {
        long VisuFctSysTimeRtcConvertUtcToDate(long utcTime, ISysTimeDate date);
        char[] Visu_FctBufferPrintf_LRealConverted(char[] format, double value);
    }

    public partial interface IResettable
    {
    }

    public partial interface IStringApproxMeasurer
    {
        void MeasureRepresentativeCharacters(short[] widths, IVisuStructClientData clientData, IGlobalContext GlobalContext);
        bool FinishMeasureRepresentativeCharacters(short[] widths, IVisuStructEvent visuEvent, IGlobalContext GlobalContext);
        char[] MeasureStringApproximately(short[] widths, char[] text, short fontSize, string fontName, short maxWidth, long flags, short maxLines, ShortWrapper width, ShortWrapper height, IGlobalContext GlobalContext);
    }

    public partial interface IStringApproxMeasurer2
    {
        void MeasureRepresentativeCharacters2(short[] widths, IVisuStructClientData clientData, bool isWide, IGlobalContext GlobalContext);
        char[] MeasureStringApproximately2(short[] widths, char[] text, bool isWide, short fontSize, string fontName, short maxWidth, long flags, short maxLines, ShortWrapper width, ShortWrapper height, IGlobalContext GlobalContext);
    }

    public partial interface ISysTimeDate
    {
        void Set_wyear(int wyear);
        void Set_wmonth(int wmonth);
        void Set_wday(int wday);
        void Set_whour(int whour);
        void Set_wminute(int wminute);
        void Set_wsecond(int wsecond);
        void Set_wmilliseconds(int wmilliseconds);
    }

    public partial interface ISysTimeDate2
    {
    }

    public partial interface ISysTimeDate3
    {
        int Get_wyear();
        int Get_wmonth();
        int Get_wday();
        int Get_whour();
        int Get_wminute();
        int Get_wsecond();
        int Get_wmilliseconds();
    }

    public partial interface IVisuFbAnalyzeTextVarsConverted
    {
    }

    public partial interface IVisuFbInputBase2
    {
        void SetInputDelegate(IInputDelegate inputDelegate, IGlobalContext GlobalContext);
    }

    public partial interface IVisuFbSimpleRectangleList
    {
    }

    public partial interface IVisuGeneratedAssemblyAccess
    {
        IGeneratedElementObjectFactory ElementFactory { get; }
        IGeneratedVisualizationInstance CreateVisualizationInstance(System.Collections.Generic.Dictionary<string, object> dictParams);
    }

    public partial interface IVisuGeneratedAssemblyObjectFactory
    {
        IComplexInputGenericAccess CreateComplexInput(string stTypeName, IGlobalContext GlobalContext);
        IVisuFbInputBase2 CreateIVisuFbInputBase2(IGlobalContext globalcontext);
        IVisuStructPoint CreateIVisuStructPoint(short x, short y, IGlobalContext globalcontext);
        IVisuStructSimpleRectangle CreateIVisuStructSimpleRectangle(IVisuStructPoint topLeft, IVisuStructPoint bottomRight, IGlobalContext globalcontext);
    }

    public partial interface IVisuGlobalContextAccess
    {
        IVisuTextTranslator GetDynamicTextTranslator();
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
        IDialogManagerBase GetDialogManagerBase(IGlobalContext GlobalContext);
        short RegisterVisu(IVisualisationIEC visu, IGlobalContext GlobalContext);
        short SetMainVisu(IVisuStructClientData client, string name, IGlobalContext GlobalContext);
    }

    public partial interface IVisuOnlineManager
    {
        IVisuOnlineVariable RegisterVariable(IVisualElementIEC element, string variableName, IGlobalContext GlobalContext);
    }

    public partial interface IVisuOnlineManager2
    {
        IVisuOnlineVariable RegisterVariableAndConversion(IVisualElementIEC element, string variableName, string conversion, IGlobalContext GlobalContext);
    }

    public partial interface IVisuOnlineVariable
    {
        bool IsGood(IGlobalContext GlobalContext);
        object GetValue(IGlobalContext GlobalContext);
        double GetValueAsDouble(IGlobalContext GlobalContext);
        string GetValueAsString(IGlobalContext GlobalContext);
        void WriteValue(object value, IGlobalContext GlobalContext);
        void WriteValueAsDouble(double value, IGlobalContext GlobalContext);
        void WriteValueAsString(string value, IGlobalContext GlobalContext);
        long GetChecksum(IGlobalContext GlobalContext);
        void Release(IGlobalContext GlobalContext);
        void Resume(IGlobalContext GlobalContext);
    }

    public partial interface IVisuOnlineVariable2
    {
        long GetValueAsLong(IGlobalContext GlobalContext);
        short GetType(IGlobalContext GlobalContext);
    }

    public partial interface IVisuSettingsMgr
    {
        bool GetBoolValue(string key, bool defaultValue, IGlobalContext GlobalContext);
        int GetDintValue(string key, int defaultValue, IGlobalContext GlobalContext);
        string GetStringValue(string key, string defaultValue, IGlobalContext GlobalContext);
    }

    public partial interface IVisuStructAlarmTableElementCallParam3
    {
        short Get_icalltype();
        short Get_itypeofdata();
        IAlarmMetaObjectStub3 Get_alarmmetaobjectstub();
        IAlarmDataBlock2 Get_alarmdatablock();
        void Set_alarmdatablock(IAlarmDataBlock2 alarmdatablock);
        void Set_pstdata(char[] pstdata);
        void Set_dialarmstatetransitioncounter(int dialarmstatetransitioncounter);
        void Set_dialarmstoragecounter(int dialarmstoragecounter);
        void Set_dicountrowsinalarmstorage(int dicountrowsinalarmstorage);
    }

    public partial interface IVisuStructAlarmTableElementCallParam4
    {
        void Set_pausirowspans(short[] pausirowspans);
        void Set_icountrowspans(short icountrowspans);
    }

    public partial interface IVisuStructClientData
    {
        IVisu_InputData Get_inputdata();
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
        IVisuStructElementTexts GetLanguageText(IVisuStructElementTexts elementTexts, IVisuStructDynamicTexts dynamicTexts, string clientPrefix, char[] labelKey, char[] tooltipKey, IGlobalContext GlobalContext);
    }

    public partial interface IVisu_EditboxInput
    {
        void SetVariables(IVisualElementIEC element, string variable, string minValue, string maxValue, IGlobalContext GlobalContext);
        bool RefreshElementText(IVisualElementIEC element, long flags, IGlobalContext GlobalContext);
    }

    public partial interface IVisu_EditboxInput2
    {
    }

    public partial interface IVisu_InputChecks
    {
        char[] Get_pmin();
        char[] Get_pmax();
    }

    public partial interface IVisu_InputChecks2
    {
        int Get_dimaxlen();
    }

    public partial interface IVisu_InputData
    {
        IVisu_EditboxInput Get_editboxinput();
    }

    public partial interface IVisu_InternCommandParameters
    {
    }

    public partial interface IVisu_StructElementInfo
    {
    }

    public partial interface IVisualElementIEC
    {
        bool ContainsPoint(IVisuStructPoint point, IGlobalContext GlobalContext);
        bool Destruct(IGlobalContext GlobalContext);
        short ElementInfo(IVisu_StructElementInfo elementInfo, IGlobalContext GlobalContext);
        IVisuStructClientData GetClientData(IGlobalContext GlobalContext);
        IVisuStructSimpleRectangle GetSurroundingRect(IGlobalContext GlobalContext);
        char[] GetText(IGlobalContext GlobalContext);
        bool GetTextProperties(IVisuStructFont font, LongWrapper alignmentFlags, LongWrapper flags, IGlobalContext GlobalContext);
        char[] GetTooltip(IGlobalContext GlobalContext);
        bool GetUpdateRects(short clientId, IGlobalContext GlobalContext);
        bool HandleInput(IVisuStructEvent visuEvent, IGlobalContext GlobalContext);
        bool Initialize(IVisualisationIEC visualisation, IGlobalContext GlobalContext);
        bool Paint(long flags, IGlobalContext GlobalContext);
        bool SetClientData(IVisuStructClientData clientData, IGlobalContext GlobalContext);
        bool SetStaticState(IGlobalContext GlobalContext);
        bool Update(IGlobalContext GlobalContext);
    }

    public partial interface IVisualElementIEC2 : IVisualElementIEC
    {
        int GetAdditionalClientDataSize(IGlobalContext GlobalContext);
    }

    public partial interface IVisualElementIECGenericAccess : IVisualElementIEC
    {
        void CreateMultipleUsageInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext);
        void CreateAnimationInstances(System.Collections.Hashtable values, IGlobalContext GlobalContext);
        void SetValuesGeneric(System.Collections.Hashtable values);
    }

    public partial interface IVisualElementStaticIEC
    {
    }

    public partial interface IVisualisationDialogIEC : IVisualisationIEC
    {
        int GetDialogInterfaceSize(IGlobalContext GlobalContext);
        void GetDialogInterface(IDialogInterface dialogInterface, IGlobalContext GlobalContext);
        void SetDialogInterface(IDialogInterface dialogInterface, IGlobalContext GlobalContext);
        short GetResult(IGlobalContext GlobalContext);
    }

    public partial interface IVisualisationDialogOutputWriter
    {
        void UpdateOutputParameters(IVisuStructDialogOutputInfoList outputInfos, short count, IGlobalContext GlobalContext);
    }

    public partial interface IVisualisationIEC : IVisualElementIEC
    {
        string GetName(bool fullName, IGlobalContext GlobalContext);
        string GetNamespace(IGlobalContext GlobalContext);
        IVisuStructPoint GetSize(IGlobalContext GlobalContext);
        IVisualElementIEC[] GetElementArray(ShortWrapper count, IGlobalContext GlobalContext);
        short[] GetElementIdArray(ShortWrapper count, IGlobalContext GlobalContext);
        IVisuTextTranslator GetTranslator(IGlobalContext GlobalContext);
        void SetVisuFlagsInternal(long flags, long mask, IGlobalContext GlobalContext);
    }

    public partial interface IVisualizationData
    {
    }

    public partial interface IVisualizationStyle
    {
        long GetColor(string key, long defaultValue, LongWrapper result, IGlobalContext GlobalContext);
        string GetString(string key, string defaultValue, LongWrapper result, IGlobalContext GlobalContext);
        int GetDINT(string key, int defaultValue, LongWrapper result, IGlobalContext GlobalContext);
        long GetUDINT(string key, long defaultValue, LongWrapper result, IGlobalContext GlobalContext);
        IVisuStructFont GetFont(string key, IVisuStructFont defaultFont, LongWrapper result, IGlobalContext GlobalContext);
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
