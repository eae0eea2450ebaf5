using System;
using System.Threading;

namespace ZenbeFen.JobManager
{
    /// <summary>
    /// Executes one step of a job; returns false when the job could not be run.
    /// </summary>
    public delegate bool delAsyncJobExecute(clsAsyncJob job, bool bSynchronous);

    /// <summary>
    /// A job a DTM runs asynchronously through its executer.
    /// </summary>
    public abstract class clsAsyncJob
    {
        public enum enumStatus { JobStatus_Created, JobStatus_Running, JobStatus_Finished, JobStatus_Failed }

        private readonly delAsyncJobExecute _Executer;

        protected clsAsyncJob(delAsyncJobExecute executer) {
            _Executer = executer;
            Status = enumStatus.JobStatus_Created;
        }

        public enumStatus Status { get; protected set; }

        internal bool Execute(bool bSynchronous) {
            if (_Executer == null) {
                Status = enumStatus.JobStatus_Failed;
                return false;
            }
            return _Executer(this, bSynchronous);
        }
    }

    public class clsInvokeManager
    {
        /// <summary>
        /// How a caller waits for a job: EVT_NONE blocks, EVT_MESSAGES keeps the GUI thread's
        /// message loop running.
        /// </summary>
        public enum enumSyncWaitMethod { EVT_NONE, EVT_MESSAGES }
    }

    /// <summary>
    /// Runs the jobs of a DTM on a worker thread.
    /// </summary>
    public class clsJobManager
    {
        /// <summary>
        /// Runs the job on a worker thread and waits for it the given way.
        /// </summary>
        /// <returns>The executer's result.</returns>
        public bool RunJob(clsAsyncJob job, clsInvokeManager.enumSyncWaitMethod waitMethod) {
            bool bResult = false;
            Thread worker = new Thread(() => bResult = job.Execute(true));
            worker.Name = "Job " + job.GetType().Name;
            worker.Start();
            if (waitMethod == clsInvokeManager.enumSyncWaitMethod.EVT_MESSAGES) {
                while (!worker.Join(100)) {
                    System.Windows.Forms.Application.DoEvents();
                }
            } else {
                worker.Join();
            }
            return bResult;
        }
    }
}
