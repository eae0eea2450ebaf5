/*
 * Installer that registers the whole assembly for COM during install and unregisters it during
 * uninstall, failing either action with an InstallException when the registration call reports
 * failure.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.Runtime.InteropServices;

namespace ZenbeFen.SDKModule.INV
{
    [RunInstaller(true)]
    [ComVisible(false)]
    public class InstallHelper : Installer
    {
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
            RegistrationServices regServ = new RegistrationServices();
            // SetCodeBase writes the assembly's file location into the registry, so COM can load
            // it without it being in the global assembly cache.
            if (!regServ.RegisterAssembly(GetType().Assembly, AssemblyRegistrationFlags.SetCodeBase))
            {
                throw new InstallException("Failed To Register for COM");
            }
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
            RegistrationServices regServ = new RegistrationServices();
            if (!regServ.UnregisterAssembly(GetType().Assembly))
            {
                throw new InstallException("Failed To Unregister for COM");
            }
        }
    }
}
