using System;
using System.IO;
using System.Reflection;
using DeviceDriverAccess;

namespace CyleNor
{
    /// <summary>
    /// A DTM whose device is described by a device driver (one per device type).
    /// </summary>
    public abstract class DDDeviceDTM : CWBaseDTM
    {
        private IDeviceDriver _DeviceDriver;
        private IMethodDialog _MethodDialog;

        /// <summary>
        /// The driver of the device type the DTM was initialised for; null while none is loaded.
        /// </summary>
        public IDeviceDriver DeviceDriver { get { return _DeviceDriver; } }

        public override string DeviceTypeVersion {
            get { return _DeviceDriver != null ? _DeviceDriver.GetType().Assembly.GetName().Version.ToString(4) : base.DeviceTypeVersion; }
        }

        /// <summary>
        /// The frame's side of the dialogs of the DD methods; the driver gets it.
        /// </summary>
        public void SetMethodDialog(IMethodDialog dialog) {
            _MethodDialog = dialog;
            IDriverManagement management = _DeviceDriver as IDriverManagement;
            if (management != null) {
                management.MethodDialog = dialog;
            }
        }

        protected override void OnInitNew(string deviceType) {
            _DeviceDriver = LoadDeviceDriver(deviceType);
            SetMethodDialog(_MethodDialog);
        }

        /// <summary>
        /// Loads the driver of the device type: its assembly deviceType.dll next to the DTM's.
        /// </summary>
        protected virtual IDeviceDriver LoadDeviceDriver(string deviceType) {
            Assembly driver = Assembly.LoadFrom(Path.Combine(DtmDataPath, deviceType + ".dll"));
            return (IDeviceDriver)driver.CreateInstance("DeviceDriver.CDeviceDriver");
        }

        /// <summary>
        /// The driver reaches the device through the channel only while the DTM is online.
        /// </summary>
        protected override void OnConnected(bool bConnected) {
            IDriverManagement management = _DeviceDriver as IDriverManagement;
            if (management != null) {
                management.Channel = bConnected ? Channel : null;
            }
        }
    }

    public abstract class DDDeviceDTMWithoutOnlineDataDTM : DDDeviceDTM { }

    public abstract class DDGatewayDTM : DDDeviceDTM { }
}
