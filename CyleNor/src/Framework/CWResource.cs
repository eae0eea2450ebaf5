using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ZenbeFen.BaseDefinitions;

namespace CyleNor
{
    /// <summary>
    /// The resource of a device type: its modules (named menu trees used for print, export and
    /// browsing) and the labels, descriptions and enumeration texts of its items. It is read from
    /// &lt;DtmDataPath&gt;\&lt;device type&gt;.Resource.xml:
    /// <code>
    /// &lt;Resource&gt;
    ///   &lt;Module name="standardModuleOfflinePrint" function="4"&gt;
    ///     &lt;Menu name="MENU_A" root="true"&gt;&lt;Element name="VAR_X" kind="VAR" label=""/&gt;&lt;/Menu&gt;
    ///   &lt;/Module&gt;
    ///   &lt;Item id="VAR_X" label="X" description="..."&gt;&lt;Enum value="1" label="One"/&gt;&lt;/Item&gt;
    /// &lt;/Resource&gt;
    /// </code>
    /// </summary>
    public class CWResource
    {
        private const string _cstrModuleOfflinePrint = "standardModuleOfflinePrint";
        private const string _cstrModuleOnlinePrint = "standardModuleOnlinePrint";

        private readonly CWBaseDTM _DTM;
        private XmlDocument _Document;
        private string _LoadedFor;

        internal CWResource(CWBaseDTM dtm) {
            _DTM = dtm;
        }

        /// <summary>
        /// The print module of a function: the module declared for it, else the standard print
        /// module of the data set.
        /// </summary>
        public string GetPrintModuleReference(int functionId, DATASET dataSet) {
            XmlElement module = Find("Module[@function='" + functionId + "']");
            if (module != null) return module.GetAttribute("name");
            return dataSet == DATASET.DATASET_ACTUAL ? _cstrModuleOnlinePrint : _cstrModuleOfflinePrint;
        }

        /// <returns>One row per element: name, kind, alternative label.</returns>
        public string[,] GetMenuElements(string module, string menu, DATASET dataSet) {
            XmlNodeList elements = Select("Module[@name='" + module + "']/Menu[@name='" + menu + "']/Element");
            string[,] result = new string[elements.Count, 3];
            for (int i = 0; i < elements.Count; i++) {
                XmlElement e = (XmlElement)elements[i];
                result[i, 0] = e.GetAttribute("name");
                result[i, 1] = e.GetAttribute("kind");
                result[i, 2] = e.GetAttribute("label");
            }
            return result;
        }

        public string[] GetRootMenus(string module, DATASET dataSet) {
            List<string> menus = new List<string>();
            foreach (XmlElement e in Select("Module[@name='" + module + "']/Menu[@root='true']")) {
                menus.Add(e.GetAttribute("name"));
            }
            return menus.ToArray();
        }

        /// <returns>The label of the item; its id when it has none.</returns>
        public string GetResourceLabel(string id, DATASET dataSet) {
            XmlElement item = Find("Item[@id='" + id + "']");
            return item != null && item.HasAttribute("label") ? item.GetAttribute("label") : id;
        }

        public string GetResourceEnumItem(string id, uint value, DATASET dataSet) {
            XmlElement e = Find("Item[@id='" + id + "']/Enum[@value='" + value + "']");
            return e != null ? e.GetAttribute("label") : string.Empty;
        }

        public string GetResourceDescription(string id, DATASET dataSet) {
            XmlElement item = Find("Item[@id='" + id + "']");
            return item != null ? item.GetAttribute("description") : string.Empty;
        }

        private XmlElement Find(string path) {
            XmlNodeList nodes = Select(path);
            return nodes.Count > 0 ? (XmlElement)nodes[0] : null;
        }

        private XmlNodeList Select(string path) {
            lock (this) {
                if (_Document == null || _LoadedFor != _DTM.DtmDeviceName) {
                    _Document = new XmlDocument();
                    _LoadedFor = _DTM.DtmDeviceName;
                    string strFile = Path.Combine(_DTM.DtmDataPath, _LoadedFor + ".Resource.xml");
                    if (File.Exists(strFile)) {
                        _Document.Load(strFile);
                    } else {
                        _Document.LoadXml("<Resource/>");
                    }
                }
                return _Document.DocumentElement.SelectNodes(path);
            }
        }
    }
}
