/*
 * Tests the DTM from its creation to its online work. NewDtm builds a DTM and records each event
 * it raises as a line of text, so tests can compare those lines with expected lists. Bus stands
 * between the DTM and a CFFH1Device and lets a test act before each transaction. OnlineDtm hands
 * one bus both to the DTM and to its device driver. ConnectBehindLicence runs the validation
 * transactions itself. Attr, Read and Write reach variables by name. Upload, download and
 * functions finish on another thread, so WaitFor polls the event list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using DDFDTFrameWork;
using DeviceDriverAccess;
using FFH1Device;
using Types;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.FFH1;

namespace DTM.Tests {
    /// <summary>
    /// The start: the DTM created as the frame creates it, and behind the licence check (which the
    /// licence stand-in refuses) its communication object with the FF H1 device stand-in.
    /// </summary>
    public class StartTests {
        private const string DeviceType = "DT_385884_C035_0201";

        /// <summary>
        /// Hands each transaction to the device; Before runs first (to change the device on the way).
        /// </summary>
        private class Bus : ICommunicationChannel {
            public readonly CFFH1Device Device;
            /// <summary>
            /// The default does nothing, so Execute can always call it; tests replace it to watch,
            /// alter or hold up a transaction.
            /// </summary>
            public Action<BaseTransactionInfo> Before = t => { };

            public Bus(CFFH1Device device) {
                Device = device;
            }

            public bool Execute(BaseTransactionInfo transaction) {
                // Runs before the device sees the transaction, so any change it makes already
                // applies to this transaction.
                Before(transaction);
                return Device.Execute(transaction);
            }
        }

        /// <summary>
        /// The handlers are attached before InitNew and Config, so events raised there are recorded
        /// as well; an upload named "up" that succeeds is recorded as "upload up True".
        /// </summary>
        private static DDFDTFrameWorkMain NewDtm(List<string> events, string deviceType = DeviceType) {
            DDFDTFrameWorkMain dtm = new DDFDTFrameWorkMain();
            dtm.Events.ErrorMessage += m => events.Add("error " + m);
            dtm.Events.UploadFinished += (id, ok) => events.Add("upload " + id + " " + ok);
            dtm.Events.DownloadFinished += (id, ok) => events.Add("download " + id + " " + ok);
            dtm.Events.InvokedFunctionFinished += (id, ok) => events.Add("function " + id + " " + ok);
            dtm.Events.Print += fn => events.Add("print " + fn);
            dtm.InitNew(deviceType);
            dtm.Config();
            return dtm;
        }

        private static int Attr(DDFDTFrameWorkMain dtm, string name) {
            return dtm.DeviceDriver.GetTLOAttributeId(dtm.DeviceDriver.GetTLOId(name), (short)AttributeID.Value);
        }

        private static string Read(DDFDTFrameWorkMain dtm, string name, eOnOfflineIdx set) {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            // TriggerObserve gives the value held in the requested set, Online or Offline; the
            // flags are not used, and the value is returned as its display string.
            return ((IAttrValueSingleValueBase)dtm.DeviceDriver.TriggerObserve(Attr(dtm, name), set, out attrFlags, out paramFlags)).GetValueString();
        }

        private static void Write(DDFDTFrameWorkMain dtm, string name, object value) {
            // Writes always go to the Offline set.
            dtm.DeviceDriver.ValueMenuItemSetValue(Attr(dtm, name), eOnOfflineIdx.Offline, value, null);
        }

        /// <summary>
        /// The connection set-up of Connect, which the licence refuses: validation transactions run
        /// through the communication object.
        /// </summary>
        private static bool ConnectBehindLicence(DDFDTFrameWorkMain dtm, ICommunicationChannel channel) {
            TransactionQueue queue = new TransactionQueue();
            ITransactionCallback callback = dtm.CommModule;
            // CommModule fills the queue with its validation transactions and may replace the
            // callback, which is why both are passed by ref.
            Assert.True(dtm.CommModule.GetValidationTransactions(ref queue, ref callback));
            // The queue runs as one browse block over the given channel, and the connect result is
            // Run's result.
            return new TransactionBlock(TRANSACTION_TYPE.TRANSACTION_BROWSE, queue).Run(channel, callback);
        }

        private static DDFDTFrameWorkMain OnlineDtm(List<string> events, Bus bus) {
            DDFDTFrameWorkMain dtm = NewDtm(events);
            // The same bus becomes both the DTM's communication and the driver's channel, so both
            // paths reach one device.
            dtm.SetCommunication(bus);
            ((IDriverManagement)dtm.DeviceDriver).Channel = bus;
            return dtm;
        }

        private static void WaitFor(List<string> events, string prefix) {
            // Polls every 50 ms, up to 200 times (about 10 s), and returns quietly on timeout,
            // which leaves the failure to the following assertion.
            for (int i = 0; i < 200 && !events.Exists(e => e.StartsWith(prefix)); i++) Thread.Sleep(50);
        }

        [Fact]
        public void TheDtmCreatedFromItsProgIdOffersBothDriversAndLoadsTheOneOfItsDeviceType() {
            Type dtmClass = null;
            // Picks the exported type carrying the ProgId under which the DTM is created; if none
            // carries it, dtmClass stays null and CreateInstance throws.
            foreach (Type t in typeof(DDFDTFrameWorkMain).Assembly.GetExportedTypes()) {
                ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
                if (progId != null && progId.Value == "DDFDTFrameWork.INVStandardCode") dtmClass = t;
            }
            CyleNor.DDDeviceDTM dtm = (CyleNor.DDDeviceDTM)Activator.CreateInstance(dtmClass);
            List<string> types = new List<string>();
            foreach (DeviceTypeInfo info in dtm.GetInformation().DeviceTypes) types.Add(info.Name + " " + info.DeviceType);
            // Sorting makes the comparison independent of the order in which DeviceTypes lists the
            // types.
            types.Sort();
            Assert.Equal(new List<string> { "DT_385884_C034_0201 C034", DeviceType + " C035" }, types);

            dtm.InitNew(DeviceType);
            // After InitNew, the driver has the C035 type id and comes from the assembly named
            // after the device type.
            Assert.Equal(0xC035, ((IDeviceType)dtm.DeviceDriver).DeviceTypeId);
            Assert.Equal(DeviceType, dtm.DeviceDriver.GetType().Assembly.GetName().Name);
            dtm.Release();
        }

        [Fact]
        public void Connect_IdentifyMatchesThePDTagOrTakesTheFirstEntry_AndAFailedInitiateGivesTheErrorMessage() {
            List<string> events = new List<string>();
            // The device is built with its type id, PD tag, device id and node address 20, which
            // matches the NODE_ADDRESS written below.
            Bus bus = new Bus(new CFFH1Device(0xC035, "TT_101", "385884C035-0001", 20));
            DDFDTFrameWorkMain dtm = NewDtm(events);
            Write(dtm, "__DDC_ADDONS.0.NODE_ADDRESS", 20);

            Write(dtm, "__DDC_ADDONS.0.PD_TAG", "TT_101");
            // The VFD tag carries a trailing space and NUL characters; the assertion below expects
            // the initiate's SrcTsap to be "VFD_1" without them.
            Write(dtm, "__DDC_ADDONS.0.VFD_TAG", "VFD_1 \0\0");
            string srcTsap = null;
            bus.Before = t => { if (t is CWFFH1FmsInitiateTransaction) srcTsap = ((CWFFH1FmsInitiateTransaction)t).SrcTsap; };
            Assert.True(ConnectBehindLicence(dtm, bus));
            Assert.Equal("385884C035-0001", Read(dtm, "__DDC_ADDONS.0.DEV_ID", eOnOfflineIdx.Online));
            Assert.Equal("VFD_1", srcTsap);

            // The configured PD tag matches no device here, so identify takes the first entry, and
            // the Offline PD_TAG becomes the device's tag TT_102.
            Write(dtm, "__DDC_ADDONS.0.PD_TAG", "OTHER");
            bus.Device.PDTag = "TT_102";
            Assert.True(ConnectBehindLicence(dtm, bus));
            Assert.Equal("TT_102", Read(dtm, "__DDC_ADDONS.0.PD_TAG", eOnOfflineIdx.Offline));
            // Neither successful connect raised any event.
            Assert.Empty(events);

            // the device is re-tagged between identify and initiate: the initiate is refused
            bus.Before = t => { if (t is CWFFH1FmsInitiateTransaction) bus.Device.PDTag = "TT_103"; };
            // Exactly one event follows the refused initiate, and it is the connection error
            // message.
            Assert.False(ConnectBehindLicence(dtm, bus));
            Assert.Single(events);
            Assert.StartsWith("error The connection to the device could not be established.", events[0]);
            dtm.Release();
        }

        [Fact]
        public void UploadAndDownload_RunThroughTheDeviceAndFinishWithTheirEvents() {
            List<string> events = new List<string>();
            Bus bus = new Bus(new CFFH1Device(0xC035, "TT_101", "385884C035-0001", 20));
            // The device holds raw bytes per variable name; 42 is a single byte.
            bus.Device["__RESOURCE_BLOCK_2.0.ALERT_KEY"] = new byte[] { 42 };
            DDFDTFrameWorkMain dtm = OnlineDtm(events, bus);
            Write(dtm, "__DDC_ADDONS.0.NODE_ADDRESS", 20);
            Write(dtm, "__DDC_ADDONS.0.PD_TAG", "TT_101");

            Assert.True(dtm.Upload("up"));
            WaitFor(events, "upload");
            // Upload runs asynchronously, so the test waits for its line; the list must hold only
            // that line, so no error was raised on the way.
            Assert.Equal(new List<string> { "upload up True" }, events);
            Assert.Equal("42", Read(dtm, "__RESOURCE_BLOCK_2.0.ALERT_KEY", eOnOfflineIdx.Offline));
            // the host's own settings (block locals) stay as they were configured
            Assert.Equal("20", Read(dtm, "__DDC_ADDONS.0.NODE_ADDRESS", eOnOfflineIdx.Offline));
            Assert.Equal("TT_101", Read(dtm, "__DDC_ADDONS.0.PD_TAG", eOnOfflineIdx.Offline));
            Assert.True(ConnectBehindLicence(dtm, bus));

            Write(dtm, "__RESOURCE_BLOCK_2.0.ALERT_KEY", 7);
            Assert.True(dtm.Download("down"));
            WaitFor(events, "download");
            // Index 1, because the upload's line is still at index 0.
            Assert.Equal("download down True", events[1]);
            // The 7 written to the Offline set reaches the device as a single byte 7.
            Assert.Equal(new byte[] { 7 }, bus.Device["__RESOURCE_BLOCK_2.0.ALERT_KEY"]);
            dtm.Release();
        }

        [Fact]
        public void Cancel_DuringTheUpload_SuppressesItsFinishedEvent() {
            List<string> events = new List<string>();
            ManualResetEvent reading = new ManualResetEvent(false);
            ManualResetEvent cancelled = new ManualResetEvent(false);
            Bus bus = new Bus(new CFFH1Device(0xC035, "TT_101", "385884C035-0001", 20));
            // Every transaction first signals that it reached the bus, then blocks until the test
            // has cancelled, so the upload is still running while CancelAction is called.
            bus.Before = t => { reading.Set(); cancelled.WaitOne(); };
            DDFDTFrameWorkMain dtm = OnlineDtm(events, bus);

            Assert.True(dtm.Upload("up"));
            Assert.True(reading.WaitOne(10000));
            Assert.True(dtm.CancelAction("up"));
            cancelled.Set();
            // The held transaction is released, and one second is given for the upload to end; no
            // event at all may appear, neither its finished line nor an error.
            Thread.Sleep(1000);
            Assert.Empty(events);
            dtm.Release();
        }

        [Fact]
        public void Functions2And7004_GiveTheOnlineReportOfTheUploadedValues() {
            List<string> events = new List<string>();
            Bus bus = new Bus(new CFFH1Device(0xC035, "TT_101", "385884C035-0001", 20));
            bus.Device["__RESOURCE_BLOCK_2.0.ALERT_KEY"] = new byte[] { 42 };
            DDFDTFrameWorkMain dtm = OnlineDtm(events, bus);

            string documentation;
            Assert.True(dtm.GetDocumentation("", 2, out documentation));
            // The display value 42 is the one set on the device, not a configured value.
            Assert.Contains("fdt:name=\"Alert key\" fdt:display=\"42\"", documentation);

            Assert.True(dtm.InvokeFunctionRequest("print", 7004, ""));
            WaitFor(events, "function");
            // The print event with argument 2 must come before the function's finished event.
            Assert.Equal(new List<string> { "print 2", "function print True" }, events);
            dtm.Release();
        }

        /// <summary>
        /// Goes on at every dialog; keeps whether the business object was locked by the method then.
        /// </summary>
        private class LockWatchingDialog : IMethodDialog {
            internal DDFDTFrameWorkMain Dtm;
            internal readonly List<bool> Locked = new List<bool>();
            public bool Acknowledge(string prompt) { Locked.Add(Dtm.BOModule.IsLockedByMethod); return true; }
            public void Display(string prompt) { }
            public int Select(string prompt, string[] choices) { return 1; }
            public bool Edit(string prompt, ref string value) { return true; }
            public void ErrorMessage(string text) { }
        }

        [Fact]
        public void ADdMethod_LocksTheBusinessObjectWhileItRuns() {
            Bus bus = new Bus(new CFFH1Device(0xC035, "TT_101", "385884C035-0001", 20));
            bus.Device["DISPLAY_TRANSDUCER.0.MODE_BLK.ACTUAL"] = new byte[] { 8 };
            DDFDTFrameWorkMain dtm = OnlineDtm(new List<string>(), bus);
            LockWatchingDialog dialog = new LockWatchingDialog { Dtm = dtm };
            dtm.SetMethodDialog(dialog);

            // The method is run in the Online set, and its dialogs reach the LockWatchingDialog
            // set above.
            Assert.True(((IDriverManagement)dtm.DeviceDriver).ExecuteMethod(dtm.DeviceDriver.GetTLOId("DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS"), eOnOfflineIdx.Online));

            // At least one acknowledge took place, the business object was locked at each one, and
            // it is unlocked once the method has returned.
            Assert.NotEmpty(dialog.Locked);
            Assert.DoesNotContain(false, dialog.Locked);
            Assert.False(dtm.BOModule.IsLockedByMethod);
            dtm.Release();
        }

        [Fact]
        public void ExportedVariables_ImportBack_DatesIncluded() {
            // Uses the other device type of this DTM, C034.
            DDFDTFrameWorkMain dtm = NewDtm(new List<string>(), "DT_385884_C034_0201");
            const string Date = "SENSOR_TRANSDUCER_1.0.SENSOR_CAL_DATE";
            Write(dtm, "__RESOURCE_BLOCK_2.0.ALERT_KEY", 42);
            string xml = dtm.ExportVariables(EXPORT.ALL);
            // Changing the value after the export lets the import show by restoring 42.
            Write(dtm, "__RESOURCE_BLOCK_2.0.ALERT_KEY", 7);

            // Fills the date's empty exported value; if the exported text differs from this
            // pattern, Replace changes nothing and the date assertion below fails.
            xml = xml.Replace("name=\"" + Date + "\" type=\"date\" value=\"\"", "name=\"" + Date + "\" type=\"date\" value=\"00-00-0C-0D-05-0C-1A\"");
            Assert.True(dtm.ImportVariables(xml, EXPORT.ALL));

            Assert.Equal("00-00-0C-0D-05-0C-1A", Read(dtm, Date, eOnOfflineIdx.Offline));
            Assert.Equal("42", Read(dtm, "__RESOURCE_BLOCK_2.0.ALERT_KEY", eOnOfflineIdx.Offline));
            dtm.Release();
        }
    }
}
