using System;
using System.Collections.Generic;
using ZenbeFen.BaseDefinitions;

namespace CyleNor
{
    /// <summary>
    /// The events a DTM sends to its frame. A frame subscribes to them.
    /// </summary>
    public class CWEvents
    {
        public event Action<int> Print;
        public event Action<string> ErrorMessage;
        public event Action<string, bool> InvokedFunctionFinished;
        public event Action<string, bool> UploadFinished;
        public event Action<string, bool> DownloadFinished;
        public event Action<string, short, bool> Progress;
        public event Action FunctionChanged;

        /// <summary>
        /// Asks the frame to print the documentation of the function.
        /// </summary>
        public void OnPrint(int functionId) { Print?.Invoke(functionId); }
        public void OnErrorMessage(string message) { ErrorMessage?.Invoke(message); }
        public void OnInvokedFunctionFinished(string invokeId, bool bSuccess) { InvokedFunctionFinished?.Invoke(invokeId, bSuccess); }
        public void OnUploadFinished(string invokeId, bool bSuccess) { UploadFinished?.Invoke(invokeId, bSuccess); }
        public void OnDownloadFinished(string invokeId, bool bSuccess) { DownloadFinished?.Invoke(invokeId, bSuccess); }
        public void OnProgress(string message, short percent, bool bShow) { Progress?.Invoke(message, percent, bShow); }
        public void OnFunctionChanged() { FunctionChanged?.Invoke(); }
    }

    /// <summary>
    /// Keeps track of the open GUIs (ActiveX controls) of the DTM's functions.
    /// </summary>
    public class CWActiveX
    {
        private readonly CWBaseDTM _DTM;
        private readonly Dictionary<int, int> _OpenInstances = new Dictionary<int, int>();
        private DelegateActiveXChange _Delegates;

        internal CWActiveX(CWBaseDTM dtm) {
            _DTM = dtm;
        }

        public void AddDelegate(DelegateActiveXChange delegateChange) {
            _Delegates += delegateChange;
        }

        /// <summary>
        /// True while a GUI of a function on the online data set is open.
        /// </summary>
        public bool IsOnlineDialogOpened {
            get {
                lock (_OpenInstances) {
                    foreach (int iFunctionId in _OpenInstances.Keys) {
                        DDFunctionEntry entry = _DTM.Functions.GetFunctionEntry(iFunctionId);
                        if (entry != null && entry.DataSet == DATASET.DATASET_ACTUAL) return true;
                    }
                }
                return false;
            }
        }

        internal void Changed(bool bOpened, int functionId, string instanceId) {
            int nInstances;
            lock (_OpenInstances) {
                _OpenInstances.TryGetValue(functionId, out nInstances);
                nInstances = Math.Max(0, nInstances + (bOpened ? 1 : -1));
                if (nInstances > 0) _OpenInstances[functionId] = nInstances;
                else _OpenInstances.Remove(functionId);
            }
            _Delegates?.Invoke(bOpened, functionId, instanceId, nInstances);
        }
    }

    public class CWDelegates
    {
        public event DelegateStateChanged DelegateStateChanged;

        internal void Raise(FDT_STATE oldState, FDT_STATE newState) {
            DelegateStateChanged?.Invoke(oldState, newState);
        }
    }

    /// <summary>
    /// State of the DTM's parameter data set.
    /// </summary>
    public class CWParameter
    {
        /// <summary>
        /// True once the data set was modified and holds valid data not yet stored by the frame.
        /// </summary>
        public bool TransientValidModified { get; private set; }

        public void SetTransientValidModified() {
            TransientValidModified = true;
        }
    }

    public class CWConfiguration
    {
        public CWConfiguration() {
            ExportMode = EXPORT.NONE;
        }

        /// <summary>
        /// Which variables the DTM exports with its parameters; NONE exports none.
        /// </summary>
        public EXPORT ExportMode { get; set; }
        public bool PerformTransactionsOnDisconnect { get; set; }
    }

    /// <summary>
    /// The DTM information given to the frame: the DTM and its device types.
    /// </summary>
    public class InformationInfo
    {
        private readonly List<DeviceTypeInfo> _DeviceTypes = new List<DeviceTypeInfo>();

        public void Initialize(string name, string vendor, DTMACCESS access, string version, DateTime date) {
            Name = name;
            Vendor = vendor;
            Access = access;
            Version = version;
            Date = date;
        }

        public string Name { get; private set; }
        public string Vendor { get; private set; }
        public DTMACCESS Access { get; private set; }
        public string Version { get; private set; }
        public DateTime Date { get; private set; }
        public IList<DeviceTypeInfo> DeviceTypes { get { return _DeviceTypes; } }
    }

    /// <summary>
    /// The parameters of the DTM for the frame, including its bus information.
    /// </summary>
    public class ParameterInfo
    {
        private readonly string _DataPath;
        private readonly List<LANGUAGE_ID> _Languages = new List<LANGUAGE_ID>();
        private readonly List<BUSCATEGORIES> _BusCategories = new List<BUSCATEGORIES>();

        public ParameterInfo(string dataPath) {
            _DataPath = dataPath;
        }

        public void Initialize(string name, string vendor, DTMACCESS access, string version, DateTime date) {
            Name = name;
            Vendor = vendor;
            Access = access;
            Version = version;
            Date = date;
        }

        public string Name { get; private set; }
        public string Vendor { get; private set; }
        public DTMACCESS Access { get; private set; }
        public string Version { get; private set; }
        public DateTime Date { get; private set; }
        public IList<LANGUAGE_ID> Languages { get { return _Languages; } }
        public IList<BUSCATEGORIES> BusCategories { get { return _BusCategories; } }
        public object BusInformation { get; set; }

        /// <summary>
        /// Adds the languages found in the DTM's data path.
        /// </summary>
        public bool AddLanguages() {
            return LanguageFolders.Add(_DataPath, _Languages);
        }

        public void AddLanguage(LANGUAGE_ID language) {
            if (!_Languages.Contains(language)) _Languages.Add(language);
        }

        public void AddBusCategory(BUSCATEGORIES category, COMMTYPE commType) {
            if (!_BusCategories.Contains(category)) _BusCategories.Add(category);
        }
    }
}
