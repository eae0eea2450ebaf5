/*
 * Makes the display class creatable through COM as an OLE control. When the assembly is
 * registered, ComRegister adds control subkeys under the class's CLSID key. Unregistering deletes
 * that whole key tree. Beyond that, the class adds nothing to the base display.
 */
using DiagControls;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DiagControlsINV
{
    [ComVisible(true)]
    [Guid(CDisplayMain.ClassId)]
    public class CDisplayMain : CDiagDisplayGeneric
    {
        public const string ClassId = "0100F7F1-EF0B-49FA-B050-C7399DCCEF1D";

        public CDisplayMain()
        {
        }

        [ComRegisterFunction()]
        static void ComRegister(Type t)
        {
            #region Reqd Code
            // The "B" format wraps the GUID in braces, giving CLSID\{0100F7F1-...}. The key is
            // opened, not created, so it must already exist when this hook runs.
            string strKeyName = "CLSID\\" + t.GUID.ToString("B");
            using (var rk =
                        Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strKeyName, true))
            {
                //
                // Much of below constitutes OLE 'control' related registrations required
                // to support VB6 clients
                //
                rk.CreateSubKey("Control").Close();

                using (var rkLocal = rk.CreateSubKey("MiscStatus"))
                {
                    rkLocal.SetValue("", "131457");
                }

                using (var rkLocal = rk.CreateSubKey("TypeLib"))
                {
                    // The type library GUID is stored in the same braced form.
                    Guid g = Marshal.GetTypeLibGuidForAssembly(t.Assembly);
                    rkLocal.SetValue("", g.ToString("B"));
                }

                using (var rkLocal = rk.CreateSubKey("Version"))
                {
                    Version v = t.Assembly.GetName().Version;
                    string strVersion = string.Format("{0}.{1}",
                        v.Major, v.Minor);
                    if (strVersion == "0.0")
                        strVersion = "1.0";
                    rkLocal.SetValue("", strVersion);
                }
            }
            #endregion
        }

        [ComUnregisterFunction()]
        static void ComUnregister(Type t)
        {
            string strKeyName = "CLSID\\" + t.GUID.ToString("B");
            // This removes the CLSID key together with every subkey ComRegister added.
            Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(strKeyName);
        }
    }
}
