/*
 * Exposes an FF device DTM to COM. Its constructor reads registry settings, creates the
 * communication and business objects, and registers them with the base DTM. The FDT callbacks
 * supply device and parameter information, the function list (with function 20002 replaced by an
 * About entry), license checks, documentation and function invocations. On configuration it sets
 * the export mode from the registry and writes the host locale into the driver, then tracks open
 * ActiveX functions so the function list is recalculated when one opens or closes. Online print
 * and online documentation first upload from the device, through a thread-pool worker or through
 * the job manager.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.FFH1;
using ZenbeFen.JobManager;

using DeviceDriverAccess;
using System.IO;
using Microsoft.Win32;



namespace DDFDTFrameWork {
    [ComVisible(true)]
    [ProgId("DDFDTFrameWork.INVStandardCode")]
    [Guid("724018C5-983A-41D2-92AD-C07E7B5C57D5")]

    public class DDFDTFrameWorkMain : CyleNor.DDDeviceDTM {
        private const string _cstrExportModuleOffline = "standardModuleOfflinePrint";
        private const string _cstrExportModuleOnline = "standardModuleOnlinePrint";
        private const string _cstrPrintDianavSectionOffline = "standardModuleOfflinePrint";
        private const string _cstrPrintDianavSectionOnline = "standardModuleOnlinePrint";
        /// <summary>
        /// These IDs are matched in HandleIDtmDocumentation_GetDocumentation and passed to
        /// Events.OnPrint: function 7003 prints 4 (offline) at once, and 7004 prints 2 (online)
        /// after an upload.
        /// </summary>
        private const int _ciFunctionIdOfflineParam = 4;
        private const int _ciFunctionIdOnlineParam = 2;
        private const string _cstrRegKeyRootPath = "Software\\DDConverter\\FF\\";
        /// <summary>
        /// Value name read in OnConfigured; any nonzero value sets the export mode to
        /// XML_EXPORT_DONE.
        /// </summary>
        private const string _cstrRegKeyValue = "ExportUploadVariables";

        #region JOB-THREAD-STUFF

        internal enum enumJob { JobOnlineDocumentation }

        /// <summary>
        /// Bound to ExecuteJob in the constructor and handed to JobOnlineDocumentation, so the job
        /// manager calls back into this class to run job steps.
        /// </summary>
        ZenbeFen.JobManager.delAsyncJobExecute _delJobExecuter;
        #endregion
        #region declaration of the online device connection

        private DDFDTFrameWorkComm m_Comm;
        #endregion

        #region declaration of the business object

        private CyleNor.CWDDBusinessObject m_BO;
        #endregion

        #region Members
        public const string DEVICE_NAME_DDFDTFrameWork = "LordaRo";
        public const string VENDORNAME = "Ixvoto";
        public const string GUI_PROGID = "INVFFDEVGUI.EHGenericDtmGUI";
        public const string DTM_PROGID = "DDFDTFrameWork.INVStandardCode";
        public const string DTM_CLASSID = "724018C5-983A-41D2-92AD-C07E7B5C57D5";
        public readonly DateTime DTM_DATE = new DateTime(2014, 5, 2);

        /// <summary>
        /// Add-on variable that receives the locale number in OnConfigured.
        /// </summary>
        private const string c_strLocaleVarName = "__DDC_ADDONS.0.__DDC__HOSTLOCALE";

        #endregion Members

        #region declaration of the license

        private CyleNor.License _uLicense;
        #endregion

        /// <summary>
        /// Win32 call that returns the user's geographic ID for the geo class passed in.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetUserGeoID(int geoClass);

        #region declaration of local variables

        /// <summary>
        /// Used as a set: the keys are the IDs of functions whose ActiveX user interface is open,
        /// and the values are null.
        /// </summary>
        private Hashtable _htOpenFunctions;

        /// <summary>
        /// External Resources
        /// </summary>
        private HostResource _HostResource;
        private int _RegValue_ReconnectRetryNo;
        /// <summary>
        /// Read once at construction with a default of 1; 0 turns off XML validation in the
        /// communication object.
        /// </summary>
        private int _RegValue_ValidateXML;

        private const string _REGVAL_NAME_ReconnectRetryNo = "ReconnectRetryNo";
        private const string _REGVAL_NAME_ValidateXML = "ValidateXML";

        /// <summary>
        /// Any read or conversion failure falls back to the default. For example, a stored string
        /// "abc" makes Convert.ToInt32 throw, so 3 is returned for ReconnectRetryNo.
        /// </summary>
        static int readIntRegistryValue(string name, int defValue) {
            int ival = defValue;
            try {
                ival = Convert.ToInt32(readRegistryValue(name, defValue));
            } catch (Exception) { }
            return ival;
        }
        // Same method that CWBase uses to load values from Win.Registry
        static object readRegistryValue(string name, object defValue) {
            object result = defValue;
            string copDTMDirectory = @"Software\DDConverter\FF\DTMs\" + DEVICE_NAME_DDFDTFrameWork;
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(copDTMDirectory);
            if (regKey != null) {
                result = regKey.GetValue(name, defValue);
                regKey.Close();
            }

            return result;
        }

        /// <summary>
        /// The defaults are 3 retries and validation on (1) when the key or the values are missing.
        /// </summary>
        private void initRegistry() {
            _RegValue_ReconnectRetryNo = readIntRegistryValue(_REGVAL_NAME_ReconnectRetryNo, 3);
            _RegValue_ValidateXML = readIntRegistryValue(_REGVAL_NAME_ValidateXML, 1);
        }

        #endregion declaration of local variables

        /// <summary>
        /// The registry is read before the communication object is built, so ValidateXML is set
        /// before SetModules and before the Initialized state in which the communication object
        /// applies it.
        /// </summary>
        public DDFDTFrameWorkMain() {
            _htOpenFunctions = new Hashtable();
            _uLicense = new CyleNor.License();
            _delJobExecuter = new ZenbeFen.JobManager.delAsyncJobExecute(ExecuteJob);
            initRegistry();
            m_Comm = new DDFDTFrameWorkComm();
            m_Comm.ValidateXML = (_RegValue_ValidateXML != 0);
            m_BO = new CyleNor.CWDDBusinessObject();
            SetModules(m_Comm, m_BO);
        }

        #region register functions

        /// <summary>
        /// ComRegisterFunction
        /// </summary>
        /// <param name="key"></param>
        [ComRegisterFunction]
        public static new void RegisterClass(string key) {
            // Registers under DTM_CLASSID, which matches the class's Guid attribute;
            // UnregisterClass removes the same entries.
            CyleNor.CWBaseDTM.RegisterAll(key, DTM_CLASSID);
        }

        /// <summary>
        /// ComUnregisterFunction
        /// </summary>
        /// <param name="key"></param>
        [ComUnregisterFunction]
        public static new void UnregisterClass(string key) {
            CyleNor.CWBaseDTM.UnregisterAll(key, DTM_CLASSID);
        }
        #endregion register functions

        #region FDT context methods.

        protected override void OnConfigured() {
            bool isFound = false;

            // Search new keys first
            string copDTMDirectory = @"Software\DDConverter\FF\DDFDTFrameWork.INVStandardCode";
            // The newer layout has one subkey per sub-device type; the bare base key is the older
            // fallback.
            string dirString = copDTMDirectory + "\\" + ((DeviceDriverAccess.IDeviceType)DeviceDriver).SubDeviceType;

            RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(dirString, false);
            // An existing new key counts as found even if its value is 0, so the old key is then
            // not read. This code only ever sets the export mode to XML_EXPORT_DONE and never
            // clears it.
            if (regKey != null) {
                // If the key exists but the value is missing, GetValue returns the default 0.
                int regVal = Convert.ToInt32(regKey.GetValue(_cstrRegKeyValue, 0).ToString());
                isFound = true;
                if (regVal != 0) {
                    Configuration.ExportMode = EXPORT.XML_EXPORT_DONE;
                }
            }

            if (!isFound) {
                // Search old keys

                regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(copDTMDirectory, false);
                if (regKey != null) {
                    int regVal = Convert.ToInt32(regKey.GetValue(_cstrRegKeyValue, 0).ToString());
                    isFound = true;
                    if (regVal != 0) {
                        Configuration.ExportMode = EXPORT.XML_EXPORT_DONE;
                    }
                }
            }

            try {
                string geoCode = "";
                int GEOCLASS_NATION = 16;
                // The geo ID is formatted as hex with an "0X" prefix; for example, 244 becomes
                // "0XF4".
                geoCode = "0X" + GetUserGeoID(GEOCLASS_NATION).ToString("X2");

                int loc = 1033;
                // Uses 1041 instead of the default 1033 only when the formatted code matches.
                if (geoCode.ToUpper() == "0X7A" | geoCode.ToUpper() == "JPN" | geoCode.ToUpper() == "JP")
                { loc = 1041; }

                // The locale is written offline only when both the variable and its value
                // attribute resolve to nonzero IDs; a null callback means nothing waits for the
                // write. Any exception is swallowed, so configuration continues.
                short tloLocale = DeviceDriver.GetTLOId(c_strLocaleVarName);
                if (tloLocale != 0) {
                    var tla = DeviceDriver.GetTLOAttributeId(tloLocale, (short)Types.AttributeID.Value);

                    if (tla != 0) {
                        DeviceDriver.ValueMenuItemSetValue(tla, Types.eOnOfflineIdx.EOI_OFFLINE, loc, null);
                    }
                }
            } catch {
                // Catch host locale if not succeeded
            }

            // The base configuration runs before the ActiveX handler is hooked in.
            base.OnConfigured();

            ActiveX.AddDelegate(new CyleNor.DelegateActiveXChange(OnActiveXChanged));
        }

        /// <summary>
        /// Reports the DTM's identity, supported languages, bus category and optional icon to the
        /// frame.
        /// </summary>
        protected override void HandleIDtmInformation_GetInformation(ref CyleNor.InformationInfo DtmInfo) {
            Hashtable htMetaInformation = new Hashtable();

            DtmInfo.Initialize(DEVICE_NAME_DDFDTFrameWork, VENDORNAME, ZenbeFen.BaseDefinitions.DTMACCESS.DTMACCESS_FDT12, AssemblyVersion.ToString(4), DTM_DATE);
            DeviceTypeInfo dInfo;

            dInfo = new DeviceTypeInfo(DEVICE_NAME_DDFDTFrameWork, VENDORNAME, "", "", "", ZenbeFen.BaseDefinitions.DTMACCESS.DTMACCESS_FDT12, AssemblyVersion.ToString(4), DTM_DATE);
            // Falls back to German and English when no language files are found under DtmDataPath.
            if (!dInfo.AddLanguages(DtmDataPath)) {
                dInfo.AddLanguage(ZenbeFen.BaseDefinitions.LANGUAGE_ID.LANGUAGE_DE);
                dInfo.AddLanguage(ZenbeFen.BaseDefinitions.LANGUAGE_ID.LANGUAGE_EN);
            }
            dInfo.AddBusCategory(ZenbeFen.BaseDefinitions.BUSCATEGORIES.BUSCATEGORY_FF_HSE, ZenbeFen.BaseDefinitions.COMMTYPE.COMALWAYS);

            // The icon is optional and is set only when Device.ico exists in the DTM data folder.
            if (File.Exists(DtmDataPath + "\\Device.ico")) {
                dInfo.SetIcon(DtmDataPath + "\\Device.ico");
            }

            AddDeviceTypeAssemblies(ref DtmInfo, dInfo);
        }

        /// <summary>
        /// Uses DTMVersion, which returns the device type version, and attaches FF H1 bus
        /// information so the frame can detect the device.
        /// </summary>
        protected override bool CalculateParameters(ref CyleNor.ParameterInfo ParamInfo) {
            ParamInfo.Initialize(DtmDeviceName, VENDORNAME, DTMACCESS.DTMACCESS_FDT12, DTMVersion, DTM_DATE);
            if (!ParamInfo.AddLanguages()) {
                ParamInfo.AddLanguage(LANGUAGE_ID.LANGUAGE_DE);
                ParamInfo.AddLanguage(LANGUAGE_ID.LANGUAGE_EN);
            }
            ParamInfo.AddBusCategory(BUSCATEGORIES.BUSCATEGORY_FF_HSE, COMMTYPE.COMALWAYS);
            //// Add information for ffh1 bus detection
            ParamInfo.BusInformation = new FFH1BusInformation();

            return true;
        }

        /// <summary>
        /// Takes the base function list, swaps function 20002 for an About entry and returns the
        /// base result. Function 20002 also gets its own ActiveX ProgId and Guid below.
        /// </summary>
        protected override bool CalculateFunctions(ref ZenbeFen.BaseDefinitions.FunctionInfo FuncInfo) {
            // Base functions first

            var result = base.CalculateFunctions(ref FuncInfo);

            // Customized functions
            FuncInfo.RemoveFunction(20002);
            FuncInfo.AddUserFunction("About", "ZenbeFen.AboutBox.DrameTra", "", 20002, ZenbeFen.BaseDefinitions.STATUS.ControlTypeOffline, ZenbeFen.BaseDefinitions.FEATURE.ConfigurationBox, "ZenbeFen.AboutBox.DrameTra", "EnableMenuBar=Disabled", ZenbeFen.BaseDefinitions.DATASET.DATASET_ORIGINAL, "Manufacturer.ico");

            return result;
        }


        /// <summary>
        /// The client string combines the driver's manufacturer ID and device type ID; the method
        /// returns true only for LICSTATUS_OK, and UncheckLicense detaches the client again.
        /// </summary>
        protected override bool CheckLicense(string DtmDeviceName) {
            bool bRes = false;
            string strClient = "IXVOTO_2" + @"|10:" + ((DeviceDriverAccess.IDeviceType)DeviceDriver).ManufacturerId + ";" + ((DeviceDriverAccess.IDeviceType)DeviceDriver).DeviceTypeId;
            string strServer = "dummy";
            CyleNor.License.enumLicenseStatus retval = _uLicense.AttachClient(strClient, "Gateways=1&", strServer);
            if (retval == CyleNor.License.enumLicenseStatus.LICSTATUS_OK) {
                bRes = true;
            }
            return bRes;
        }

        protected override void UncheckLicense() {
            _uLicense.DetachClient();
        }

        /// <summary>
        /// Function 4 documents the original (offline) dataset straight away. Function 2 first runs
        /// the online documentation job and documents the actual dataset only if the job ran and
        /// did not end as failed.
        /// </summary>
        protected override bool HandleIDtmDocumentation_GetDocumentation(string strXMLFDTFunctionCall,
                                                                         int functionId,
                                                                        ref string strXMLFDTDocumentation) {
            bool bResult = false;
            switch (functionId) {
                case _ciFunctionIdOfflineParam:
                    {
                        string strDocumentation = Resource.GetPrintModuleReference(functionId, DATASET.DATASET_ORIGINAL);
                        strXMLFDTDocumentation = CreateDocumentation(DtmDeviceName, strDocumentation, DATASET.DATASET_ORIGINAL);
                        bResult = true;
                        break;
                    }
                case _ciFunctionIdOnlineParam:
                    {
                        // The job calls back through _delJobExecuter into ExecuteJob.
                        JobOnlineDocumentation jobDocu = new JobOnlineDocumentation(_delJobExecuter, this);
                        // Execute the job like an asynchronous job, but wait for the result.
                        // This job internally uses the callback interface from the business object.
                        bResult = JobManager.RunJob(jobDocu, clsInvokeManager.enumSyncWaitMethod.EVT_NONE);
                        // Process the result from the job.
                        if (bResult) {
                            bResult = (jobDocu.Status != ZenbeFen.JobManager.clsAsyncJob.enumStatus.JobStatus_Failed);
                        }
                        if (bResult) {
                            string strDocumentation = Resource.GetPrintModuleReference(functionId, DATASET.DATASET_ACTUAL);
                            strXMLFDTDocumentation = CreateDocumentation(DtmDeviceName, strDocumentation, DATASET.DATASET_ACTUAL);
                        }
                        break;
                    }
                default:
                    {
                        //// Although this DTM has no function parameter tree, this method is called for the declared functions in 
                        //// OnCalculateFunctions as well.
                        //// Therefore this method MUST return false if a function parameter tree is not available for a derived
                        //// DTM.
                        bResult = false;
                        break;
                    }
            }
            return bResult;
        }

        /// <summary>
        /// Function 7003 finishes synchronously. Function 7004 returns true at once, while the
        /// upload and print run on a thread-pool worker that reports the finish later; other IDs go
        /// to the base class.
        /// </summary>
        protected override bool HandleIDtm_InvokeFunctionRequest(string invokeId, long functionId, string functionCall) {
            bool bRes = false;

            switch (functionId) {
                case 7003:
                    Events.OnPrint(_ciFunctionIdOfflineParam);
                    Events.OnInvokedFunctionFinished(invokeId, true);
                    bRes = true;

                    break;

                case 7004:

                    CallUpDownloadContainer Cudc = new CallUpDownloadContainer(this, invokeId);
                    System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(execPerformOnlinePrint), Cudc);

                    bRes = true;
                    break;

                default:
                    bRes = base.HandleIDtm_InvokeFunctionRequest(invokeId, functionId, functionCall);
                    break;
            }

            return bRes;
        }

        /// <summary>
        /// Uploads without the argument-less default behaviour (false is passed), prints function 2
        /// on success, and always reports OnInvokedFunctionFinished with the result. A container of
        /// another type does nothing and raises no event.
        /// </summary>
        static void execPerformOnlinePrint(Object o) {
            CallUpDownloadContainer Cudc = o as CallUpDownloadContainer;

            if (Cudc != null) {
                bool bSuccess = (((Cudc.m_o) as CyleNor.DDDeviceDTM).DeviceDriver as IDriverManagement).PerformUploadFromDevice(false);

                if (bSuccess == true) {
                    ((Cudc.m_o) as CyleNor.CWBaseDTM).Events.OnPrint(_ciFunctionIdOnlineParam);
                    ((Cudc.m_o) as CyleNor.CWBaseDTM).Events.OnInvokedFunctionFinished(Cudc.m_invokeID, true);
                } else {
                    ((Cudc.m_o) as CyleNor.CWBaseDTM).Events.OnErrorMessage("Error while uploading data from device");
                    ((Cudc.m_o) as CyleNor.CWBaseDTM).Events.OnInvokedFunctionFinished(Cudc.m_invokeID, false);
                }
            }
        }

        static void execPerformOnlineExport(Object o) {
            CallExportContainer Cec = o as CallExportContainer;

            if (Cec != null) {
                bool bSuccess = ((((Cec.m_DTMModule) as CyleNor.DDDeviceDTM).DeviceDriver) as IDriverManagement).PerformUploadFromDevice(false);

                if (bSuccess == true) {
                    TextExport fileExport = new TextExport(Cec.m_strFileName, Cec.m_DTMModule);

                    Cec.m_DTMModule.BOModule.BrowseModule(_cstrExportModuleOnline, ZenbeFen.BaseDefinitions.DATASET.DATASET_ACTUAL, fileExport);

                    fileExport.Release();

                    Cec.m_DTMModule.Events.OnInvokedFunctionFinished(Cec.m_invokeID, true);
                } else {
                    Cec.m_DTMModule.Events.OnErrorMessage("Error while uploading data from device");
                    Cec.m_DTMModule.Events.OnInvokedFunctionFinished(Cec.m_invokeID, false);
                }
            }
        }

        /// <summary>
        /// Function 20002 (About) gets its own control; every other function opens the generic GUI
        /// container. GetActiveXGuid follows the same split.
        /// </summary>
        protected override bool HandleIDtmActiveXInformation_GetActiveXProgId(string functionCall, int iFunctionId, ref string ProgId) {
            if (iFunctionId == 20002) {
                ProgId = "CWGC7SIMPLE.CWGC7SimpleCtrl.1";
            } else {
                ProgId = "CWGUICONTAINER.INVFFGUIContainer";
            }
            return true;
        }

        protected override bool HandleIDtmActiveXInformation_GetActiveXGuid(string functionCall, int iFunctionId, ref string Guid) {
            if (iFunctionId == 20002) {
                Guid = "B932E95E-6DD2-40E5-954B-52334E79E75F";
            } else {
                Guid = "B81A8D76-6E7F-4B2D-AC00-32B570A22DBC";
            }
            return true;
        }

        #endregion FDT context methods.

        #region properties...
        /// <summary>
        /// Returns the device type version instead of a separate DTM version; CalculateParameters
        /// reports this value.
        /// </summary>
        public override string DTMVersion {
            get {
                return DeviceTypeVersion;
            }
        }
        #endregion properties

        #region event handlers

        /// <summary>
        /// Ignores a repeated open or close of the same function, so the function list is
        /// recalculated only when the set of open functions actually changes.
        /// </summary>
        private void OnActiveXChanged(bool bOpened, int functionId, string instanceId, int nInstances) {
            if (bOpened) {
                if (!_htOpenFunctions.Contains(functionId)) {
                    _htOpenFunctions.Add(functionId, null);
                    RecalculateFunctions(true);
                }
            } else {
                if (_htOpenFunctions.Contains(functionId)) {
                    _htOpenFunctions.Remove(functionId);
                    RecalculateFunctions(true);
                }
            }
        }
        #endregion

        #region private methods

        #region "JOB" Handling

        /// <summary>
        /// Dispatches on the exact job type; any other job type returns false, which the job
        /// manager receives as the step result.
        /// </summary>
        bool ExecuteJob(ZenbeFen.JobManager.clsAsyncJob uAsyncJob, bool bSynchronous) {
            bool bJobCreated = false;
            //// Check the Job type and execute accordingly
            if (uAsyncJob.GetType() == typeof(JobOnlineDocumentation)) {
                bJobCreated = (uAsyncJob as JobOnlineDocumentation).ExecuteStep();
            }
            return bJobCreated;
        }


        #endregion

        #endregion

    }
}
