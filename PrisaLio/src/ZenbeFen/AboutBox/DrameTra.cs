using Microsoft.Win32;
using SDKTYPELIBLib;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ZenbeFen.AboutBox
{
  public class DrameTra : GenericAboutBox
  {
    // Constructor
    public DrameTra()
    {
      InitializeComponent();
    }

    #region private static void ComRegister(Type t)

    [ComRegisterFunction]
    // Implement this function if your COM send method has not a default implementation (UI interface class)
    // Via the method you manage your registry part to make your COM API known for FDT.
    private static void ComRegister(System.Type t)
    {
      // Open the registry on the places you need

      // add a CLSID\name-of-you-UI-interfaceclass\Control = ""
      // to make you COM visible 

      string sRegControlKey = "CLSID\\" + t.GUID.ToString("B");
      // OpenSubKey returns null when the CLSID key is absent, and the first CreateSubKey inside
      // the try would then throw. The finally block still runs.
      RegistryKey rk = Registry.ClassesRoot.OpenSubKey(sRegControlKey, true);

      try
      {
        // to make you COM visible 
        rk.CreateSubKey("Control").Close();
        // Communication server (to be so found by FDT Frame and for IsBusy)
        // three relevant bits must be set in MiscStatus key
        using (RegistryKey rkMisc = rk.CreateSubKey("MiscStatus"))
        {
          // MiscStatus holds a decimal bit mask that FDT frames read, per the comment above;
          // changing the digits changes those bits.
          rkMisc.SetValue("", "131457");
        }

        // put a TypeLib in the registry 
        using (RegistryKey rkTypelib = rk.CreateSubKey("TypeLib"))
        {
          Guid typelibGuid = Marshal.GetTypeLibGuidForAssembly(t.Assembly);
          rkTypelib.SetValue("", typelibGuid.ToString("B"));
        }

        // put a Version in the registry 
        using (RegistryKey rkVer = rk.CreateSubKey("Version"))
        {
          Version asVer = t.Assembly.GetName().Version;
          string strVerMajorMinor = string.Format("{0}.{1}", asVer.Major, asVer.Minor);
          // An assembly without a version attribute reports 0.0, which is replaced so the type
          // library version is never written as 0.0.
          if (strVerMajorMinor == "0.0")
          {
            strVerMajorMinor = "1.0";
          }
          rkVer.SetValue("", strVerMajorMinor);
        }
      }
      finally
      {
        if (rk != null)
        {
          rk.Dispose();
        }
      }
    }

    #endregion

    #region private static void ComUnregister(Type t)

    [ComUnregisterFunction]
    // Implement this function if your COM send method has not a default implementation (UI interface class)
    // Via the method you manage your registry part to make your COM API known for FDT.
    private static void ComUnregister(System.Type t)
    {
      // We remove us because of the above made first registration steps
      string sRegControlKey = "CLSID\\" + t.GUID.ToString("B");
      // Deletes the whole CLSID key tree, including the entries written by RegisterAssembly
      // itself. It throws if the key is already gone.
      Registry.ClassesRoot.DeleteSubKeyTree(sRegControlKey);
    }

    #endregion

    // In this function all things must be set. Simple return true further on.
    protected override bool GetMetaInfo(out string strMeta1, out string strMeta2, out string strMeta3)
    {
      strMeta1 = "This DTM was developed by ZenbeFen (c) 2011";
      strMeta2 = "DTMStudio (R)";
      strMeta3 = "(c) 1999-2011 ZenbeFen GmbH";

      return true;
    }

    // DTM number
    protected override bool GetDTMVersion(out string strDTMVersion)
    {
      bool bRetValue = false;
      strDTMVersion = "";
      ISDKDDInformation3 dsdk3 = SDKManager.DDInformation as ISDKDDInformation3;
      if (dsdk3 != null)
      {
        strDTMVersion = dsdk3.DataPath;
        // Keeps the text after the last backslash minus its first two characters, prefixed with
        // "FF". For a path ending in "\\xx0102" the result is "FF0102". A path without a backslash
        // gives IndexOf -1, so the first two characters are dropped.
        strDTMVersion = "FF" + strDTMVersion.Substring(strDTMVersion.LastIndexOf("\\") + 3);
        bRetValue = true;
      }

      return bRetValue;
    }

    private void InitializeComponent()
    {
        this.Name = "DrameTra";
    }
    protected override void OnInitialized()
    {


      //Change the visibility of some elements
      SetManufacturerVisibility(true);
      SetDeviceVisibility(true);
      SetClassificationVisibility(true);
      SetDTMVisibility(true);
      // Compile and DD version rows are hidden, and the visibility settings must be made before
      // the base method lays out the form.
      SetCompileVisibility(false);
      SetDDVersionVisibility(false);
      //reform the form
      base.OnInitialized();
    }
    protected override string GetDTMVersionLabel()
    {
      return "DT:";
    }

    protected override string GetDeviceTypeVersionLabel()
    {
      return "Version:";
    }

    protected override bool GetDeviceTypeVersion(out string strDeviceTypeVersion)
    {
      bool bRetValue = false;
      //default
      try
      {
        // The out value is set first so it is assigned even if the SDK call throws; any exception
        // yields an empty string and false.
        strDeviceTypeVersion = "";
        ISDKDDInformation3 dsdk3 = SDKManager.DDInformation as ISDKDDInformation3;
        if (dsdk3 != null)
        {
          strDeviceTypeVersion = dsdk3.DtmVersion;
          bRetValue = true;
        }
      }
      catch
      {
        strDeviceTypeVersion = "";
      }
      return bRetValue;
    }
  }
}
