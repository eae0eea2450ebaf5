/*
 * Tests for the C034 build of the device driver. Each test starts from a fresh driver, a
 * CFFH1Device of type 0xC034 attached as its Channel, and a scripted dialog. It reads and writes
 * parameters by full name through Attr, Set and Get, and runs methods online through Run. It then
 * checks the raw bytes the device holds, or the prompts and errors the dialog collected. The
 * extern alias selects this build of CDeviceDriver, since the C035 tests use a type with the same
 * name from another assembly.
 */
extern alias C034;
using System;
using System.Collections.Generic;
using DeviceDriverAccess;
using FFH1Device;
using Types;
using Xunit;
using CDeviceDriver = C034::DeviceDriver.CDeviceDriver;

namespace DTM.Tests {
    /// <summary>
    /// The driver of device type 0xC034 on the shared device-driver runtime, with the device stand-in.
    /// </summary>
    public class DriverC034Tests {
        /// <summary>
        /// A block prefix plus a member path, such as "SIMULATE.ENABLE_DISABLE", gives the full
        /// name that GetTLOId resolves; the trailing dot lets tests append the path directly.
        /// </summary>
        private const string Block = "__RESOURCE_BLOCK_2.0.";
        private const string AI = "__ANALOG_INPUT_BLOCK.0.";
        private const string Addons = "__DDC_ADDONS.0.";
        private const string T2 = "SENSOR_TRANSDUCER_2.0.";

        /// <summary>
        /// Answers the method dialogs: the choices given in turn (then 1), "go on" to every prompt
        /// and to every edit unless CancelEdits.
        /// </summary>
        private class AnsweringDialog : IMethodDialog {
            /// <summary>
            /// Holds answers in the order the method asks its Select questions; once it is empty,
            /// Select answers 1.
            /// </summary>
            internal readonly Queue<int> Choices = new Queue<int>();
            /// <summary>
            /// When set, Edit returns false, so the method sees every edit as cancelled;
            /// Acknowledge and Select are not affected.
            /// </summary>
            internal bool CancelEdits;
            /// <summary>
            /// Collects every prompt passed to Acknowledge, Display, Select and Edit, in call
            /// order, so tests can check whether a method reached a given step.
            /// </summary>
            internal readonly List<string> Shown = new List<string>();
            internal readonly List<string> Errors = new List<string>();
            public bool Acknowledge(string prompt) { Shown.Add(prompt); return true; }
            public void Display(string prompt) { Shown.Add(prompt); }
            public int Select(string prompt, string[] choices) { Shown.Add(prompt); return Choices.Count > 0 ? Choices.Dequeue() : 1; }
            /// <summary>
            /// Leaves value untouched, so the method continues with whatever text it proposed.
            /// </summary>
            public bool Edit(string prompt, ref string value) { Shown.Add(prompt); return !CancelEdits; }
            public void ErrorMessage(string text) { Errors.Add(text); }
        }

        /// <summary>
        /// Field initializers run before the constructor, so the driver already exists when Connect
        /// assigns its Channel.
        /// </summary>
        private readonly CDeviceDriver _Driver = new CDeviceDriver();
        private readonly AnsweringDialog _Dialog = new AnsweringDialog();
        /// <summary>
        /// Not readonly, because Connect replaces the device in the middle of the ident-check test.
        /// </summary>
        private CFFH1Device _Device;

        public DriverC034Tests() {
            Connect(0xC034);
            _Driver.MethodDialog = _Dialog;
        }

        /// <summary>
        /// Builds a new device of the given type and attaches it to the driver; bytes written to
        /// the previous device are no longer visible through _Device.
        /// </summary>
        private void Connect(ushort deviceType) {
            _Device = new CFFH1Device(deviceType, "TT 0815", "385884C034-0001", 21);
            _Driver.Channel = _Device;
        }

        /// <summary>
        /// Resolves the name to its TLO id, then asks for the attribute at that position;
        /// AttributeID is cast to short for the driver call.
        /// </summary>
        private int Attr(string name, AttributeID position) {
            return _Driver.GetTLOAttributeId(_Driver.GetTLOId(name), (short)position);
        }

        /// <summary>
        /// Asserting inside the helper makes a refused write fail the test at the Set itself, not
        /// at a later check.
        /// </summary>
        private void Set(string name, eOnOfflineIdx idx, object value) {
            Assert.True(_Driver.ValueMenuItemSetValue(Attr(name, AttributeID.Value), idx, value, null));
        }

        /// <summary>
        /// Reads the current value through TriggerObserve and discards the flags. The boxed result
        /// keeps the parameter's own type, so callers compare against typed literals such as
        /// (byte)1, (ushort)0xC034 or 2.5f.
        /// </summary>
        private object Get(string name, eOnOfflineIdx idx) {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            return ((IAttrValueSingleValueBase)_Driver.TriggerObserve(Attr(name, AttributeID.Value), idx, out attrFlags, out paramFlags)).GetValueAnyType();
        }

        /// <summary>
        /// Every method in these tests runs against the online data set.
        /// </summary>
        private bool Run(string method) {
            return _Driver.ExecuteMethod(_Driver.GetTLOId(method), eOnOfflineIdx.Online);
        }

        [Fact]
        public void TLOIds_AreTheItemIdsOfTheDDMethods() {
            // The test name states that TLO ids equal the DD item ids, so these exact numbers must
            // hold.
            Assert.Equal(469, _Driver.GetTLOId(Block + "WRITE_LOCK"));
            Assert.Equal(1697, _Driver.GetTLOId(Addons + "__DDC__DATASETSTATE"));
            Assert.Equal("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS", _Driver.GetTLOName(116));
            Assert.Equal(eTLOKind.Method, _Driver.GetTLOKind(116));
            Assert.Equal(0xC034, _Driver.DeviceTypeId);
            // Each add-on name must resolve to a TLO with a nonzero Value attribute id.
            foreach (string name in new[] { "NODE_ADDRESS", "PD_TAG", "VFD_TAG", "DEV_ID", "__DDC__HOSTLOCALE",
                                            "__DDC__DATASETMODIFIED", "__DDC__METHODGUI_METHODSTATUS_ENUM" })
                Assert.NotEqual(0, Attr(Addons + name, AttributeID.Value));
        }

        [Fact]
        public void EveryRuleAndEveryItemIdOfTheMethods_ReachesItsTLO() {
            DriverTables.AssertEveryRuleAndItemIdReachesItsTLO(_Driver);
            // Spot-checks one name on top of the shared table check.
            Assert.Equal("SENSOR_TRANSDUCER_1.0.RJ_EXTERNAL_VALUE", _Driver.GetTLOName(584));
        }

        [Fact]
        public void SimulateHandling_FollowsEnableDisableAndTheSimulateJumper() {
            // The observer callbacks append each handling value they receive; the last entry
            // counts as the current state.
            List<eHandling> value = new List<eHandling>(), enable = new List<eHandling>();
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            _Driver.StartObserve(Attr(AI + "SIMULATE.SIMULATE_VALUE", AttributeID.Handling), eOnOfflineIdx.Offline,
                (v, af, pf, attr, idx) => value.Add(((IAttrValueHandling)v).GetValue()), out attrFlags, out paramFlags);
            _Driver.StartObserve(Attr(AI + "SIMULATE.ENABLE_DISABLE", AttributeID.Handling), eOnOfflineIdx.Offline,
                (v, af, pf, attr, idx) => enable.Add(((IAttrValueHandling)v).GetValue()), out attrFlags, out paramFlags);
            // Reading the last entry right after StartObserve relies on the callback having fired
            // once during registration.
            Assert.Equal(eHandling.fREAD, value[value.Count - 1]);
            Assert.Equal(eHandling.fREAD, enable[enable.Count - 1]);

            // Trace: with ENABLE_DISABLE at 2, SIMULATE_VALUE becomes read/write; setting it back
            // to 1 makes it read-only again.
            Set(AI + "SIMULATE.ENABLE_DISABLE", eOnOfflineIdx.Offline, 2);
            Assert.Equal(eHandling.fREAD | eHandling.fWRITE, value[value.Count - 1]);
            Set(AI + "SIMULATE.ENABLE_DISABLE", eOnOfflineIdx.Offline, 1);
            Assert.Equal(eHandling.fREAD, value[value.Count - 1]);

            // The offline data set (DATASETSTATE 0) opens ENABLE_DISABLE only while BLOCK_ERR shows the simulate jumper.
            Set(Block + "BLOCK_ERR", eOnOfflineIdx.Offline, 8);
            Assert.Equal(eHandling.fREAD | eHandling.fWRITE, enable[enable.Count - 1]);
            // Even with BLOCK_ERR still at 8, DATASETSTATE 1 turns ENABLE_DISABLE back to
            // read-only.
            Set(Addons + "__DDC__DATASETSTATE", eOnOfflineIdx.Offline, 1);
            Assert.Equal(eHandling.fREAD, enable[enable.Count - 1]);
        }

        [Fact]
        public void Restart_SendsTheChosenKindOnlyAfterYes() {
            // The method reads 3 as the restart kind and 2 as the answer to its confirmation, so
            // nothing is sent and the device returns null for RESTART.
            _Dialog.Choices.Enqueue(3);
            _Dialog.Choices.Enqueue(2);
            Assert.True(Run(Block + "METHOD.METHOD_RESTART"));
            Assert.Null(_Device[Block + "RESTART"]);

            // The same kind confirmed with 1 writes the single byte 3 to RESTART.
            _Dialog.Choices.Enqueue(3);
            _Dialog.Choices.Enqueue(1);
            Assert.True(Run(Block + "METHOD.METHOD_RESTART"));
            Assert.Equal(new byte[] { 3 }, _Device[Block + "RESTART"]);
            Assert.Empty(_Dialog.Errors);
        }

        [Fact]
        public void SetToOos_WritesOutOfServiceToTheBlock() {
            // The method reads the block's current mode from the device, so ACTUAL is preset to 8.
            _Device[AI + "MODE_BLK.ACTUAL"] = new byte[] { 8 };

            Assert.True(Run(AI + "METHOD.METHOD_SET_TO_OOS"));

            // The target mode is written as the single byte 128.
            Assert.Equal(new byte[] { 128 }, _Device[AI + "MODE_BLK.TARGET"]);
            Assert.Empty(_Dialog.Errors);
        }

        [Fact]
        public void PolynomCopper_AbortAtTheUnit_WritesNothingAndSetsTheBlockBackToAuto() {
            _Device[T2 + "MODE_BLK.ACTUAL"] = new byte[] { 8 };
            // The four answers are used in order. With every edit cancelled, the method stops
            // before any coefficient prompt.
            foreach (int choice in new[] { 1, 1, 5, 1 }) _Dialog.Choices.Enqueue(choice);
            _Dialog.CancelEdits = true;

            Run(T2 + "METHOD.METHOD_POLYNOM_COPPER");

            Assert.Null(_Device[T2 + "PRIMARY_VALUE_UNIT"]);
            Assert.Null(_Device[T2 + "SENSOR_TYPE"]);
            // TARGET ends at 8, the same value preset in ACTUAL, while the unit and sensor type
            // are never written.
            Assert.Equal(new byte[] { 8 }, _Device[T2 + "MODE_BLK.TARGET"]);
            Assert.DoesNotContain(_Dialog.Shown, prompt => prompt.Contains("Enter coefficient"));
        }

        [Fact]
        public void PostEditSensorConnection_WithAValidUnit_SendsTheForcedSensorType() {
            // Setup: sensor 1 reports connection 4, sensor 2 has type 0xFFFF and unit bytes 03 E9,
            // and the online DATASETSTATE is 1.
            _Device["SENSOR_TRANSDUCER_1.0.SENSOR_CONNECTION"] = new byte[] { 4 };
            _Device[T2 + "SENSOR_TYPE"] = new byte[] { 0xFF, 0xFF };
            _Device[T2 + "PRIMARY_VALUE_UNIT"] = new byte[] { 0x03, 0xE9 };
            Set(Addons + "__DDC__DATASETSTATE", eOnOfflineIdx.Online, 1);

            Assert.True(Run("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1"));

            // SENSOR_TYPE is sent as two bytes, high byte first (0, 138), and sensor 2 receives
            // connection 3.
            Assert.Equal(new byte[] { 0, 138 }, _Device[T2 + "SENSOR_TYPE"]);
            Assert.Equal(new byte[] { 3 }, _Device[T2 + "SENSOR_CONNECTION"]);
        }

        [Fact]
        public void UserSensorTrim_NoAtTheStart_SendsTheFactoryTrimReset() {
            // Block mode 128 is preset, and the single queued answer 2 is the "no" at the method's
            // first question.
            _Device[T2 + "MODE_BLK.ACTUAL"] = new byte[] { 128 };
            _Dialog.Choices.Enqueue(2);

            Run(T2 + "METHOD.METHOD_USER_SENSOR_TRIM");

            // Answering no still writes 103 to SENSOR_CAL_METHOD and shows the reset message.
            Assert.Equal(new byte[] { 103 }, _Device[T2 + "SENSOR_CAL_METHOD"]);
            Assert.Contains(_Dialog.Shown, prompt => prompt.Contains("Method aborted! The Data has been reset to factory trim."));
        }

        [Fact]
        public void IdentCheck_AcceptsTheC034Device_AndRefusesAC035Device() {
            const string Check = Addons + "METHOD.__DDC__PERFORMIDENTCHECK";
            // GETODRESULT must be 1 online before the check runs.
            Set(Addons + "__DDC__GETODRESULT", eOnOfflineIdx.Online, 1);
            Assert.True(Run(Check));
            // The matching device gives result 1 with no error message.
            Assert.Equal((byte)1, Get(Addons + "__DDC__IDENTCHECKRESULT", eOnOfflineIdx.Online));
            Assert.Empty(_Dialog.Errors);

            // Only the device is replaced; the driver remains the C034 build, so the check yields
            // 3 and exactly one error message.
            Connect(0xC035);
            Assert.True(Run(Check));
            Assert.Equal((byte)3, Get(Addons + "__DDC__IDENTCHECKRESULT", eOnOfflineIdx.Online));
            Assert.Single(_Dialog.Errors);
        }

        [Fact]
        public void UploadAndDownload_GoThroughTheDevice() {
            // These four bytes are the big-endian IEEE 754 single 2.5 (0x40200000).
            _Device[AI + "PV_FTIME"] = new byte[] { 0x40, 0x20, 0, 0 };

            // Upload copies device values into the offline set; DEV_TYPE comes back as a ushort
            // equal to the type given to CFFH1Device.
            Assert.True(_Driver.PerformUploadFromDevice());
            Assert.Equal(2.5f, Get(AI + "PV_FTIME", eOnOfflineIdx.Offline));
            Assert.Equal((ushort)0xC034, Get(Block + "DEV_TYPE", eOnOfflineIdx.Offline));

            // The value edited offline reaches the device only after PerformDownloadToDevice, as
            // the byte 9.
            Set(Block + "ALERT_KEY", eOnOfflineIdx.Offline, 9);
            Assert.True(_Driver.PerformDownloadToDevice());
            Assert.Equal(new byte[] { 9 }, _Device[Block + "ALERT_KEY"]);
        }
    }
}
