using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Configuration.Install;

namespace PrisaLio
{
  /// <summary>
  /// Makes it possible to register and unregister the COM dll created by this project. The COM dll is used by the FDT and SDK to show
  /// the About Box for FieldCare and SDK, the code will automatically run at module install time.
  /// </summary>
  [RunInstaller(true)]
  [ComVisible(false)]
  public class CInstallHelper : Installer
  {
    // Constructor
    public CInstallHelper()
    {
    }

    // Install method
    public override void Install(System.Collections.IDictionary stateSaver)
    {
      base.Install(stateSaver);

      // RegisterAssembly also runs the ComRegisterFunction of each registered type, so the extra
      // CLSID keys are written here too.
      RegistrationServices RegAsm = new RegistrationServices();
      // SetCodeBase records the assembly path so COM clients can load it without it being in the
      // GAC. A false result means no type was registered.
      bool IsRegistered = RegAsm.RegisterAssembly(GetType().Assembly, AssemblyRegistrationFlags.SetCodeBase);
      if (false == IsRegistered)
      {
        throw new InstallException("Failed To Register for COM");
      }
    }

    // Uninstall method
    public override void Uninstall(System.Collections.IDictionary savedState)
    {
      // Registry entries are removed after the base uninstall, and a failed unregister aborts with
      // an InstallException.
      base.Uninstall(savedState);

      RegistrationServices RegAsm = new RegistrationServices();
      bool IsUnregistered = RegAsm.UnregisterAssembly(GetType().Assembly);
      if (false == IsUnregistered)
      {
        throw new InstallException("Failed To Unregister for COM");
      }
    }
  }
}
