using System;
using System.IO;
using System.Net;

namespace DDFDTFrameWork {
    /// <summary>
    /// Writes what browsing a module finds into a text file: one line per menu and per variable,
    /// indented by the menu level.
    /// </summary>
    internal class TextExport : CyleNor.IBrowseModuleEvents {
        private readonly string _FileName;
        private readonly CyleNor.CWBaseDTM _DTMModule;
        private StreamWriter _Writer;
        private int _Level;

        public TextExport(string strFileName, CyleNor.CWBaseDTM DTMModule) {
            _FileName = strFileName;
            _DTMModule = DTMModule;
        }

        public void BeginBrowsing() {
            _Writer = new StreamWriter(_FileName, false);
            _Writer.WriteLine(_DTMModule.DtmDeviceName);
        }

        public void FoundRootMenus(string[] menus) { }

        public void EnterMenu(string menuId, string title, int level) {
            _Level = level + 1;
            WriteLine(level, title);
        }

        public void ExitMenu(string menuId, string title, int level) {
            _Level = level;
        }

        public void FoundVariable(string name, string label, string description, string valueText, string help) {
            WriteLine(_Level, label + ": " + valueText);
        }

        public void FoundMethod(string name, string label, string description) { }

        public void EndBrowsing() {
            _Writer.Flush();
        }

        public void Release() {
            if (_Writer != null) {
                _Writer.Close();
                _Writer = null;
            }
        }

        /// <summary>
        /// The texts come escaped for XML; the file gets them plain.
        /// </summary>
        private void WriteLine(int level, string text) {
            _Writer.WriteLine(new string(' ', 2 * level) + WebUtility.HtmlDecode(text));
        }
    }
}
