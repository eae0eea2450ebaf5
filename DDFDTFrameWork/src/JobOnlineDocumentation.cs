using DeviceDriverAccess;
using ZenbeFen.JobManager;

namespace DDFDTFrameWork {
    /// <summary>
    /// Job of the online documentation: reads the data set from the device, so that the
    /// documentation of the online data set shows the device's values.
    /// </summary>
    internal class JobOnlineDocumentation : clsAsyncJob {
        private readonly CyleNor.DDDeviceDTM _DTMModule;

        public JobOnlineDocumentation(delAsyncJobExecute executer, CyleNor.DDDeviceDTM DTMModule) : base(executer) {
            _DTMModule = DTMModule;
        }

        /// <summary>
        /// Runs the upload; the job fails when the device could not be read.
        /// </summary>
        /// <returns>true, the job was executed.</returns>
        public bool ExecuteStep() {
            Status = enumStatus.JobStatus_Running;
            IDriverManagement driverManagement = _DTMModule.DeviceDriver as IDriverManagement;
            bool bSuccess = driverManagement != null && driverManagement.PerformUploadFromDevice(false);
            Status = bSuccess ? enumStatus.JobStatus_Finished : enumStatus.JobStatus_Failed;
            return true;
        }
    }
}
