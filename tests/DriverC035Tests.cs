/*
 * Tests for the C035 build of the device driver, run against a CFFH1Device of type 0xC035 and a
 * dialog that either answers with its queued choices or cancels everything. They check that the
 * add-on names resolve to TLOs whose values have the expected types. They also check that handling
 * rules track data-set state, write lock and block mode, that methods write the expected bytes or
 * abort cleanly, and that upload and download move values between the device and the offline set.
 * The helpers work as in the C034 tests: a name is resolved to a TLO, then to an attribute id,
 * then read or written.
 */
extern alias C035;
using System;
using System.Collections.Generic;
using DeviceDriverAccess;
using FFH1Device;
using Types;
using Xunit;
using CDeviceDriver = C035::DeviceDriver.CDeviceDriver;

namespace DTM.Tests {
    /// <summary>
    /// The driver of device type 0xC035 on the shared device-driver runtime, with the device stand-in.
    /// </summary>
    public class DriverC035Tests {
        /// <summary>
        /// Prefixes are joined with a member path to form the full names that GetTLOId resolves.
        /// </summary>
        private const string Block = "__RESOURCE_BLOCK_2.0.";
        private const string T2 = "SENSOR_TRANSDUCER_2.0.";
        private const string SetToOos = "DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS";

        /// <summary>
        /// Answers every method dialog with "go on" (the choices given in turn, then 1), or cancels
        /// it; keeps what was shown.
        /// </summary>
        private class AnsweringDialog : IMethodDialog {
            /// <summary>
            /// When set, this overrides everything: Acknowledge and Edit return false, and Select
            /// returns 0 without touching the queue.
            /// </summary>
            internal bool Cancel;
            internal readonly Queue<int> Choices = new Queue<int>();
            internal readonly List<string> Shown = new List<string>();
            /// <summary>
            /// Holds only ErrorMessage texts; tests match exact strings such as "Method Aborted
            /// !!!" and "Upload Failed !!!".
            /// </summary>
            internal readonly List<string> Errors = new List<string>();
            public bool Acknowledge(string prompt) { Shown.Add(prompt); return !Cancel; }
            public void Display(string prompt) { Shown.Add(prompt); }
            public int Select(string prompt, string[] choices) { Shown.Add(prompt); return Cancel ? 0 : Choices.Count > 0 ? Choices.Dequeue() : 1; }
            public bool Edit(string prompt, ref string value) { Shown.Add(prompt); return !Cancel; }
            public void ErrorMessage(string text) { Errors.Add(text); }
        }

        private readonly CDeviceDriver _Driver = new CDeviceDriver();
        /// <summary>
        /// This device is never replaced, so the field can be readonly and built at field
        /// initialization.
        /// </summary>
        private readonly CFFH1Device _Device = new CFFH1Device(0xC035, "TT 4711", "385884C035-0001", 20);
        private readonly AnsweringDialog _Dialog = new AnsweringDialog();

        public DriverC035Tests() {
            _Driver.Channel = _Device;
            _Driver.MethodDialog = _Dialog;
        }

        private int Attr(string name, AttributeID position) {
            return _Driver.GetTLOAttributeId(_Driver.GetTLOId(name), (short)position);
        }

        private void Set(string name, eOnOfflineIdx idx, object value) {
            Assert.True(_Driver.ValueMenuItemSetValue(Attr(name, AttributeID.Value), idx, value, null));
        }

        private object Get(string name, eOnOfflineIdx idx) {
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            return ((IAttrValueSingleValueBase)_Driver.TriggerObserve(Attr(name, AttributeID.Value), idx, out attrFlags, out paramFlags)).GetValueAnyType();
        }

        [Fact]
        public void NamesThatTheDtmAndBusinessObjectUse_HaveTLOsAndValues() {
            foreach (string name in new[] { "NODE_ADDRESS", "PD_TAG", "VFD_TAG", "DEV_ID", "__DDC__HOSTLOCALE",
                                            "__DDC__DATASETMODIFIED", "__DDC__METHODGUI_METHODSTATUS_ENUM" }) {
                // The name must map to a nonzero id and round-trip unchanged through GetTLOName.
                short tlo = _Driver.GetTLOId("__DDC_ADDONS.0." + name);
                Assert.NotEqual(0, tlo);
                Assert.Equal("__DDC_ADDONS.0." + name, _Driver.GetTLOName(tlo));
                Assert.NotEqual(0, _Driver.GetTLOAttributeId(tlo, (short)AttributeID.Value));
            }
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            // Checks the value interface each name exposes offline, so consumers can cast it to
            // that interface.
            Assert.IsAssignableFrom<IAttrValueUnsignedInteger2>(_Driver.TriggerObserve(Attr("__DDC_ADDONS.0.NODE_ADDRESS", AttributeID.Value), eOnOfflineIdx.Offline, out attrFlags, out paramFlags));
            Assert.IsAssignableFrom<IParamValueString>(_Driver.TriggerObserve(Attr("__DDC_ADDONS.0.PD_TAG", AttributeID.Value), eOnOfflineIdx.Offline, out attrFlags, out paramFlags));
            Assert.IsAssignableFrom<IAttrValueUnsignedInteger1>(_Driver.TriggerObserve(Attr("__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM", AttributeID.Value), eOnOfflineIdx.Offline, out attrFlags, out paramFlags));
            Assert.Equal(eTLOKind.Method, _Driver.GetTLOKind(_Driver.GetTLOId(SetToOos)));
            // An unknown name yields 0 instead of throwing.
            Assert.Equal(0, _Driver.GetTLOId("__DDC_ADDONS.0.NO_SUCH_VARIABLE"));
        }

        [Fact]
        public void EveryRuleAndEveryItemIdOfTheMethods_ReachesItsTLO() {
            DriverTables.AssertEveryRuleAndItemIdReachesItsTLO(_Driver);
            // Spot-checks one id on top of the shared table check.
            Assert.Equal("SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER", _Driver.GetTLOName(140));
        }

        [Fact]
        public void HandlingRule_FollowsWriteLockAndBlockMode() {
            // Sets the offline DATASETSTATE, WRITE_LOCK and mode before observing, so the first
            // callback reports read-only.
            Set("__DDC_ADDONS.0.__DDC__DATASETSTATE", eOnOfflineIdx.Offline, 1);
            Set(Block + "WRITE_LOCK", eOnOfflineIdx.Offline, 1);
            Set(Block + "MODE_BLK.ACTUAL", eOnOfflineIdx.Offline, 8);
            List<eHandling> seen = new List<eHandling>();
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            _Driver.StartObserve(Attr(Block + "ALERT_KEY", AttributeID.Handling), eOnOfflineIdx.Offline,
                (value, af, pf, attr, idx) => seen.Add(((IAttrValueHandling)value).GetValue()), out attrFlags, out paramFlags);
            Assert.Equal(eHandling.fREAD, seen[seen.Count - 1]);

            // Trace: with WRITE_LOCK 1, mode 128 opens ALERT_KEY for writing; WRITE_LOCK 2 closes
            // it again although the mode is still 128.
            Set(Block + "MODE_BLK.ACTUAL", eOnOfflineIdx.Offline, 128);
            Assert.Equal(eHandling.fREAD | eHandling.fWRITE, seen[seen.Count - 1]);
            Set(Block + "WRITE_LOCK", eOnOfflineIdx.Offline, 2);
            Assert.Equal(eHandling.fREAD, seen[seen.Count - 1]);

            // MODE_BLK.TARGET stays read-only in this last state.
            IAttrValueHandling target = (IAttrValueHandling)_Driver.TriggerObserve(Attr(Block + "MODE_BLK.TARGET", AttributeID.Handling), eOnOfflineIdx.Offline, out attrFlags, out paramFlags);
            Assert.Equal(eHandling.fREAD, target.GetValue());

            // The AI 3 rules (CAttributeComputation.AI2.BLOCK_TAG-AI3.GRANT_DENY.cs) follow their condition
            // as the AI 2 ones (CAttributeComputation.AI2.XD_SCALE-HI_LIM.cs) do.
            foreach (byte state in new byte[] { 1, 0 }) {
                // State 1 runs first, then 0; EU_0 of AI blocks 2 and 3 is read/write only when
                // the state is 0.
                Set("__DDC_ADDONS.0.__DDC__DATASETSTATE", eOnOfflineIdx.Offline, state);
                foreach (string ai in new[] { "__ANALOG_INPUT_BLOCK.2.", "__ANALOG_INPUT_BLOCK.3." })
                    Assert.Equal(state == 0 ? eHandling.fREAD | eHandling.fWRITE : eHandling.fREAD,
                        ((IAttrValueHandling)_Driver.TriggerObserve(Attr(ai + "XD_SCALE.EU_0", AttributeID.Handling), eOnOfflineIdx.Offline, out attrFlags, out paramFlags)).GetValue());
            }
        }

        [Fact]
        public void SetToOos_RunsToItsEnd_AndWritesTheDevice() {
            // The method reads the mode from the device, so ACTUAL is preset to 8.
            _Device["DISPLAY_TRANSDUCER.0.MODE_BLK.ACTUAL"] = new byte[] { 8 };

            Assert.True(_Driver.ExecuteMethod(_Driver.GetTLOId(SetToOos), eOnOfflineIdx.Online));

            Assert.Equal(new byte[] { 128 }, _Device["DISPLAY_TRANSDUCER.0.MODE_BLK.TARGET"]);
            // The completion prompt is matched by prefix, so its CRLF and indentation must match
            // exactly.
            Assert.Contains(_Dialog.Shown, prompt => prompt.StartsWith("Completed:\r\n        Block is set to out of service mode."));
            Assert.Empty(_Dialog.Errors);
            // After the run, the offline method status reads 8.
            Assert.Equal((byte)8, Get("__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM", eOnOfflineIdx.Offline));
        }

        [Fact]
        public void SetToOos_Cancelled_Aborts() {
            _Device["DISPLAY_TRANSDUCER.0.MODE_BLK.ACTUAL"] = new byte[] { 8 };
            // With Cancel set, ExecuteMethod returns false, reports the abort text, and never
            // writes TARGET.
            _Dialog.Cancel = true;

            Assert.False(_Driver.ExecuteMethod(_Driver.GetTLOId(SetToOos), eOnOfflineIdx.Online));

            Assert.Contains("Method Aborted !!!", _Dialog.Errors);
            Assert.Null(_Device["DISPLAY_TRANSDUCER.0.MODE_BLK.TARGET"]);
        }

        [Fact]
        public void Restart_DefaultBlocks_IsSentAfterYes() {
            // 7 is the restart kind and 1 the confirming answer; the single byte 7 is then sent.
            _Dialog.Choices.Enqueue(7);
            _Dialog.Choices.Enqueue(1);

            Assert.True(_Driver.ExecuteMethod(_Driver.GetTLOId(Block + "METHOD.METHOD_RESTART"), eOnOfflineIdx.Online));

            Assert.Equal(new byte[] { 7 }, _Device[Block + "RESTART"]);
        }

        [Fact]
        public void PostEditSensorConnection_WithAValidUnit_SendsTheForcedSensorType() {
            // The setup matches the C034 test, and the expected bytes written are the same.
            _Device["SENSOR_TRANSDUCER_1.0.SENSOR_CONNECTION"] = new byte[] { 4 };
            _Device[T2 + "SENSOR_TYPE"] = new byte[] { 0xFF, 0xFF };
            _Device[T2 + "PRIMARY_VALUE_UNIT"] = new byte[] { 0x03, 0xE9 };
            Set("__DDC_ADDONS.0.__DDC__DATASETSTATE", eOnOfflineIdx.Online, 1);

            Assert.True(_Driver.ExecuteMethod(_Driver.GetTLOId("SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_CONNECTION_1"), eOnOfflineIdx.Online));

            Assert.Equal(new byte[] { 0, 138 }, _Device[T2 + "SENSOR_TYPE"]);
            Assert.Equal(new byte[] { 3 }, _Device[T2 + "SENSOR_CONNECTION"]);
        }

        [Fact]
        public void PostEditSensorType_ResistanceType_SavesOhmAndItsRange() {
            // Setup: sensor 2 has type 104 and unit bytes 03 E9 on the device.
            _Device[T2 + "SENSOR_TYPE"] = new byte[] { 0, 104 };
            _Device[T2 + "PRIMARY_VALUE_UNIT"] = new byte[] { 0x03, 0xE9 };

            Assert.True(_Driver.ExecuteMethod(_Driver.GetTLOId(T2 + "METHOD.METHOD_POST_EDIT_SENSOR_TYPE"), eOnOfflineIdx.Online));

            Assert.Empty(_Dialog.Errors);
            // The online unit, the range unit and the saved unit all become 1281, and EU_100
            // becomes 400.
            Assert.Equal((ushort)1281, Get(T2 + "PRIMARY_VALUE_UNIT", eOnOfflineIdx.Online));
            Assert.Equal((ushort)1281, Get(T2 + "SENSOR_RANGE.UNITS_INDEX", eOnOfflineIdx.Online));
            Assert.Equal((ushort)1281, Get(T2 + "PRIMARY_VALUE_UNIT_SAVE", eOnOfflineIdx.Online));
            Assert.Equal(400f, Get(T2 + "SENSOR_RANGE.EU_100", eOnOfflineIdx.Online));
            // The device still holds the old unit bytes, so the method changes only the online
            // values.
            Assert.Equal(new byte[] { 0x03, 0xE9 }, _Device[T2 + "PRIMARY_VALUE_UNIT"]);
        }

        [Fact]
        public void UploadAndDownload_GoThroughTheDevice() {
            // The device holds ALERT_KEY 7, which upload brings into the offline set as (byte)7.
            _Device[Block + "ALERT_KEY"] = new byte[] { 7 };

            Assert.True(_Driver.PerformUploadFromDevice());
            Assert.Equal((byte)7, Get(Block + "ALERT_KEY", eOnOfflineIdx.Offline));
            // MANUFAC_ID comes back as the uint 0x385884, the same digits that start the device id
            // string.
            Assert.Equal(0x385884u, Get(Block + "MANUFAC_ID", eOnOfflineIdx.Offline));

            Set(Block + "ALERT_KEY", eOnOfflineIdx.Offline, 9);
            // Editing an offline value sets DATASETMODIFIED to 1.
            Assert.Equal((byte)1, Get("__DDC_ADDONS.0.__DDC__DATASETMODIFIED", eOnOfflineIdx.Offline));
            Assert.True(_Driver.PerformDownloadToDevice());
            Assert.Equal(new byte[] { 9 }, _Device[Block + "ALERT_KEY"]);

            // A device that is no longer present makes upload return false and report "Upload
            // Failed !!!".
            _Device.Present = false;
            Assert.False(_Driver.PerformUploadFromDevice());
            Assert.Contains("Upload Failed !!!", _Dialog.Errors);
        }
    }
}
