/*
 * Drives the DTM class DDFDTFrameWorkMain through its FDT entry points and checks what they
 * return. The tests cover the function list, documentation, the ActiveX ids per function and the
 * FunctionChanged events raised while function GUIs open and close. They also cover the refusal of
 * Connect without a licence, configuration with an empty export key present, and COM class
 * registration in the registry. The tests that need a configured DTM call InitNew with DeviceType
 * and then Config before the calls under test, and Release at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DDFDTFrameWork;
using DeviceDriverAccess;
using Microsoft.Win32;
using Types;
using Xunit;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;

namespace DTM.Tests {
    /// <summary>
    /// The DTM (DDFDTFrameWork) on the framework (CyleNor), driven through its FDT entry points.
    /// </summary>
    public class FrameworkTests {
        private const string DeviceType = "DT_385884_C035_0201";

        /// <summary>
        /// Counts every transaction handed to it and reports each one as failed; the licence test
        /// uses the count to show that a refused Connect sends nothing to the device.
        /// </summary>
        private class CountingChannel : ICommunicationChannel {
            public int Transactions;
            public bool Execute(BaseTransactionInfo transaction) { Transactions++; return false; }
        }

        [Fact]
        public void FunctionList_HasAboutAs20002InsteadOfTheBaseFunction() {
            FunctionInfo functions = new DDFDTFrameWorkMain().GetFunctions();

            // Uses FindAll over all entries rather than a lookup, so Assert.Single also catches a
            // second entry with id 20002.
            List<DDFunctionEntry> about = new List<DDFunctionEntry>(functions.Functions).FindAll(f => f.Id == 20002);
            Assert.Single(about);
            Assert.Equal("About", about[0].Name);
            Assert.Equal("ZenbeFen.AboutBox.DrameTra", about[0].ProgId);
            Assert.Equal("EnableMenuBar=Disabled", about[0].Options);
            // The entry with id 7003 must still be found through the lookup.
            Assert.NotNull(functions.GetFunctionEntry(7003));
        }

        [Fact]
        public void GetDocumentation_ReturnsFalseForAnUndeclaredFunction() {
            string documentation;
            // 12345 is not a function id of the DTM, so the call fails and leaves the out value
            // null.
            Assert.False(new DDFDTFrameWorkMain().GetDocumentation("", 12345, out documentation));
            Assert.Null(documentation);
        }

        [Theory]
        [InlineData(20002, "CWGC7SIMPLE.CWGC7SimpleCtrl.1", "B932E95E-6DD2-40E5-954B-52334E79E75F")]
        [InlineData(4, "CWGUICONTAINER.INVFFGUIContainer", "B81A8D76-6E7F-4B2D-AC00-32B570A22DBC")]
        public void ActiveX_ProgIdAndGuidFollowTheFunction(int functionId, string progId, string guid) {
            DDFDTFrameWorkMain dtm = new DDFDTFrameWorkMain();
            Assert.Equal(progId, dtm.GetActiveXProgId("", functionId));
            Assert.Equal(guid, dtm.GetActiveXGuid("", functionId));
        }

        [Fact]
        public void OpeningAndClosingAFunctionGui_RecalculatesTheFunctionsOnceEach() {
            DDFDTFrameWorkMain dtm = new DDFDTFrameWorkMain();
            dtm.InitNew(DeviceType);
            dtm.Config();
            int recalculations = 0;
            // Subscribed after InitNew and Config, so any FunctionChanged raised by them is not
            // counted.
            dtm.Events.FunctionChanged += () => recalculations++;

            // Two GUIs of function 4, opened under different names, raise a single recalculation
            // between them.
            dtm.ActiveXOpened(4, "a");
            dtm.ActiveXOpened(4, "b");
            Assert.Equal(1, recalculations);
            // Closing both adds one more, so opening and closing each recalculate once for the
            // function, not once per GUI.
            dtm.ActiveXClosed(4, "a");
            dtm.ActiveXClosed(4, "b");
            Assert.Equal(2, recalculations);
            dtm.Release();
        }

        [Fact]
        public void Licence_RefusedByTheServer_ConnectIsRefusedAndOfflineWorkGoesOn() {
            DDFDTFrameWorkMain dtm = new DDFDTFrameWorkMain();
            List<string> errors = new List<string>();
            dtm.Events.ErrorMessage += errors.Add;
            CountingChannel channel = new CountingChannel();
            dtm.InitNew(DeviceType);
            dtm.Config();
            dtm.SetCommunication(channel);

            // With the licence refused, Connect returns false, reports exactly one error
            // mentioning the licence, never touches the channel and leaves the state at
            // Configured.
            Assert.False(dtm.Connect());
            Assert.Single(errors);
            Assert.Contains("licence", errors[0]);
            Assert.Equal(0, channel.Transactions);
            Assert.Equal(FDT_STATE.Configured, dtm.CurrentState);

            string documentation;
            // Offline work still goes on: the documentation for function 4 is produced and names
            // the device type in its fdt:name attribute.
            Assert.True(dtm.GetDocumentation("", 4, out documentation));
            Assert.Contains("fdt:name=\"" + DeviceType + "\"", documentation);
            dtm.Release();
        }

        [Fact]
        public void Configure_WithTheExportKeyButNoValueInIt_ReachesConfigured() {
            string key = @"Software\DDConverter\FF\DDFDTFrameWork.INVStandardCode";
            // Creates the export key under HKEY_LOCAL_MACHINE without any value; Config must still
            // reach Configured with the key present but empty.
            Registry.LocalMachine.CreateSubKey(key).Close();
            try {
                DDFDTFrameWorkMain dtm = new DDFDTFrameWorkMain();
                dtm.InitNew(DeviceType);
                dtm.Config();
                Assert.Equal(FDT_STATE.Configured, dtm.CurrentState);
                dtm.Release();
            } finally {
                // Deleted in finally so that a failed assertion does not leave the key behind for
                // later tests.
                Registry.LocalMachine.DeleteSubKey(key);
            }
        }

        [Fact]
        public void RegisterAndUnregister_WriteAndRemoveTheDtmCategory() {
            // The class key is built from DTM_CLASSID in braces, and the category key is the
            // Implemented Categories entry under it that registration is expected to write.
            string classKey = @"Software\Classes\CLSID\{" + DDFDTFrameWorkMain.DTM_CLASSID + "}";
            string categoryKey = classKey + @"\Implemented Categories\{036D1490-387B-11D4-86E1-00E0987270B9}";

            // RegisterClass and UnregisterClass take the full key path including the hive, so
            // passing HKEY_CURRENT_USER keeps the test within the current user's registry.
            DDFDTFrameWorkMain.RegisterClass(@"HKEY_CURRENT_USER\" + classKey);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(categoryKey)) {
                Assert.NotNull(key);
            }
            DDFDTFrameWorkMain.UnregisterClass(@"HKEY_CURRENT_USER\" + classKey);
            // OpenSubKey returns null for a missing key, so null here shows that the category
            // entry was removed.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(categoryKey)) {
                Assert.Null(key);
            }
        }
    }
}
