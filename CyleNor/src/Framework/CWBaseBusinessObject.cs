/*
 * Holds the base of a DTM's business object, the events a resource-module browse reports, and the
 * XML and text helpers it uses. Derived business objects implement the abstract members, which
 * CWBaseDTM calls from its FDT entry points. The export helpers write fdt:Variable elements with
 * name, type and value attributes, and XmlParameters reads such a fragment back as typed values.
 * BaseFunctions escapes attribute text and formats one number with a printf-style conversion.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Tracer;

namespace CyleNor
{
    /// <summary>
    /// Receives what browsing a resource module finds.
    /// </summary>
    public interface IBrowseModuleEvents
    {
        void BeginBrowsing();
        void FoundRootMenus(string[] menus);
        void EnterMenu(string menuId, string title, int level);
        void ExitMenu(string menuId, string title, int level);
        void FoundVariable(string name, string label, string description, string valueText, string help);
        void FoundMethod(string name, string label, string description);
        void EndBrowsing();
    }

    /// <summary>
    /// Has no members; GetObject and AddObject pass it as the data of one object.
    /// </summary>
    public class CWGenericDataType
    {
    }

    /// <summary>
    /// Base of the business object of a DTM: the DTM's data set, its export/import, documentation
    /// and browsing.
    /// </summary>
    public abstract class CWBaseBusinessObject
    {
        /// <summary>
        /// Element kinds of a resource menu (column 1 of CWResource.GetMenuElements).
        /// </summary>
        protected const string _cstrDianavVAR = "VAR";
        protected const string _cstrDianavMENU = "MENU";
        protected const string _cstrDianavMETHOD = "METHOD";

        /// <summary>
        /// DD variable of the data set state: 1 while the DTM is online (the data set is locked), 0
        /// offline.
        /// </summary>
        protected string _cstrDataSetLockState = "__DDC_ADDONS.0.__DDC__DATASETSTATE";

        /// <summary>
        /// Guards _bIsLockedByMethod; IsLockedByMethod reads the flag only inside
        /// lock(_SyncObject).
        /// </summary>
        protected object _SyncObject = new object();
        protected bool _bIsLockedByMethod = false;

        /// <summary>
        /// Namespace of every fdt: element that ExportAdd and ExportAddEnumEntries create;
        /// XmlParameters matches by local-name(), so it finds the variables whatever prefix or
        /// namespace they carry.
        /// </summary>
        private const string _cstrFdtNamespace = "x-schema:FDTDataTypesSchema.xml";

        /// <summary>
        /// Set by CWBaseDTM.SetModules; Tracer dereferences it, so using Tracer before SetModules
        /// throws NullReferenceException.
        /// </summary>
        protected internal CWBaseDTM DTMModule { get; internal set; }

        protected CWTracer Tracer { get { return DTMModule.Tracer; } }

        /// <summary>
        /// True while a DD method runs on the data set.
        /// </summary>
        public bool IsLockedByMethod { get { lock (_SyncObject) { return _bIsLockedByMethod; } } }

        /// <summary>
        /// Called from CWBaseDTM.OnConfigured during Config; Release is called from
        /// CWBaseDTM.Release after Disconnect.
        /// </summary>
        internal void Configured() { OnConfigured(); }
        internal void Release() { OnRelease(); }

        protected virtual void OnConfigured() { }
        protected virtual void OnRelease() { }

        #region abstract members
        /// <summary>
        /// CWBaseDTM.ExportVariables passes a new document whose root is DtmParameters and ignores
        /// the returned bool.
        /// </summary>
        public abstract bool ExportVariables(XmlDocument xmlDocument, XmlNode rootNode, EXPORT exportMode);
        /// <summary>
        /// CWBaseDTM.ImportVariables returns this result to the frame, where true means a variable
        /// was written.
        /// </summary>
        public abstract bool ImportVariables(XmlParameters xmlParameters, EXPORT exportMode);
        public abstract void CreateDocumentationAsync(string strModule, DATASET dataSet, DocumentationFinished callback);
        /// <summary>
        /// CWBaseDTM.CreateDocumentation inserts the returned string unescaped inside
        /// fdt:Documentation, so it must already be valid XML content.
        /// </summary>
        public abstract string CreateDocumentationSync(string strModule, DATASET dataSet);
        public abstract void LoadPersistentData(Hashtable dict);
        public abstract void SavePersistentData(ResXResourceWriter resWriter);
        /// <summary>
        /// Connect calls LockDataset after the state became Connected; Disconnect calls
        /// UnlockDataset only when the state is Connected.
        /// </summary>
        public abstract void LockDataset();
        public abstract void UnlockDataset();
        public abstract void BrowseModule(string strModule, DATASET dataSet, IBrowseModuleEvents pEvents);
        public abstract void BrowseModuleMenu(string strModule, string strMenuId, DATASET dataSet, IBrowseModuleEvents pEvents, int iLevel);
        internal abstract void SetUserLevel(USERLEVEL enLevel);
        public abstract object GetValue(DATASET enDataSet, int ObjectId);
        public abstract bool SetValue(DATASET enDataSet, int ObjectId, object Value);
        public abstract bool WriteValue(DATASET enDataSet, int ObjectId, object Value);
        public abstract void StartObserveValue(DATASET enDataSet, int ObjectId);
        public abstract void StopObserveValue(DATASET enDataSet, int ObjectId);
        public abstract bool PreValidateGUIValue(DATASET enDataSet, int ObjectId, ref object Value);
        public abstract bool ValidateGUIValue(DATASET enDataSet, int ObjectId, object Value);
        public abstract bool WriteGUIValue(DATASET enDataSet, int ObjectId, object Value);
        public abstract bool StartMenu(DATASET enDataSet, int ObjectId);
        public abstract bool ExitMenu(DATASET enDataSet, int ObjectId);
        public abstract bool EnterMenuObject(DATASET enDataSet, int MenuId, int ValueId);
        public abstract bool ExitMenuObject(DATASET enDataSet, int MenuId, int ValueId);
        public abstract CWGenericDataType GetObject(DATASET enDataSet, int ValueId);
        public abstract bool ShowObject(DATASET enDataSet, int ValueId);
        public abstract int GetIdByName(DATASET dataset, string VariableName);
        public abstract bool AddObject(int NewId, CWGenericDataType data, ObjectChanged ChangeCallBack);
        public abstract void InitializeDataSet(string DtmDeviceName);
        #endregion

        #region export helpers
        /// <summary>
        /// Each helper adds &lt;fdt:Variable name type value/&gt; to root; XmlParameters reads them back.
        /// </summary>
        protected XmlElement ExportAddBitEnum(XmlDocument doc, XmlNode root, string name) {
            // Written with no value attribute; the entries go in as children through
            // ExportAddEnumEntries on the returned element, and GetParameterValue ORs their
            // values, so entries "1" and "4" read back as 5.
            return ExportAdd(doc, root, name, "bitEnumerator", null);
        }

        protected void ExportAddEnumEntries(XmlDocument doc, XmlElement enumNode, string value, string label) {
            XmlElement entry = doc.CreateElement("fdt", "EnumeratorEntry", _cstrFdtNamespace);
            entry.SetAttribute("value", value);
            entry.SetAttribute("label", label);
            enumNode.AppendChild(entry);
        }

        protected void ExportAddEnum(XmlDocument doc, XmlNode root, string name, string value, string label) {
            // The label is stored beside the value, but GetParameterValue returns only the value,
            // as a uint.
            ExportAdd(doc, root, name, "enumerator", value).SetAttribute("label", label);
        }

        protected void ExportAddInt(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "int", value); }
        protected void ExportAddUnsigned(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "unsigned", value); }
        protected void ExportAddPackedAscii(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "packedAscii", value); }
        protected void ExportAddHexString(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "hexString", value); }
        protected void ExportAddString(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "string", value); }
        protected void ExportAddFloat(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "float", value); }
        protected void ExportAddDouble(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "double", value); }
        protected void ExportAddDate(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "date", value); }
        protected void ExportAddDateAndTime(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "dateAndTime", value); }
        protected void ExportAddDuration(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "duration", value); }
        protected void ExportAddTime(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "time", value); }
        protected void ExportAddDTMSpecific(XmlDocument doc, XmlNode root, string name, string value) { ExportAdd(doc, root, name, "dtmSpecific", value); }

        private XmlElement ExportAdd(XmlDocument doc, XmlNode root, string name, string type, string value) {
            XmlElement variable = doc.CreateElement("fdt", "Variable", _cstrFdtNamespace);
            variable.SetAttribute("name", name);
            variable.SetAttribute("type", type);
            // Without a value attribute GetAttribute returns an empty string when read back, so an
            // "int", "unsigned", "float" or "double" variable would throw a FormatException in
            // GetParameterValue.
            if (value != null) variable.SetAttribute("value", value);
            root.AppendChild(variable);
            return variable;
        }
        #endregion export helpers
    }

    /// <summary>
    /// The variables of an exported XML fragment (see CWBaseBusinessObject's export helpers).
    /// </summary>
    public class XmlParameters
    {
        private readonly XmlNode _Root;

        public XmlParameters(XmlNode root) {
            _Root = root;
        }

        /// <returns>The typed value of the variable, or null when the fragment does not hold it.</returns>
        public object GetParameterValue(string varName) {
            XmlElement variable = null;
            // The "//" path is absolute, so it searches the whole owner document, not only below
            // _Root; the first element with a matching name wins when a name occurs twice.
            foreach (XmlNode node in _Root.SelectNodes("//*[local-name()='Variable']")) {
                if (((XmlElement)node).GetAttribute("name") == varName) {
                    variable = (XmlElement)node;
                    break;
                }
            }
            if (variable == null) return null;

            string strValue = variable.GetAttribute("value");
            switch (variable.GetAttribute("type")) {
                case "bitEnumerator":
                    uint bits = 0;
                    // Every child is cast to XmlElement and its value parsed with the current
                    // culture.
                    foreach (XmlElement entry in variable.ChildNodes) bits |= Convert.ToUInt32(entry.GetAttribute("value"));
                    return bits;
                case "enumerator":
                case "unsigned":
                    // Both kinds give a uint in invariant culture; a negative or too large value
                    // throws OverflowException.
                    return Convert.ToUInt32(strValue, CultureInfo.InvariantCulture);
                case "int":
                    return Convert.ToInt32(strValue, CultureInfo.InvariantCulture);
                case "float":
                    // XmlConvert uses XML Schema number syntax, for example "1.5E3" or "INF",
                    // independent of culture.
                    return XmlConvert.ToSingle(strValue);
                case "double":
                    return XmlConvert.ToDouble(strValue);
                case "hexString":
                    // Two hex digits per byte: "0A1F" gives {0x0A, 0x1F}; with odd length the last
                    // digit is dropped, "ABC" gives {0xAB}.
                    byte[] data = new byte[strValue.Length / 2];
                    for (int i = 0; i < data.Length; i++) data[i] = Convert.ToByte(strValue.Substring(2 * i, 2), 16);
                    return data;
                default:
                    // string, packedAscii, date, time, duration, dtmSpecific and unknown types
                    // come back as the raw text.
                    return strValue;
            }
        }
    }

    public static class BaseFunctions
    {
        public static string EscapeForXMLAttributeValue(string value) {
            if (value == null) return string.Empty;
            // "&" is replaced first so the entities the later replacements insert are not escaped
            // again: "<" becomes "&lt;", not "&amp;lt;".
            return value.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        /// <summary>
        /// Formats one number with a printf conversion ("%6.2f", "%e", "%g", "%d"); text around
        /// the conversion is kept.
        /// </summary>
        public static string SingleSprintf(string format, double value) {
            // Groups: 1 the left-align flag, 2 the width, 3 the precision, 4 the conversion
            // letter; only the first conversion in the format is used.
            Match m = Regex.Match(format, @"%(-?)(\d*)(?:\.(\d+))?([fFeEgGdi])");
            // With no conversion, the surrounding text is dropped and only the number is returned.
            if (!m.Success) return value.ToString(CultureInfo.InvariantCulture);
            string strPrecision = m.Groups[3].Value;
            char conversion = m.Groups[4].Value[0];
            string strNumber;
            switch (char.ToLower(conversion)) {
                // Precision defaults to 6 as in printf: "%6.2f" with 3.14159 gives "3.14", padded
                // to "  3.14".
                case 'f': strNumber = value.ToString("F" + (strPrecision == "" ? "6" : strPrecision), CultureInfo.InvariantCulture); break;
                // The case of the letter selects the case of the exponent; .NET writes at least
                // three exponent digits, so 1234.56 with "%e" gives "1.234560e+003".
                case 'e': strNumber = value.ToString((char.IsUpper(conversion) ? "E" : "e") + (strPrecision == "" ? "6" : strPrecision), CultureInfo.InvariantCulture); break;
                // Both %g and %G use .NET "G", which writes an upper-case exponent letter; no
                // precision gives the shortest round-trippable form.
                case 'g': strNumber = value.ToString("G" + strPrecision, CultureInfo.InvariantCulture); break;
                // %d and %i round half to even: 2.5 gives "2", 3.5 gives "4".
                default: strNumber = Math.Round(value).ToString(CultureInfo.InvariantCulture); break;
            }
            int iWidth = m.Groups[2].Value == "" ? 0 : int.Parse(m.Groups[2].Value);
            // A missing width gives 0, so no padding is added.
            strNumber = m.Groups[1].Value == "-" ? strNumber.PadRight(iWidth) : strNumber.PadLeft(iWidth);
            // The formatted number replaces only the matched conversion: "T=%5.1f C" with 21.37
            // gives "T= 21.4 C".
            return format.Substring(0, m.Index) + strNumber + format.Substring(m.Index + m.Length);
        }
    }
}
