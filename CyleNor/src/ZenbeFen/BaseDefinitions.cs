using System;
using System.Collections.Generic;

namespace ZenbeFen.BaseDefinitions
{
    #region enums
    /// <summary>
    /// The data sets of a DTM. DATASET_ORIGINAL and DEVICEDATABASE both name the offline data set.
    /// </summary>
    public enum DATASET
    {
        DATASET_ORIGINAL = 0,
        DEVICEDATABASE = 0,
        DATASET_ACTUAL = 1
    }

    public enum DTMACCESS { DTMACCESS_FDT12 = 12 }
    public enum LANGUAGE_ID { LANGUAGE_EN = 1033, LANGUAGE_DE = 1031 }
    public enum BUSCATEGORIES { BUSCATEGORY_FF_HSE }
    public enum COMMTYPE { COMALWAYS }
    public enum STATUS { ControlTypeOffline, ControlTypeOnline }
    public enum FEATURE { ConfigurationBox }
    public enum TRANSACTION_TYPE { TRANSACTION_BROWSE, TRANSACTION_UPLOAD, TRANSACTION_DOWNLOAD }

    /// <summary>
    /// COMM_ERR_NONE (-1) is "no error".
    /// </summary>
    public enum COMMUNICATION_ERROR
    {
        COMM_ERR_NONE = -1,
        COMM_ERR_NO_RESPONSE = 1
    }

    /// <summary>
    /// Which variables an export or import takes. XML_EXPORT_DONE switches on the XML export of the
    /// uploaded variables, which takes the standard set.
    /// </summary>
    public enum EXPORT
    {
        STANDARD = 0,
        XML_EXPORT_DONE = 0,
        PERSISTENT,
        AS_MARKED,
        ALL,
        NONE
    }

    public enum FDT_STATE
    {
        Created,
        Initialized,
        Configured,
        Connected
    }

    public enum USERLEVEL { Observer, Operator, Maintenance, Planning, Administrator }
    #endregion enums

    /// <summary>
    /// One entry of the DTM's function list.
    /// </summary>
    public class DDFunctionEntry
    {
        public DDFunctionEntry(string name, string progId, int id, STATUS status, FEATURE feature, string options, DATASET dataSet, string icon) {
            Name = name;
            ProgId = progId;
            Id = id;
            Status = status;
            Feature = feature;
            Options = options;
            DataSet = dataSet;
            Icon = icon;
        }

        public string Name { get; private set; }
        public string ProgId { get; private set; }
        public int Id { get; private set; }
        public STATUS Status { get; private set; }
        public FEATURE Feature { get; private set; }
        public string Options { get; private set; }
        public DATASET DataSet { get; private set; }
        public string Icon { get; private set; }
    }

    /// <summary>
    /// The function list a DTM offers to the frame, in order.
    /// </summary>
    public class FunctionInfo
    {
        private readonly List<DDFunctionEntry> _Functions = new List<DDFunctionEntry>();

        public IList<DDFunctionEntry> Functions { get { return _Functions.AsReadOnly(); } }

        public DDFunctionEntry GetFunctionEntry(int id) {
            return _Functions.Find(f => f.Id == id);
        }

        public void AddFunction(DDFunctionEntry entry) {
            RemoveFunction(entry.Id);
            _Functions.Add(entry);
        }

        public void RemoveFunction(int id) {
            _Functions.RemoveAll(f => f.Id == id);
        }

        public void AddUserFunction(string name, string progId, string helpFile, int id, STATUS status, FEATURE feature, string guiProgId, string options, DATASET dataSet, string icon) {
            AddFunction(new DDFunctionEntry(name, progId, id, status, feature, options, dataSet, icon));
        }
    }

    /// <summary>
    /// Description of one device type the DTM supports.
    /// </summary>
    public class DeviceTypeInfo
    {
        private readonly List<LANGUAGE_ID> _Languages = new List<LANGUAGE_ID>();
        private readonly List<BUSCATEGORIES> _BusCategories = new List<BUSCATEGORIES>();

        public DeviceTypeInfo(string name, string vendor, string manufacturer, string deviceType, string deviceRevision, DTMACCESS access, string version, DateTime date) {
            Name = name;
            Vendor = vendor;
            Manufacturer = manufacturer;
            DeviceType = deviceType;
            DeviceRevision = deviceRevision;
            Access = access;
            Version = version;
            Date = date;
        }

        public string Name { get; private set; }
        public string Vendor { get; private set; }
        public string Manufacturer { get; set; }
        public string DeviceType { get; set; }
        public string DeviceRevision { get; set; }
        public DTMACCESS Access { get; private set; }
        public string Version { get; private set; }
        public DateTime Date { get; private set; }
        public string Icon { get; private set; }
        public IList<LANGUAGE_ID> Languages { get { return _Languages; } }
        public IList<BUSCATEGORIES> BusCategories { get { return _BusCategories; } }

        /// <summary>
        /// Adds the languages of the language folders (named by their LCID, e.g. "1031") under dataPath.
        /// </summary>
        /// <returns>false when none was found.</returns>
        public bool AddLanguages(string dataPath) {
            return LanguageFolders.Add(dataPath, _Languages);
        }

        public void AddLanguage(LANGUAGE_ID language) {
            if (!_Languages.Contains(language)) _Languages.Add(language);
        }

        public void AddBusCategory(BUSCATEGORIES category, COMMTYPE commType) {
            if (!_BusCategories.Contains(category)) _BusCategories.Add(category);
        }

        public void SetIcon(string path) {
            Icon = path;
        }
    }

    /// <summary>
    /// Finds the language folders of a DTM data path.
    /// </summary>
    internal static class LanguageFolders
    {
        internal static bool Add(string dataPath, IList<LANGUAGE_ID> languages) {
            bool bFound = false;
            if (!string.IsNullOrEmpty(dataPath) && System.IO.Directory.Exists(dataPath)) {
                foreach (LANGUAGE_ID id in Enum.GetValues(typeof(LANGUAGE_ID))) {
                    if (System.IO.Directory.Exists(System.IO.Path.Combine(dataPath, ((int)id).ToString()))) {
                        if (!languages.Contains(id)) languages.Add(id);
                        bFound = true;
                    }
                }
            }
            return bFound;
        }
    }

    /// <summary>
    /// Resources the host (frame) provides.
    /// </summary>
    public class HostResource
    {
    }
}
