/*
 * Hosts Windows Forms controls of the DTM in real forms and checks what they show and write: the
 * About box, the diagnosis display and the block mode editor, plus the editor's COM registration
 * functions. Open shows a control filling a new form, and VisibleTexts and Find read the resulting
 * control tree. DtmOn builds a DTM whose driver talks directly to a CFFH1Device, whose parameter
 * values the tests set and read by path. The three display tests release their DTM after the form
 * is disposed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DeviceDriverAccess;
using Microsoft.Win32;
using SDKTYPELIBLib;
using XPComponent.DDSDK1Manager;
using Xunit;
using FFH1Device;

namespace DTM.Tests
{
    /// <summary>
    /// The Windows Forms parts (About box, diagnosis display, block mode editor and its
    /// COM registration), each opened in a window on a DTM created for a device type.
    /// </summary>
    public class GuiTests
    {
        private const string DeviceType = "DT_385884_C035_0201";

        private static Form Open(Control control)
        {
            Form form = new Form();
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            // DoEvents lets the form handle its pending messages, so the control's handle and
            // layout exist before the test reads or sets anything on it.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Works depth first, adding a parent's text before its children's. A hidden control is
        /// skipped together with everything inside it, so texts in hidden rows never appear.
        /// </summary>
        private static List<string> VisibleTexts(Control control)
        {
            List<string> texts = new List<string>();
            foreach (Control child in control.Controls)
            {
                if (!child.Visible)
                    continue;
                texts.Add(child.Text);
                texts.AddRange(VisibleTexts(child));
            }
            return texts;
        }

        /// <summary>
        /// Picks the index-th direct child of type T in Controls order. Nested controls are not
        /// searched, and an index past the matches throws ArgumentOutOfRangeException.
        /// </summary>
        private static T Find<T>(Control control, int index) where T : Control
        {
            List<T> found = new List<T>();
            foreach (Control child in control.Controls)
                if (child is T)
                    found.Add((T)child);
            return found[index];
        }

        // A DTM for the device type, its driver talking to the device (the licence check, which
        // keeps the DTM offline, is passed by handing the driver the channel directly).
        private static DDFDTFrameWork.DDFDTFrameWorkMain DtmOn(CFFH1Device device)
        {
            DDFDTFrameWork.DDFDTFrameWorkMain dtm = new DDFDTFrameWork.DDFDTFrameWorkMain();
            dtm.InitNew(DeviceType);
            ((IDriverManagement)dtm.DeviceDriver).Channel = device;
            return dtm;
        }

        [Fact]
        public void AboutBoxShowsTheVersionsOfTheSdkAndHidesCompileAndDDRows()
        {
            DDFDTFrameWork.DDFDTFrameWorkMain dtm = new DDFDTFrameWork.DDFDTFrameWorkMain();
            dtm.InitNew(DeviceType);
            DDSDKManager sdk = new DDSDKManager();
            // The manager is initialized with the DTM and its driver before the About box gets it;
            // the test later reads the same manager's DDInformation to build the expected text.
            sdk.Initialize(dtm, dtm.DeviceDriver);
            ZenbeFen.AboutBox.DrameTra about = new ZenbeFen.AboutBox.DrameTra();
            about.SDKManager = sdk;
            using (Form form = Open(about))
            {
                List<string> texts = VisibleTexts(about);
                string dataPath = ((ISDKDDInformation3)sdk.DDInformation).DataPath;
                // The expected text is FF followed by the last segment of the data path minus that
                // segment's first two characters: for a path ending in \ab123 it is FF123. With no
                // backslash, LastIndexOf gives -1 and the cut starts at index 2 of the whole path.
                Assert.Contains("FF" + dataPath.Substring(dataPath.LastIndexOf("\\") + 3), texts);
                Assert.Contains("DT:", texts);
                Assert.Contains(dtm.DTMVersion, texts);
                Assert.Contains("Version:", texts);
                Assert.Contains("DTMStudio (R)", texts);
                // VisibleTexts leaves out hidden controls, so these assertions hold when the
                // Compile and DD rows are hidden or absent.
                Assert.DoesNotContain("Compile:", texts);
                Assert.DoesNotContain("DD:", texts);
            }
            dtm.Release();
        }

        [Fact]
        public void DiagnosisDisplayListsTheBlockErrorReadFromTheDevice()
        {
            CFFH1Device device = new CFFH1Device(0xC035, "TT 4711", "385884C035-0001", 20);
            // The two BLOCK_ERR bytes 0x00, 0x08 are expected to show as 8 in the second column of
            // the block's row, which matches reading the first byte as the high one.
            device["__RESOURCE_BLOCK_2.0.BLOCK_ERR"] = new byte[] { 0x00, 0x08 };
            DDFDTFrameWork.DDFDTFrameWorkMain dtm = DtmOn(device);
            DiagControlsINV.CDisplayMain display = new DiagControlsINV.CDisplayMain();
            using (Form form = Open(display))
            {
                // The module is set after the form is shown and the rows are read right after, so
                // the display has to fill its list while DTMModule is being assigned.
                display.DTMModule = dtm;
                List<string> rows = new List<string>();
                // Each row is joined as the item text, a space and the text of its second column.
                foreach (ListViewItem item in Find<ListView>(display, 0).Items)
                    rows.Add(item.Text + " " + item.SubItems[1].Text);
                Assert.Contains("__RESOURCE_BLOCK_2.0 8", rows);
            }
            dtm.Release();
        }

        [Fact]
        public void BlockModeEditorShowsTheModesAndWritesTheTargetPicked()
        {
            CFFH1Device device = new CFFH1Device(0xC035, "TT 4711", "385884C035-0001", 20);
            // Actual and target mode both start as the single byte 0x80, which the editor is
            // expected to show as OOS.
            device["__RESOURCE_BLOCK_2.0.MODE_BLK.ACTUAL"] = new byte[] { 0x80 };
            device["__RESOURCE_BLOCK_2.0.MODE_BLK.TARGET"] = new byte[] { 0x80 };
            DDFDTFrameWork.DDFDTFrameWorkMain dtm = DtmOn(device);
            ZenbeFen.SDKModule.INV.FFBlockModeEditor editor = new ZenbeFen.SDKModule.INV.FFBlockModeEditor();
            using (Form form = Open(editor))
            {
                editor.DTMModule = dtm;
                // Controls are taken by position: the first combo box picks the block, the second
                // picks the target mode, and the first button writes it.
                Find<ComboBox>(editor, 0).SelectedItem = "__RESOURCE_BLOCK_2.0";
                Assert.Contains("Actual: OOS", VisibleTexts(editor));
                Assert.Contains("Target: OOS", VisibleTexts(editor));

                Find<ComboBox>(editor, 1).SelectedItem = "Auto";
                Find<Button>(editor, 0).PerformClick();
                // Picking Auto and clicking must write the single byte 0x08 to the device's target
                // mode and update the target label.
                Assert.Equal(new byte[] { 0x08 }, device["__RESOURCE_BLOCK_2.0.MODE_BLK.TARGET"]);
                Assert.Contains("Target: Auto", VisibleTexts(editor));
            }
            dtm.Release();
        }

        /// <summary>
        /// Invokes each static method of t that carries the given attribute, passing t as its only
        /// argument. With inherit false, only attributes declared on the method itself count.
        /// </summary>
        private static void CallRegisterFunction(Type t, Type attribute)
        {
            foreach (MethodInfo method in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (method.IsDefined(attribute, false))
                    method.Invoke(null, new object[] { t });
        }

        // RegistrationServices calls these functions after writing the class's CLSID key; under
        // Mono the registry is the one Mono keeps in files.
        [Fact]
        public void ComRegisterWritesTheControlEntriesAndComUnregisterRemovesThem()
        {
            Type t = typeof(ZenbeFen.SDKModule.INV.FFBlockModeEditor);
            // ToString("B") gives the GUID in braces, the form used for CLSID subkey names.
            string strKeyName = "CLSID\\" + t.GUID.ToString("B");
            CallRegisterFunction(t, typeof(ComRegisterFunctionAttribute));
            using (RegistryKey rk = Registry.ClassesRoot.OpenSubKey(strKeyName))
            {
                Assert.NotNull(rk.OpenSubKey("Control"));
                // GetValue("") reads the default value of each subkey, and TypeLib must equal the
                // assembly's GuidAttribute written in braces.
                Assert.Equal("131457", rk.OpenSubKey("MiscStatus").GetValue(""));
                GuidAttribute typeLib = (GuidAttribute)Attribute.GetCustomAttribute(t.Assembly, typeof(GuidAttribute));
                Assert.Equal(new Guid(typeLib.Value).ToString("B"), rk.OpenSubKey("TypeLib").GetValue(""));
                Assert.Equal("1.0", rk.OpenSubKey("Version").GetValue(""));
            }
            CallRegisterFunction(t, typeof(ComUnregisterFunctionAttribute));
            // Unregistering removes the whole CLSID key, not just the subkeys checked above.
            Assert.Null(Registry.ClassesRoot.OpenSubKey(strKeyName));
        }
    }
}
