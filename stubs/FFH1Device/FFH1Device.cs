// Stand-in for an FF H1 field device on the bus (not part of this program): an in-memory device of
// manufacturer 0x385884, device type 0xC035 or 0xC034, revision 2, with a PD tag, a device id and a
// node address. It is the FDT communication channel's far end: it answers SM identify at its node
// address, FMS initiate for its PD tag, and FMS reads and writes of its parameters by their dotted
// names. It keeps what is written (a variable never written reads empty); a block's
// MODE_BLK.ACTUAL follows a written MODE_BLK.TARGET.
using System;
using System.Collections.Generic;
using System.Text;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.FFH1;

namespace FFH1Device
{
    public class CFFH1Device : ICommunicationChannel
    {
        private const string RESOURCE_BLOCK = "__RESOURCE_BLOCK_2.0.";
        private readonly Dictionary<string, byte[]> _Parameters = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        private bool _Connected;

        public CFFH1Device(ushort deviceType, string pdTag, string devId, ushort nodeAddress) {
            PDTag = pdTag;
            DevId = devId;
            NodeAddress = nodeAddress;
            _Parameters[RESOURCE_BLOCK + "MANUFAC_ID"] = new byte[] { 0x00, 0x38, 0x58, 0x84 };
            _Parameters[RESOURCE_BLOCK + "DEV_TYPE"] = new byte[] { (byte)(deviceType >> 8), (byte)deviceType };
            _Parameters[RESOURCE_BLOCK + "DEV_REV"] = new byte[] { 2 };
        }

        public string PDTag { get; set; }
        public string DevId { get; private set; }
        public ushort NodeAddress { get; private set; }
        /// <summary>
        /// A device taken off the bus answers nothing.
        /// </summary>
        public bool Present { get; set; } = true;

        public byte[] this[string variableName] {
            get { byte[] data; return _Parameters.TryGetValue(variableName, out data) ? data : null; }
            set { Write(variableName, value); }
        }

        public bool Execute(BaseTransactionInfo transaction) {
            bool answered = Present && Answer(transaction);
            transaction.CommError = answered ? COMMUNICATION_ERROR.COMM_ERR_NONE : COMMUNICATION_ERROR.COMM_ERR_NO_RESPONSE;
            return answered;
        }

        private bool Answer(BaseTransactionInfo transaction) {
            CWFFH1SmIdentifyTransaction identify = transaction as CWFFH1SmIdentifyTransaction;
            if (identify != null) {
                if (identify.NodeId != NodeAddress)
                    return false;
                identify.ResponseEntries.Add(new CWFFH1SmIdentifyResponseEntry(PDTag, DevId));
                identify.ReasonCode = FF_REASON_CODE.FF_OK;
                return true;
            }
            CWFFH1FmsInitiateTransaction initiate = transaction as CWFFH1FmsInitiateTransaction;
            if (initiate != null) {
                if (initiate.NodeId != NodeAddress)
                    return false;
                _Connected = initiate.PDTag == PDTag;
                initiate.TransactionSuccessful = _Connected;
                initiate.ErrorClass = (byte)(_Connected ? 0 : 6);
                initiate.ErrorCode = (byte)(_Connected ? 0 : 1);
                initiate.AdditionalDescription = _Connected ? null : "PD tag " + initiate.PDTag + " not found";
                return true;
            }
            CWFFH1FmsReadTransaction read = transaction as CWFFH1FmsReadTransaction;
            if (read != null) {
                byte[] data;
                read.Data = _Parameters.TryGetValue(read.VariableName, out data) ? (byte[])data.Clone() : new byte[0];
                return true;
            }
            CWFFH1FmsWriteTransaction write = transaction as CWFFH1FmsWriteTransaction;
            if (write != null) {
                Write(write.VariableName, write.Data);
                return true;
            }
            return false;
        }

        private void Write(string variableName, byte[] data) {
            _Parameters[variableName] = (byte[])data.Clone();
            if (variableName.EndsWith(".MODE_BLK.TARGET", StringComparison.OrdinalIgnoreCase))
                _Parameters[variableName.Substring(0, variableName.Length - "TARGET".Length) + "ACTUAL"] = (byte[])data.Clone();
        }
    }
}
