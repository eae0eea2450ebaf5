// Stand-in for the FDT frame application (not part of this program): a console host doing the
// frame's part and no more. It creates the DTM from its ProgId, initialises it for the device type
// given first (C035 or C034), configures it, hands it the channel to the device stand-in and the
// answers to DD-method dialogs, then calls its entry points on commands (the further arguments,
// one command each, else stdin, one a line), printing what comes back and every event it raises.
// It opens a function's control in a Form itself, as the frame's ActiveX container does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CyleNor;
using DeviceDriverAccess;
using Types;
using ZenbeFen.BaseDefinitions;

namespace FdtFrame
{
    public class Program : IMethodDialog
    {
        private const string DTM_PROGID = "DDFDTFrameWork.INVStandardCode";
        private const string Usage = "FdtFrame <C035|C034> [command ...]; commands: create <type>, info, params, functions, doc <fn>, invoke <fn>, activex <fn>, open <fn|class>, close <fn|class>, connect, disconnect, upload, download, cancel, wait, export <STANDARD|PERSISTENT|ALL> <file>, import <mode> <file>, read <var> [online], write <var> <value>, handling <var>, method <name> [answers], register, unregister, release";

        private DDDeviceDTM _Dtm;
        private FFH1Device.CFFH1Device _Device;
        private readonly Queue<string> _Answers = new Queue<string>();
        private readonly Dictionary<string, Form> _Windows = new Dictionary<string, Form>();
        private int _InvokeNo;
        private int _Pending;

        [STAThread]
        public static int Main(string[] args) {
            if (args.Length == 0) {
                Console.WriteLine(Usage);
                return 1;
            }
            Program frame = new Program();
            foreach (string command in Commands(args)) {
                string line = command.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                Console.WriteLine("> " + line);
                try {
                    frame.Run(line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                } catch (Exception e) {
                    Console.WriteLine("  exception: " + e.GetBaseException().Message);
                }
            }
            frame.Run(new string[] { "wait" });
            return 0;
        }

        private static IEnumerable<string> Commands(string[] args) {
            yield return "create " + args[0];
            for (int i = 1; i < args.Length; i++) yield return args[i];
            string line;
            while (args.Length == 1 && (line = Console.ReadLine()) != null) yield return line;
        }

        private void Run(string[] cmd) {
            IDeviceDriver driver = _Dtm != null ? _Dtm.DeviceDriver : null;
            string strRest = cmd.Length > 2 ? string.Join(" ", cmd, 2, cmd.Length - 2) : "";
            switch (cmd[0]) {
                case "create":
                    Create(cmd[1]);
                    break;
                case "info":
                    InformationInfo info = _Dtm.GetInformation();
                    Console.WriteLine("  DTM {0}, vendor {1}, version {2}, date {3:yyyy-MM-dd}, {4}", info.Name, info.Vendor, info.Version, info.Date, info.Access);
                    foreach (DeviceTypeInfo dt in info.DeviceTypes)
                        Console.WriteLine("  device type {0}: manufacturer 0x{1}, type 0x{2}, revision {3}, languages {4}, bus {5}", dt.Name, dt.Manufacturer, dt.DeviceType, dt.DeviceRevision, string.Join(",", dt.Languages), string.Join(",", dt.BusCategories));
                    break;
                case "params":
                    CyleNor.ParameterInfo param = _Dtm.GetParameters();
                    Console.WriteLine("  {0}, vendor {1}, version {2}, languages {3}, bus {4}, bus information {5}", param.Name, param.Vendor, param.Version, string.Join(",", param.Languages), string.Join(",", param.BusCategories), param.BusInformation);
                    break;
                case "functions":
                    foreach (DDFunctionEntry f in _Dtm.GetFunctions().Functions)
                        Console.WriteLine("  {0} {1}: {2}, {3}, progid '{4}', options '{5}'", f.Id, f.Name, f.Status, f.DataSet, f.ProgId, f.Options);
                    break;
                case "doc":
                    PrintDocumentation(int.Parse(cmd[1]));
                    break;
                case "invoke":
                    Interlocked.Increment(ref _Pending);
                    Console.WriteLine("  returns " + _Dtm.InvokeFunctionRequest(NextInvokeId(), int.Parse(cmd[1]), ""));
                    break;
                case "activex":
                    Console.WriteLine("  ProgId {0}, GUID {1}", _Dtm.GetActiveXProgId("", int.Parse(cmd[1])), _Dtm.GetActiveXGuid("", int.Parse(cmd[1])));
                    break;
                case "open":
                    Open(cmd[1]);
                    break;
                case "close":
                    _Windows[cmd[1]].Close();
                    _Windows.Remove(cmd[1]);
                    int iClosed;
                    if (int.TryParse(cmd[1], out iClosed)) _Dtm.ActiveXClosed(iClosed, cmd[1]);
                    break;
                case "connect":
                    Console.WriteLine("  returns " + _Dtm.Connect() + ", state " + _Dtm.CurrentState);
                    break;
                case "disconnect":
                    _Dtm.Disconnect();
                    Console.WriteLine("  state " + _Dtm.CurrentState);
                    break;
                case "upload":
                case "download":
                    Interlocked.Increment(ref _Pending);
                    Console.WriteLine("  returns " + (cmd[0] == "upload" ? _Dtm.Upload(NextInvokeId()) : _Dtm.Download(NextInvokeId())));
                    break;
                case "cancel":
                    Console.WriteLine("  returns " + _Dtm.CancelAction("frame-" + _InvokeNo));
                    break;
                case "wait":
                    for (int i = 0; i < 100 && _Pending > 0; i++) {
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                    if (_Pending > 0) Console.WriteLine("  no finished event for {0} action(s)", Interlocked.Exchange(ref _Pending, 0));
                    break;
                case "export":
                    string xml = _Dtm.ExportVariables((EXPORT)Enum.Parse(typeof(EXPORT), cmd[1]));
                    File.WriteAllText(cmd[2], xml);
                    Console.WriteLine("  {0} variables written to {1}", xml.Split(new string[] { "<fdt:Variable " }, StringSplitOptions.None).Length - 1, cmd[2]);
                    break;
                case "import":
                    Console.WriteLine("  returns " + _Dtm.ImportVariables(File.ReadAllText(cmd[2]), (EXPORT)Enum.Parse(typeof(EXPORT), cmd[1])));
                    break;
                case "read":
                case "handling":
                    eOnOfflineIdx set = strRest == "online" ? eOnOfflineIdx.Online : eOnOfflineIdx.Offline;
                    int attr = driver.GetTLOAttributeId(driver.GetTLOId(cmd[1]), (short)(cmd[0] == "read" ? AttributeID.Value : AttributeID.Handling));
                    tAttributeFlags attrFlags;
                    tParamFlags paramFlags;
                    IAttributeValueBase value = attr == 0 ? null : driver.TriggerObserve(attr, set, out attrFlags, out paramFlags);
                    if (value is IAttrValueHandling)
                        Console.WriteLine("  {0} handling {1}", cmd[1], (int)((IAttrValueHandling)value).GetValue());
                    else if (value is IAttrValueSingleValueBase)
                        Console.WriteLine("  {0} = {1} ({2})", cmd[1], ((IAttrValueSingleValueBase)value).GetValueString(), set);
                    else
                        Console.WriteLine("  {0}: no {1}", cmd[1], cmd[0] == "read" ? "value" : "handling rule");
                    break;
                case "write":
                    int attrValue = driver.GetTLOAttributeId(driver.GetTLOId(cmd[1]), (short)AttributeID.Value);
                    Console.WriteLine("  returns " + driver.ValueMenuItemSetValue(attrValue, eOnOfflineIdx.Offline, strRest, null));
                    break;
                case "method":
                    _Answers.Clear();
                    for (int i = 2; i < cmd.Length; i++) _Answers.Enqueue(cmd[i]);
                    Console.WriteLine("  returns " + ((IDriverManagement)driver).ExecuteMethod(driver.GetTLOId(cmd[1]), eOnOfflineIdx.Offline));
                    break;
                case "register":
                case "unregister":
                    Register(cmd[0] == "register" ? typeof(ComRegisterFunctionAttribute) : typeof(ComUnregisterFunctionAttribute));
                    break;
                case "release":
                    _Dtm.Release();
                    Console.WriteLine("  state " + _Dtm.CurrentState);
                    break;
                default:
                    Console.WriteLine("  " + Usage);
                    break;
            }
        }

        /// <summary>
        /// Creates the DTM as COM's CreateObject would: the class whose [ProgId] is DTM_PROGID in the
        /// assemblies next to the frame; initialises and configures it for the device type.
        /// </summary>
        private void Create(string deviceType) {
            _Dtm = (DDDeviceDTM)Activator.CreateInstance(FindClass(DTM_PROGID));
            _Dtm.Events.Print += (fn) => { Console.WriteLine("  event print " + fn); PrintDocumentation(fn); };
            _Dtm.Events.ErrorMessage += (msg) => Console.WriteLine("  event error message: " + msg);
            _Dtm.Events.InvokedFunctionFinished += (id, ok) => Finished("function finished", id, ok);
            _Dtm.Events.UploadFinished += (id, ok) => Finished("upload finished", id, ok);
            _Dtm.Events.DownloadFinished += (id, ok) => Finished("download finished", id, ok);
            _Dtm.Events.Progress += (msg, pct, show) => Console.WriteLine("  event progress {0} {1}% {2}", msg, pct, show ? "shown" : "hidden");
            _Dtm.Events.FunctionChanged += () => Console.WriteLine("  event functions changed");
            foreach (DeviceTypeInfo dt in _Dtm.GetInformation().DeviceTypes) {
                if (dt.DeviceType == deviceType) {
                    _Dtm.SetMethodDialog(this);
                    _Dtm.InitNew(dt.Name);
                    _Dtm.Config();
                    _Device = new FFH1Device.CFFH1Device(Convert.ToUInt16(deviceType, 16), "TT_" + deviceType, "385884" + deviceType + "0001", 20);
                    _Dtm.SetCommunication(_Device);
                    Console.WriteLine("  {0} for {1}: {2}, driver {3}", _Dtm.GetType().FullName, dt.Name, _Dtm.CurrentState, _Dtm.DeviceDriver.GetType().Assembly.GetName().Name);
                    return;
                }
            }
            Console.WriteLine("  the DTM offers no device type " + deviceType);
        }

        /// <summary>
        /// COM's CreateObject resolves a ProgID through the registry. This stub instead loads each
        /// DLL in the frame's folder, skips any that fail to load, and takes the first exported
        /// type whose full name or ProgId attribute matches. It throws ArgumentException when none
        /// matches.
        /// </summary>
        private static Type FindClass(string name) {
            foreach (string strFile in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll")) {
                Type[] types;
                try {
                    types = Assembly.LoadFrom(strFile).GetExportedTypes();
                } catch (Exception) {
                    continue;
                }
                foreach (Type t in types) {
                    ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
                    if (t.FullName == name || (progId != null && progId.Value == name)) return t;
                }
            }
            throw new ArgumentException("no class is registered for " + name);
        }

        /// <summary>
        /// Opens the control of a function (its ProgId) or a control class in a window and hands it
        /// the DTM (DTMModule) or its SDK manager (SDKManager), as the frame's container does.
        /// </summary>
        private void Open(string what) {
            int iFunction;
            string strClass = what;
            if (int.TryParse(what, out iFunction)) {
                strClass = _Dtm.GetFunctions().GetFunctionEntry(iFunction).ProgId;
                _Dtm.ActiveXOpened(iFunction, what);
                if (strClass == "") {
                    Console.WriteLine("  function {0} runs in the frame's container {1}: no control of its own", what, _Dtm.GetActiveXProgId("", iFunction));
                    _Windows[what] = new Form();
                    return;
                }
            }
            Control control = (Control)Activator.CreateInstance(FindClass(strClass));
            Form form = new Form();
            form.Text = strClass;
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            PropertyInfo sdk = control.GetType().GetProperty("SDKManager");
            if (sdk != null) {
                XPComponent.DDSDK1Manager.DDSDKManager manager = new XPComponent.DDSDK1Manager.DDSDKManager();
                manager.Initialize(_Dtm, _Dtm.DeviceDriver);
                sdk.SetValue(control, manager, null);
            }
            PropertyInfo dtm = control.GetType().GetProperty("DTMModule");
            if (dtm != null) dtm.SetValue(control, _Dtm, null);
            Application.DoEvents();
            _Windows[what] = form;
            Console.WriteLine("  window {0} shows: {1}", strClass, string.Join(" | ", Texts(control)));
        }

        private static List<string> Texts(Control control) {
            List<string> texts = new List<string>();
            foreach (Control child in control.Controls) {
                if (!child.Visible) continue;
                if (child.Text != "") texts.Add(child.Text);
                ListView list = child as ListView;
                if (list != null) foreach (ListViewItem item in list.Items) texts.Add(item.Text + " " + item.SubItems[1].Text);
                texts.AddRange(Texts(child));
            }
            return texts;
        }

        /// <summary>
        /// Calls the ComRegisterFunction/ComUnregisterFunction of the DTM class, as RegistrationServices
        /// does with the class key, and shows what the registry then holds.
        /// </summary>
        private void Register(Type attribute) {
            // RegistrationServices writes the class's own CLSID entries, such as InprocServer32,
            // as well as calling these functions. This stub only calls the static methods marked
            // with the attribute, always passing the key name as a string, and writes nothing else
            // itself.
            string strKey = "CLSID\\" + _Dtm.GetType().GUID.ToString("B").ToUpper();
            foreach (MethodInfo method in _Dtm.GetType().GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (method.IsDefined(attribute, false)) method.Invoke(null, new object[] { "HKEY_CLASSES_ROOT\\" + strKey });
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strKey + "\\Implemented Categories")) {
                Console.WriteLine("  HKEY_CLASSES_ROOT\\{0}\\Implemented Categories: {1}", strKey, key == null ? "(none)" : string.Join(" ", key.GetSubKeyNames()));
            }
        }

        private void PrintDocumentation(int functionId) {
            string documentation;
            bool bResult = _Dtm.GetDocumentation("", functionId, out documentation);
            Console.WriteLine("  documentation {0}: {1} {2}", functionId, bResult, documentation);
        }

        private string NextInvokeId() {
            return "frame-" + Interlocked.Increment(ref _InvokeNo);
        }

        private void Finished(string what, string invokeId, bool bSuccess) {
            Console.WriteLine("  event {0} {1}: {2}", what, invokeId, bSuccess);
            Interlocked.Decrement(ref _Pending);
        }

        #region IMethodDialog: the answers typed with the method command, in order
        private string Answer(string prompt) {
            string strAnswer = _Answers.Count > 0 ? _Answers.Dequeue() : "cancel";
            Console.WriteLine("  method asks: {0} -> {1}", OneLine(prompt), strAnswer);
            return strAnswer;
        }

        public bool Acknowledge(string prompt) {
            return Answer(prompt) != "cancel";
        }

        public void Display(string prompt) {
            Console.WriteLine("  method shows: " + OneLine(prompt));
        }

        private static string OneLine(string text) {
            return string.Join(" ", text.Split(new char[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries));
        }

        public int Select(string prompt, string[] choices) {
            int iChoice;
            return int.TryParse(Answer(prompt + " [" + string.Join("; ", choices) + "]"), out iChoice) ? iChoice : 0;
        }

        public bool Edit(string prompt, ref string value) {
            string strAnswer = Answer(prompt + " [" + value + "]");
            if (strAnswer == "cancel") return false;
            value = strAnswer;
            return true;
        }

        public void ErrorMessage(string text) {
            Console.WriteLine("  driver error message: " + text);
        }
        #endregion
    }
}
