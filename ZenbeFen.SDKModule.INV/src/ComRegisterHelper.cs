/*
 * Writes and removes the registry entries that mark a COM-visible class as an OLE control.
 * Register creates the class key under HKEY_CLASSES_ROOT\CLSID and fills in the Control,
 * MiscStatus, TypeLib and Version subkeys, and Unregister deletes that key with everything beneath
 * it.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ZenbeFen.SDKModule.FFBlockModeEditor
{
    /// <summary>
    /// The OLE control entries of a COM-registered control class, under its CLSID key.
    /// </summary>
    public static class ComRegisterHelper
    {
        public static void Register(Type t)
        {
            // The "B" format puts the GUID in braces, which is how CLSID keys are named.
            string strKeyName = "CLSID\\" + t.GUID.ToString("B");
            using (RegistryKey rk = Registry.ClassesRoot.CreateSubKey(strKeyName))
            {
                rk.CreateSubKey("Control").Close();

                using (RegistryKey rkLocal = rk.CreateSubKey("MiscStatus"))
                {
                    rkLocal.SetValue("", "131457");
                }

                using (RegistryKey rkLocal = rk.CreateSubKey("TypeLib"))
                {
                    rkLocal.SetValue("", GetTypeLibGuid(t).ToString("B"));
                }

                using (RegistryKey rkLocal = rk.CreateSubKey("Version"))
                {
                    Version v = t.Assembly.GetName().Version;
                    string strVersion = string.Format("{0}.{1}", v.Major, v.Minor);
                    // An assembly with no version gives "0.0", and the class is then registered as
                    // version 1.0.
                    if (strVersion == "0.0")
                        strVersion = "1.0";
                    rkLocal.SetValue("", strVersion);
                }
            }
        }

        public static void Unregister(Type t)
        {
            string strKeyName = "CLSID\\" + t.GUID.ToString("B");
            // DeleteSubKeyTree(string) throws ArgumentException when the key does not exist.
            Registry.ClassesRoot.DeleteSubKeyTree(strKeyName);
        }

        // The type library of an assembly carries the assembly's Guid attribute, as
        // Marshal.GetTypeLibGuidForAssembly gives it (which Mono does not implement).
        private static Guid GetTypeLibGuid(Type t)
        {
            GuidAttribute guid = (GuidAttribute)Attribute.GetCustomAttribute(t.Assembly, typeof(GuidAttribute));
            return guid != null ? new Guid(guid.Value) : Marshal.GetTypeLibGuidForAssembly(t.Assembly);
        }
    }
}
