using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.JobManager;
using ZenbeFen.Tracer;

namespace CyleNor
{
    public delegate void DelegateActiveXChange(bool bOpened, int functionId, string instanceId, int nInstances);
    public delegate void DelegateStateChanged(FDT_STATE oldState, FDT_STATE newState);
    public delegate void DocumentationFinished(string documentation, bool errorOccurred, string errorDescription);
    public delegate void ObjectChanged(int objectId);

    /// <summary>
    /// Base of every DTM: the entry points an FDT frame calls. They call the template methods a DTM
    /// overrides.
    /// </summary>
    public abstract class CWBaseDTM
    {
        /// <summary>
        /// FDT component category of DTMs, written below the class key on registration.
        /// </summary>
        private const string _cstrCatIdDtm = "{036D1490-387B-11D4-86E1-00E0987270B9}";

        #region private member
        private readonly CWEvents _Events = new CWEvents();
        private readonly CWActiveX _ActiveX;
        private readonly CWDelegates _Delegates = new CWDelegates();
        private readonly CWParameter _Parameter = new CWParameter();
        private readonly CWConfiguration _Configuration = new CWConfiguration();
        private readonly clsJobManager _JobManager = new clsJobManager();
        private readonly CWTracer _Tracer;
        private readonly CWResource _Resource;
        private CWBaseDeviceComm _Comm;
        private CWBaseBusinessObject _BO;
        private FunctionInfo _Functions;
        private FDT_STATE _State = FDT_STATE.Created;
        private ICommunicationChannel _Channel;
        private string _DtmDeviceName = string.Empty;
        private bool _bLicensed = false;
        #endregion

        protected CWBaseDTM() {
            _ActiveX = new CWActiveX(this);
            _Tracer = new CWTracer(GetType().Name);
            _Resource = new CWResource(this);
        }

        #region register functions
        /// <summary>
        /// Registers the DTM class: key is the class key given to the ComRegisterFunction
        /// ("HKEY_CLASSES_ROOT\CLSID\{...}"); without a key, CLSID\{clsid} below HKEY_CLASSES_ROOT.
        /// </summary>
        public static void RegisterAll(string key, string clsid) {
            using (RegistryKey classKey = OpenClassKey(key, clsid)) {
                classKey.CreateSubKey("Implemented Categories\\" + _cstrCatIdDtm).Close();
            }
        }

        public static void UnregisterAll(string key, string clsid) {
            using (RegistryKey classKey = OpenClassKey(key, clsid)) {
                classKey.DeleteSubKeyTree("Implemented Categories\\" + _cstrCatIdDtm, false);
            }
        }

        private static RegistryKey OpenClassKey(string key, string clsid) {
            if (string.IsNullOrEmpty(key)) {
                key = "HKEY_CLASSES_ROOT\\CLSID\\{" + clsid + "}";
            }
            int iSep = key.IndexOf('\\');
            string strRoot = key.Substring(0, iSep);
            RegistryKey root = strRoot == "HKEY_LOCAL_MACHINE" ? Registry.LocalMachine
                             : strRoot == "HKEY_CURRENT_USER" ? Registry.CurrentUser : Registry.ClassesRoot;
            return root.CreateSubKey(key.Substring(iSep + 1));
        }
        #endregion register functions

        #region FDT entry points
        /// <summary>
        /// Initialises the DTM for the device type the frame chose and checks the licence.
        /// </summary>
        public void InitNew(string deviceType) {
            _DtmDeviceName = deviceType;
            OnInitNew(deviceType);
            try {
                _bLicensed = CheckLicense(_DtmDeviceName);
            } catch (Exception e) {
                _bLicensed = false;
                Tracer.Exception(TRACE_MODULE.Core, "Licence check failed.", e);
            }
            SetState(FDT_STATE.Initialized);
        }

        public void Config() {
            OnConfigured();
            SetState(FDT_STATE.Configured);
        }

        public InformationInfo GetInformation() {
            InformationInfo info = new InformationInfo();
            HandleIDtmInformation_GetInformation(ref info);
            return info;
        }

        public ParameterInfo GetParameters() {
            ParameterInfo info = new ParameterInfo(DtmDataPath);
            return CalculateParameters(ref info) ? info : null;
        }

        public FunctionInfo GetFunctions() {
            if (_Functions == null) {
                RecalculateFunctions(false);
            }
            return _Functions;
        }

        /// <returns>false when the function has no documentation.</returns>
        public bool GetDocumentation(string functionCall, int functionId, out string documentation) {
            documentation = null;
            return HandleIDtmDocumentation_GetDocumentation(functionCall, functionId, ref documentation);
        }

        public bool InvokeFunctionRequest(string invokeId, int functionId, string functionCall) {
            return HandleIDtm_InvokeFunctionRequest(invokeId, functionId, functionCall);
        }

        /// <returns>The ProgId of the GUI of the function, or null.</returns>
        public string GetActiveXProgId(string functionCall, int functionId) {
            string strProgId = null;
            return HandleIDtmActiveXInformation_GetActiveXProgId(functionCall, functionId, ref strProgId) ? strProgId : null;
        }

        public string GetActiveXGuid(string functionCall, int functionId) {
            string strGuid = null;
            return HandleIDtmActiveXInformation_GetActiveXGuid(functionCall, functionId, ref strGuid) ? strGuid : null;
        }

        /// <summary>
        /// The frame tells that the GUI of a function was opened or closed.
        /// </summary>
        public void ActiveXOpened(int functionId, string instanceId) {
            _ActiveX.Changed(true, functionId, instanceId);
        }

        public void ActiveXClosed(int functionId, string instanceId) {
            _ActiveX.Changed(false, functionId, instanceId);
        }

        public void SetCommunication(ICommunicationChannel channel) {
            _Channel = channel;
        }

        /// <summary>
        /// Connects to the device through the channel. Refused without a licence.
        /// </summary>
        public bool Connect() {
            if (!_bLicensed) {
                Events.OnErrorMessage("There is no valid licence for " + DtmDeviceName + ". The DTM cannot go online.");
                return false;
            }
            if (_Channel == null || _Comm == null) {
                Events.OnErrorMessage("There is no communication channel to the device.");
                return false;
            }
            if (!_Comm.Connect(_Channel)) {
                return false;
            }
            OnConnected(true);
            SetState(FDT_STATE.Connected);
            BOModule.LockDataset();
            return true;
        }

        public void Disconnect() {
            if (_State == FDT_STATE.Connected) {
                BOModule.UnlockDataset();
                OnConnected(false);
                SetState(FDT_STATE.Configured);
            }
        }

        public bool Upload(string invokeId) {
            return _Comm.Upload(invokeId, _Channel);
        }

        public bool Download(string invokeId) {
            return _Comm.Download(invokeId, _Channel);
        }

        public bool CancelAction(string invokeId) {
            return _Comm.CancelAction(invokeId);
        }

        /// <summary>
        /// Exports the variables of the offline data set (see Configuration.ExportMode for the
        /// export the DTM is configured for).
        /// </summary>
        public string ExportVariables(EXPORT exportMode) {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("DtmParameters"));
            BOModule.ExportVariables(doc, doc.DocumentElement, exportMode);
            return doc.OuterXml;
        }

        /// <returns>true when a variable was written.</returns>
        public bool ImportVariables(string xml, EXPORT exportMode) {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return BOModule.ImportVariables(new XmlParameters(doc.DocumentElement), exportMode);
        }

        public void Release() {
            Disconnect();
            if (_BO != null) {
                _BO.Release();
            }
            UncheckLicense();
            _bLicensed = false;
            SetState(FDT_STATE.Created);
        }
        #endregion FDT entry points

        #region template methods
        /// <summary>
        /// Gives the DTM its communication object and its business object; called by the DTM's
        /// constructor.
        /// </summary>
        protected void SetModules(CWBaseDeviceComm comm, CWBaseBusinessObject bo) {
            _Comm = comm;
            _BO = bo;
            _BO.DTMModule = this;
            _Comm.Initialize(this);
        }

        /// <summary>
        /// Called at initialisation for a device type, before the licence check.
        /// </summary>
        protected virtual void OnInitNew(string deviceType) { }

        /// <summary>
        /// Called when the DTM went online (true) or offline (false).
        /// </summary>
        protected virtual void OnConnected(bool bConnected) { }

        protected virtual void OnConfigured() {
            if (_BO != null) {
                _BO.Configured();
            }
        }

        protected abstract void HandleIDtmInformation_GetInformation(ref InformationInfo DtmInfo);
        protected abstract bool CalculateParameters(ref ParameterInfo ParamInfo);

        /// <summary>
        /// Adds the base functions: online (2) and offline (4) parameter, offline print (7003),
        /// upload and online print (7004), About (20002).
        /// </summary>
        protected virtual bool CalculateFunctions(ref FunctionInfo FuncInfo) {
            FuncInfo.AddFunction(new DDFunctionEntry("Online Parameter", "", 2, STATUS.ControlTypeOnline, FEATURE.ConfigurationBox, "", DATASET.DATASET_ACTUAL, ""));
            FuncInfo.AddFunction(new DDFunctionEntry("Offline Parameter", "", 4, STATUS.ControlTypeOffline, FEATURE.ConfigurationBox, "", DATASET.DATASET_ORIGINAL, ""));
            FuncInfo.AddFunction(new DDFunctionEntry("Print Offline", "", 7003, STATUS.ControlTypeOffline, FEATURE.ConfigurationBox, "", DATASET.DATASET_ORIGINAL, ""));
            FuncInfo.AddFunction(new DDFunctionEntry("Print Online", "", 7004, STATUS.ControlTypeOnline, FEATURE.ConfigurationBox, "", DATASET.DATASET_ACTUAL, ""));
            FuncInfo.AddFunction(new DDFunctionEntry("About", "", 20002, STATUS.ControlTypeOffline, FEATURE.ConfigurationBox, "", DATASET.DATASET_ORIGINAL, ""));
            return true;
        }

        protected abstract bool CheckLicense(string DtmDeviceName);
        protected abstract void UncheckLicense();
        protected abstract bool HandleIDtmDocumentation_GetDocumentation(string strXMLFDTFunctionCall, int functionId, ref string strXMLFDTDocumentation);

        /// <summary>
        /// Invokes a function the DTM does not handle itself: none is left, so the invocation fails.
        /// </summary>
        protected virtual bool HandleIDtm_InvokeFunctionRequest(string invokeId, long functionId, string functionCall) {
            Events.OnErrorMessage("The function " + functionId + " cannot be invoked.");
            Events.OnInvokedFunctionFinished(invokeId, false);
            return false;
        }

        protected abstract bool HandleIDtmActiveXInformation_GetActiveXProgId(string functionCall, int iFunctionId, ref string ProgId);
        protected abstract bool HandleIDtmActiveXInformation_GetActiveXGuid(string functionCall, int iFunctionId, ref string Guid);
        #endregion template methods

        #region services for the DTM
        public CWEvents Events { get { return _Events; } }
        public CWResource Resource { get { return _Resource; } }
        public CWBaseBusinessObject BOModule { get { return _BO; } }
        public CWBaseDeviceComm CommModule { get { return _Comm; } }
        public CWTracer Tracer { get { return _Tracer; } }
        public CWParameter Parameter { get { return _Parameter; } }
        public CWActiveX ActiveX { get { return _ActiveX; } }
        public CWDelegates Delegates { get { return _Delegates; } }
        public FDT_STATE CurrentState { get { return _State; } }
        public FunctionInfo Functions { get { return GetFunctions(); } }
        public CWConfiguration Configuration { get { return _Configuration; } }
        public clsJobManager JobManager { get { return _JobManager; } }
        public ICommunicationChannel Channel { get { return _Channel; } }

        public Version AssemblyVersion { get { return GetType().Assembly.GetName().Version; } }

        /// <summary>
        /// Folder of the DTM's data: the folder of its assembly.
        /// </summary>
        public string DtmDataPath { get { return Path.GetDirectoryName(GetType().Assembly.Location); } }

        /// <summary>
        /// The device type the DTM was initialised for.
        /// </summary>
        public string DtmDeviceName { get { return _DtmDeviceName; } }

        public virtual string DeviceTypeVersion { get { return AssemblyVersion.ToString(4); } }
        public virtual string DTMVersion { get { return AssemblyVersion.ToString(4); } }

        /// <summary>
        /// Adds one device type per device-type assembly (DT_&lt;manufacturer&gt;_&lt;type&gt;_&lt;revision&gt;.dll)
        /// in the DTM's folder, described as deviceType.
        /// </summary>
        public void AddDeviceTypeAssemblies(ref InformationInfo info, DeviceTypeInfo deviceType) {
            foreach (string strFile in Directory.GetFiles(DtmDataPath, "DT_*.dll")) {
                string strName = Path.GetFileNameWithoutExtension(strFile);
                string[] parts = strName.Split('_');
                if (parts.Length == 4) {
                    DeviceTypeInfo dInfo = new DeviceTypeInfo(strName, deviceType.Vendor, parts[1], parts[2], parts[3], deviceType.Access, deviceType.Version, deviceType.Date);
                    foreach (LANGUAGE_ID id in deviceType.Languages) dInfo.AddLanguage(id);
                    foreach (BUSCATEGORIES bc in deviceType.BusCategories) dInfo.AddBusCategory(bc, COMMTYPE.COMALWAYS);
                    dInfo.SetIcon(deviceType.Icon);
                    info.DeviceTypes.Add(dInfo);
                }
            }
        }

        /// <summary>
        /// Recalculates the function list; bNotify tells the frame that it changed.
        /// </summary>
        public void RecalculateFunctions(bool bNotify) {
            FunctionInfo funcInfo = new FunctionInfo();
            CalculateFunctions(ref funcInfo);
            _Functions = funcInfo;
            if (bNotify) {
                Events.OnFunctionChanged();
            }
        }

        /// <summary>
        /// Creates the FDT documentation of the print module from the given data set.
        /// </summary>
        public string CreateDocumentation(string dtmName, string printModule, DATASET dataSet) {
            return string.Format("<fdt:Documentation xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" fdt:name=\"{0}\">{1}</fdt:Documentation>",
                                 BaseFunctions.EscapeForXMLAttributeValue(dtmName), BOModule.CreateDocumentationSync(printModule, dataSet));
        }
        #endregion services for the DTM

        private void SetState(FDT_STATE newState) {
            FDT_STATE oldState = _State;
            _State = newState;
            _Delegates.Raise(oldState, newState);
        }
    }
}
