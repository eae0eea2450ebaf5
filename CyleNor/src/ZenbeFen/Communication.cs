using System;
using System.Collections;
using System.Collections.Generic;
using ZenbeFen.BaseDefinitions;

namespace ZenbeFen.Communication
{
    /// <summary>
    /// The FDT communication channel the frame hands to the DTM.
    /// </summary>
    public interface ICommunicationChannel
    {
        /// Runs one transaction against the device synchronously; sets its CommError and response
        /// fields; returns false when the device did not answer.
        bool Execute(BaseTransactionInfo transaction);
    }

    public enum BLOCK_RESULT
    {
        BLOCK_OK = 0,
        BLOCK_ERROR = 1
    }

    /// <summary>
    /// Receives the response of each transaction of a block.
    /// </summary>
    public interface ITransactionCallback
    {
        void OnTransactionResponse(BaseTransactionInfo transaction);
    }

    /// <summary>
    /// One request to the device and its response.
    /// </summary>
    public class BaseTransactionInfo
    {
        private COMMUNICATION_ERROR _CommError = COMMUNICATION_ERROR.COMM_ERR_NONE;

        /// <summary>
        /// The block the transaction runs in; set when the block takes it.
        /// </summary>
        public TransactionBlock TBlock { get; internal set; }

        public COMMUNICATION_ERROR CommError {
            get { return _CommError; }
            set { _CommError = value; }
        }
    }

    /// <summary>
    /// Transactions run as one unit: a response handler may add transactions to the block or mark it
    /// failed, which stops it.
    /// </summary>
    public class TransactionBlock
    {
        private readonly Queue<BaseTransactionInfo> _Pending = new Queue<BaseTransactionInfo>();
        private readonly TRANSACTION_TYPE _Type;

        public TransactionBlock(TRANSACTION_TYPE type, TransactionQueue queue) {
            _Type = type;
            BlockResult = BLOCK_RESULT.BLOCK_OK;
            foreach (BaseTransactionInfo t in queue.Transactions) {
                AddTransaction(t);
            }
        }

        public TRANSACTION_TYPE Type { get { return _Type; } }
        public BLOCK_RESULT BlockResult { get; set; }

        public void AddTransaction(BaseTransactionInfo transaction) {
            transaction.TBlock = this;
            _Pending.Enqueue(transaction);
        }

        /// <summary>
        /// Runs the transactions through the channel in order and hands each to the callback.
        /// A transaction the device does not answer, or a callback marking the block failed, ends it.
        /// </summary>
        /// <returns>true when every transaction ran and the block did not fail.</returns>
        public bool Run(ICommunicationChannel channel, ITransactionCallback callback) {
            while (_Pending.Count > 0 && BlockResult != BLOCK_RESULT.BLOCK_ERROR) {
                BaseTransactionInfo t = _Pending.Dequeue();
                if (!channel.Execute(t)) {
                    if (t.CommError == COMMUNICATION_ERROR.COMM_ERR_NONE) {
                        t.CommError = COMMUNICATION_ERROR.COMM_ERR_NO_RESPONSE;
                    }
                }
                callback.OnTransactionResponse(t);
                if (t.CommError != COMMUNICATION_ERROR.COMM_ERR_NONE) {
                    BlockResult = BLOCK_RESULT.BLOCK_ERROR;
                }
            }
            return BlockResult != BLOCK_RESULT.BLOCK_ERROR;
        }
    }

    public class TransactionQueue
    {
        private readonly List<BaseTransactionInfo> _Transactions = new List<BaseTransactionInfo>();

        public void Enqueue(BaseTransactionInfo transaction) {
            _Transactions.Add(transaction);
        }

        internal IEnumerable<BaseTransactionInfo> Transactions { get { return _Transactions; } }
    }

    /// <summary>
    /// Converts the communication XML of the FDT interface; validation is on by default.
    /// </summary>
    public class BaseCommXMLConverter
    {
        public enum XC_VALIDATION { XC_VALIDATE, XC_NO_VALIDATION }

        private XC_VALIDATION _Validation = XC_VALIDATION.XC_VALIDATE;

        public XC_VALIDATION ValidationMode { get { return _Validation; } }

        public void SetValidationMode(XC_VALIDATION mode) {
            _Validation = mode;
        }
    }
}
