using System;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;

namespace CyleNor
{
    /// <summary>
    /// Base of the communication object of a DTM: it runs the transactions the DTM asks for through
    /// the frame's channel and hands each response back to the DTM.
    /// </summary>
    public abstract class CWBaseDeviceComm : ITransactionCallback
    {
        private BaseCommXMLConverter _XMLConverter;
        private TransactionBlock _RunningBlock;

        public long BusAddress { get; set; }
        public CWBaseDTM DTMModule { get; private set; }
        public CWConfiguration Configuration { get { return DTMModule.Configuration; } }

        /// <summary>
        /// Converter of the communication XML; set with SetXMLConverter, read with XMLConverter.
        /// </summary>
        public BaseCommXMLConverter SetXMLConverter { set { _XMLConverter = value; } }
        public BaseCommXMLConverter XMLConverter { get { return _XMLConverter; } }

        internal void Initialize(CWBaseDTM dtm) {
            DTMModule = dtm;
            OnInitialized();
        }

        /// <summary>
        /// Called once the object belongs to its DTM.
        /// </summary>
        protected virtual void OnInitialized() { }

        public abstract bool GetValidationTransactions(ref TransactionQueue TValidation, ref ITransactionCallback TCallback);
        public abstract void GetUploadTransactions(string invokeID, ref TransactionQueue TUpload, ref ITransactionCallback TCallback);
        public abstract void GetDownloadTransactions(string invokeID, ref TransactionQueue TDownload, ref ITransactionCallback TCallback);
        public abstract void OnTransactionResponse(BaseTransactionInfo TInfo);

        /// <summary>
        /// Stops the transactions of the running action.
        /// </summary>
        /// <returns>false when no action was running.</returns>
        protected virtual bool HandleIDtmOnlineParameter_CancelAction(string invokeId) {
            TransactionBlock block = _RunningBlock;
            if (block == null) return false;
            block.BlockResult = BLOCK_RESULT.BLOCK_ERROR;
            return true;
        }

        internal bool Connect(ICommunicationChannel channel) {
            TransactionQueue queue = new TransactionQueue();
            ITransactionCallback callback = this;
            return GetValidationTransactions(ref queue, ref callback) && Run(TRANSACTION_TYPE.TRANSACTION_BROWSE, queue, callback, channel);
        }

        internal bool Upload(string invokeId, ICommunicationChannel channel) {
            TransactionQueue queue = new TransactionQueue();
            ITransactionCallback callback = this;
            GetUploadTransactions(invokeId, ref queue, ref callback);
            return Run(TRANSACTION_TYPE.TRANSACTION_UPLOAD, queue, callback, channel);
        }

        internal bool Download(string invokeId, ICommunicationChannel channel) {
            TransactionQueue queue = new TransactionQueue();
            ITransactionCallback callback = this;
            GetDownloadTransactions(invokeId, ref queue, ref callback);
            return Run(TRANSACTION_TYPE.TRANSACTION_DOWNLOAD, queue, callback, channel);
        }

        internal bool CancelAction(string invokeId) {
            return HandleIDtmOnlineParameter_CancelAction(invokeId);
        }

        private bool Run(TRANSACTION_TYPE type, TransactionQueue queue, ITransactionCallback callback, ICommunicationChannel channel) {
            TransactionBlock block = new TransactionBlock(type, queue);
            _RunningBlock = block;
            try {
                return block.Run(channel, callback);
            } finally {
                _RunningBlock = null;
            }
        }
    }
}
