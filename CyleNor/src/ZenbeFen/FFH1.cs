using System;
using System.Collections.Generic;

namespace ZenbeFen.Communication.FFH1
{
    public enum FF_REASON_CODE
    {
        FF_OK = 0,
        FF_NO_RESPONSE = 1,
        FF_REJECTED = 2
    }

    public enum FF_CONNECT_OPTION
    {
        FFH1_CLE = 0
    }

    /// <summary>
    /// The information a frame needs to detect the device on an FF H1 bus.
    /// </summary>
    public class FFH1BusInformation
    {
    }

    public class CWFFH1CommXmlConverter : BaseCommXMLConverter
    {
    }

    /// <summary>
    /// A transaction addressed to one node of the H1 link.
    /// </summary>
    public class CWFFH1DataLink : BaseTransactionInfo
    {
        public ushort LinkId { get; protected set; }
        public ushort NodeId { get; protected set; }
    }

    public class CWFFH1SmIdentifyResponseEntry
    {
        public CWFFH1SmIdentifyResponseEntry(string pdTag, string devId) {
            PDTag = pdTag;
            DevId = devId;
        }

        public string PDTag { get; private set; }
        public string DevId { get; private set; }
    }

    /// <summary>
    /// SM identify: asks the node for its PD tag and device id.
    /// </summary>
    public class CWFFH1SmIdentifyTransaction : CWFFH1DataLink
    {
        private readonly List<CWFFH1SmIdentifyResponseEntry> _ResponseEntries = new List<CWFFH1SmIdentifyResponseEntry>();

        public CWFFH1SmIdentifyTransaction(ushort linkId, ushort nodeAddress, ushort timeout) {
            LinkId = linkId;
            NodeId = nodeAddress;
            Timeout = timeout;
            ReasonCode = FF_REASON_CODE.FF_NO_RESPONSE;
        }

        public ushort Timeout { get; private set; }
        public FF_REASON_CODE ReasonCode { get; set; }
        public List<CWFFH1SmIdentifyResponseEntry> ResponseEntries { get { return _ResponseEntries; } }
    }

    /// <summary>
    /// FMS initiate: opens the connection to the VFD of the device with the given PD tag.
    /// </summary>
    public class CWFFH1FmsInitiateTransaction : CWFFH1DataLink
    {
        public CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION option, string pdTag, ushort linkId, ushort nodeAddress, ushort remoteAddress, string srcTsap) {
            Option = option;
            PDTag = pdTag;
            LinkId = linkId;
            NodeId = nodeAddress;
            RemoteAddress = remoteAddress;
            SrcTsap = srcTsap;
        }

        public FF_CONNECT_OPTION Option { get; private set; }
        public string PDTag { get; private set; }
        public ushort RemoteAddress { get; private set; }
        public string SrcTsap { get; private set; }

        public byte ErrorClass { get; set; }
        public byte ErrorCode { get; set; }
        /// <summary>
        /// Text of a negative response; null when there is none.
        /// </summary>
        public string AdditionalDescription { get; set; }
        public bool TransactionSuccessful { get; set; }
    }

    /// <summary>
    /// FMS read of one variable, named with its dotted DD name (e.g. "__DDC_ADDONS.0.PD_TAG").
    /// </summary>
    public class CWFFH1FmsReadTransaction : BaseTransactionInfo
    {
        public CWFFH1FmsReadTransaction(string variableName) {
            VariableName = variableName;
        }

        public string VariableName { get; private set; }
        public byte[] Data { get; set; }
    }

    /// <summary>
    /// FMS write of one variable; Data holds the bytes of IParamValue.GetValueBytes().
    /// </summary>
    public class CWFFH1FmsWriteTransaction : BaseTransactionInfo
    {
        public CWFFH1FmsWriteTransaction(string variableName, byte[] data) {
            VariableName = variableName;
            Data = data;
        }

        public string VariableName { get; private set; }
        public byte[] Data { get; private set; }
    }
}
