/*
 * Connects the device driver to an FF H1 bus and reports each result back to the DTM. Validation
 * sends one SM identify to the node address stored in the driver's add-on data.
 * OnTransactionResponse picks a device from the identify answer by PD tag, may write the chosen
 * tag and device ID back to the driver, and then appends an FMS initiate built from the VFD tag
 * and node address. Upload and download do not use the transaction queue: they run the driver's
 * blocking transfer on a thread-pool thread and raise the finished event unless a cancel was
 * flagged. The cancel flag is shared between the FDT thread and those workers, and the wait handle
 * is shared between the response handler and SetValueCallback.
 */
using System;
using System.Threading;
using ZenbeFen.BaseDefinitions;
using ZenbeFen.Communication;
using ZenbeFen.Communication.FFH1;
using DeviceDriverAccess;
using Types;


namespace DDFDTFrameWork
{
    /// <summary>
    /// The communication object of DDFDTFrameWorkMain: validation, upload and download over FF H1.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DDFDTFrameWorkComm : CyleNor.CWBaseDeviceComm
    {
        //// To sleep while timing out
        private AutoResetEvent _SetSignal = null;
        /// <summary>
        /// How long the identify response waits for the offline PD_TAG write to report F_EXECUTED.
        /// </summary>
        private const int _SetTimeout = 10000;
        /// <summary>
        /// Set by the cancel handler and read by the worker threads to suppress the finished event;
        /// each worker clears it at its start and again at its end.
        /// </summary>
        private bool _ActionCanceled = false;
        /// <summary>
        /// Applied only when the state turns Initialized, so it has to be set before then;
        /// DDFDTFrameWorkMain sets it in its constructor from the ValidateXML registry value.
        /// </summary>
        private bool _ValidateXML = true;

        public DDFDTFrameWorkComm()
        {
            BusAddress = 0;
        }

        #region public properties

        public bool ValidateXML { set { _ValidateXML = value; } }
        #endregion public properties


        #region protected methods

        protected override void OnInitialized()
        {
            // OnStateChange installs the XML converter and the ActiveX hook once the FDT state
            // becomes Initialized.
            DTMModule.Delegates.DelegateStateChanged += new CyleNor.DelegateStateChanged(this.OnStateChange);
            Configuration.PerformTransactionsOnDisconnect = true;

            base.OnInitialized();
        }

        private void OnStateChange(FDT_STATE oldState, FDT_STATE newState)
        {
            // The converter is installed first, and its validation mode is changed only when
            // ValidateXML is false; otherwise the converter keeps its own default mode.
            if (newState == FDT_STATE.Initialized)
            {
                DTMModule.ActiveX.AddDelegate(new CyleNor.DelegateActiveXChange(this.OnActiveXChange));
                SetXMLConverter = new CWFFH1CommXmlConverter();
                if (!_ValidateXML)
                {
                    XMLConverter.SetValidationMode(ZenbeFen.Communication.BaseCommXMLConverter.XC_VALIDATION.XC_NO_VALIDATION);
                }
            }

            else if (oldState == FDT_STATE.Configured && newState == FDT_STATE.Connected)
            {
                bool bIsDialogOpen = DTMModule.ActiveX.IsOnlineDialogOpened;
            }
        }

        private void OnActiveXChange(bool bOpened, int functionId, string instanceId, int nInstances)
        {
            if (DTMModule.CurrentState == FDT_STATE.Connected)
            {
                DDFunctionEntry FuncEntry = DTMModule.Functions.GetFunctionEntry(functionId);
                object oDataSet = FuncEntry.DataSet;
            }
        }

        #region API transactions

        /// <summary>
        /// Generate identify transaction for PDTag
        /// </summary>
        /// <param name="TValidation"></param>
        /// <param name="TCallback"></param>
        /// <returns></returns>
        public override bool GetValidationTransactions(ref TransactionQueue TValidation, ref ITransactionCallback TCallback)
        {
            //// Get TLOID for NODE_ADDRESS to check 
            //// if the TransactionQueue is directed at us

            int iNodeAddrTlo = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOId("__DDC_ADDONS.0.NODE_ADDRESS");
            // The value attribute of the NODE_ADDRESS object holds the configured node address. The
            // same attribute index is used for every add-on object in this file.
            int tlaId = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOAttributeId((short)iNodeAddrTlo, (short)AttributeID.Value);

            Types.tAttributeFlags uFlags;
            Types.tParamFlags pFlags;
            // Reads the offline (stored) value of NODE_ADDRESS and casts it to a two-byte unsigned
            // value; the cast fails if the driver returns another value type.
            IAttributeValueBase obs = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.TriggerObserve(tlaId, Types.eOnOfflineIdx.EOI_OFFLINE, out uFlags, out pFlags);
            IAttrValueUnsignedInteger2 obsUI = (IAttrValueUnsignedInteger2)obs;

            ushort iNodeAddr = obsUI.GetValue();
            // Enqueues exactly one identify, addressed to the configured node with the other two
            // arguments at zero, and always returns true; its response is handled in
            // OnTransactionResponse, which chains the initiate.
            CWFFH1SmIdentifyTransaction smT = new CWFFH1SmIdentifyTransaction((ushort)0, iNodeAddr, (ushort)0);
            TValidation.Enqueue(smT);
            return true;
        }

        /// <summary>
        /// Puts nothing into the queue. Instead it hands the DTM module and invoke ID to a
        /// thread-pool worker, so it returns before the upload starts, and completion is reported
        /// through Events.OnUploadFinished.
        /// </summary>
        public override void GetUploadTransactions(string invokeID, ref ZenbeFen.Communication.TransactionQueue TUpload, ref ZenbeFen.Communication.ITransactionCallback TCallback)
        {

            CallUpDownloadContainer Cudc = new CallUpDownloadContainer(this.DTMModule, invokeID);
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.execPerformUpload), Cudc);
        }

        /// <summary>
        /// Runs on a thread-pool thread; PerformUploadFromDevice blocks until the driver finishes
        /// or is cancelled.
        /// </summary>
        private void execPerformUpload(Object o)
        {
            string invokeID = (o as CallUpDownloadContainer).m_invokeID;

            this._ActionCanceled = false;


            bool bSuccess = false;
            bSuccess = (((((o as CallUpDownloadContainer).m_o) as CyleNor.DDDeviceDTM).DeviceDriver) as IDriverManagement).PerformUploadFromDevice();

            // If the cancel handler set the flag while the transfer ran, no finished event is
            // raised for this invoke ID.
            if (_ActionCanceled == false)
            {
                ((o as CallUpDownloadContainer).m_o as CyleNor.DDDeviceDTM).Events.OnUploadFinished(invokeID, bSuccess);
            }

            this._ActionCanceled = false;
        }

        /// <summary>
        /// Works like GetUploadTransactions but queues execPerformDownload, which reports through
        /// Events.OnDownloadFinished.
        /// </summary>
        public override void GetDownloadTransactions(string invokeID, ref ZenbeFen.Communication.TransactionQueue TDownload, ref ZenbeFen.Communication.ITransactionCallback TCallback)
        {

            CallUpDownloadContainer Cudc = new CallUpDownloadContainer(this.DTMModule, invokeID);
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(this.execPerformDownload), Cudc);
        }

        /// <summary>
        /// Same pattern as execPerformUpload, with PerformDownloadToDevice as the blocking driver
        /// call.
        /// </summary>
        private void execPerformDownload(Object o)
        {
            string invokeID = (o as CallUpDownloadContainer).m_invokeID;

            this._ActionCanceled = false;


            bool bSuccess = false;
            bSuccess = (((((o as CallUpDownloadContainer).m_o) as CyleNor.DDDeviceDTM).DeviceDriver) as IDriverManagement).PerformDownloadToDevice();

            if (_ActionCanceled == false)
            {
                ((o as CallUpDownloadContainer).m_o as CyleNor.DDDeviceDTM).Events.OnDownloadFinished(invokeID, bSuccess);
            }

            this._ActionCanceled = false;
        }

        /// <summary>
        /// Tells the driver to abort the running transfer and then sets the flag, so the worker
        /// that returns from the driver call skips its finished event; the method returns true.
        /// </summary>
        protected override bool HandleIDtmOnlineParameter_CancelAction(string invokeId)
        {
            base.HandleIDtmOnlineParameter_CancelAction(invokeId);


            bool bCanSuspend = true;

            bool canStop = true;

            if (!bCanSuspend & !canStop)
                return false;

            (((DTMModule as CyleNor.DDDeviceDTM).DeviceDriver) as IDriverManagement).CancelUpDownload();

            this._ActionCanceled = true;

            return true;
        }

        #endregion API transactions

        #region CWBaseDeviceComm Members

        /// <summary>
        /// Only responses from browse-type blocks are handled: an identify answer leads to an
        /// initiate, and an initiate answer is checked for errors.
        /// </summary>
        public override void OnTransactionResponse(ZenbeFen.Communication.BaseTransactionInfo TInfo)
        {
            //// Find out the blocktype
            if (TInfo.TBlock.Type == ZenbeFen.BaseDefinitions.TRANSACTION_TYPE.TRANSACTION_BROWSE)
            {

                if (TInfo is CWFFH1SmIdentifyTransaction)
                {
                    CWFFH1SmIdentifyTransaction smIdTra = TInfo as CWFFH1SmIdentifyTransaction;

                    // Success requires an FF_OK reason code and no communication error.
                    if (smIdTra.ReasonCode == FF_REASON_CODE.FF_OK && smIdTra.CommError == COMMUNICATION_ERROR.COMM_ERR_NONE)
                    {

                        //// Transaction handled successfully 
                        //// then proceed with the initiate

                        //// Do not use throw, try catch exception can only be used in 
                        //// async calls

                        string pdTag;
                        // Stays empty only when the identify returned no entries; in that case
                        // DEV_ID is not written and the initiate uses the stored PD tag.
                        string devId = string.Empty;

                        // Reads the PD tag stored offline in the driver; the first pass below
                        // looks for a device that already carries it.
                        short tloPDTagAttr = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOId("__DDC_ADDONS.0.PD_TAG");

                        int tlaIdPDTag = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOAttributeId(tloPDTagAttr, (short)AttributeID.Value);

                        Types.tAttributeFlags uFlags;
                        Types.tParamFlags pFlags;
                        IAttributeValueBase obs = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.TriggerObserve(tlaIdPDTag, Types.eOnOfflineIdx.EOI_OFFLINE, out uFlags, out pFlags);
                        IParamValueString obsPDTag = (IParamValueString)obs;
                        pdTag = obsPDTag.GetValueString();

                        //// The identify transaction worked we have a list of devices
                        //// Match the PDTag with the response entries from the Identify transaction

                        if (smIdTra.ResponseEntries.Count > 0)
                        {
                            // For example, with a stored tag "TT101" and entries "PT200" and
                            // "TT101", the second entry's DevId is taken and nothing is written
                            // back.
                            bool bFoundCompatTag = false;

                            foreach (CWFFH1SmIdentifyResponseEntry entry in (smIdTra).ResponseEntries)
                            {
                                if (entry.PDTag == pdTag)
                                {
                                    devId = entry.DevId;

                                    bFoundCompatTag = true;

                                    break;
                                }
                            }
                            // With no exact match, both branches of the loop adopt the first
                            // entry's DevId and PD tag, write that tag offline, and break. The
                            // branches differ only in their condition (node ID 0 and a non-empty
                            // tag).
                            if (!bFoundCompatTag)
                            {
                                foreach (CWFFH1SmIdentifyResponseEntry entry in (smIdTra).ResponseEntries)
                                {
                                    if (smIdTra.NodeId == 0 && entry.PDTag != string.Empty)
                                    {

                                        //// Take first tag not null
                                        //// Write to host/ebnode tag in DD file

                                        devId = entry.DevId;
                                        pdTag = entry.PDTag;
                                        tloPDTagAttr = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOId("__DDC_ADDONS.0.PD_TAG");
                                        // If PD_TAG or its value attribute cannot be resolved, the
                                        // write is skipped, but the entry's tag and DevId are
                                        // still used for DEV_ID and the initiate.
                                        if (tloPDTagAttr <= 0) break;

                                        tlaIdPDTag = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOAttributeId(tloPDTagAttr, (short)AttributeID.Value);
                                        if (tlaIdPDTag <= 0) break;

                                        // A new event for each write; SetValueCallback sets it
                                        // once the offline write reports F_EXECUTED.
                                        _SetSignal = new AutoResetEvent(false);

                                        ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.ValueMenuItemSetValue(tlaIdPDTag, Types.eOnOfflineIdx.EOI_OFFLINE, pdTag, new tSetValueCallBack(SetValueCallback));

                                        // Blocks this response thread until the offline write
                                        // reports F_EXECUTED, at most _SetTimeout; the initiate
                                        // then uses the entry's tag either way.
                                        _SetSignal.WaitOne(_SetTimeout, false);

                                        _SetSignal = null;

                                        break;
                                    }
                                    else
                                    {
                                        //// Take first entry
                                        //// Write to host/ebnode tag in DD file

                                        devId = entry.DevId;
                                        pdTag = entry.PDTag;
                                        tloPDTagAttr = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOId("__DDC_ADDONS.0.PD_TAG");
                                        if (tloPDTagAttr <= 0) break;

                                        tlaIdPDTag = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOAttributeId(tloPDTagAttr, (short)AttributeID.Value);
                                        if (tlaIdPDTag <= 0) break;

                                        _SetSignal = new AutoResetEvent(false);

                                        ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.ValueMenuItemSetValue(tlaIdPDTag, Types.eOnOfflineIdx.EOI_OFFLINE, pdTag, new tSetValueCallBack(SetValueCallback));

                                        // Waits up to _SetTimeout for the offline write, as in the
                                        // branch above.
                                        _SetSignal.WaitOne(_SetTimeout, false);

                                        _SetSignal = null;

                                        break;
                                    }
                                }
                            }

                            //// Write to Host/DevId tag in DD

                            tloPDTagAttr = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOId("__DDC_ADDONS.0.DEV_ID");
                            // DEV_ID is written to the online dataset, not the offline one as
                            // PD_TAG is, and nothing waits for this write; the PD_TAG variables
                            // are reused to hold its IDs.
                            if (tloPDTagAttr > 0)
                            {
                                tlaIdPDTag = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOAttributeId(tloPDTagAttr, (short)AttributeID.Value);
                                if (tlaIdPDTag > 0)
                                {
                                    ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.ValueMenuItemSetValue(tlaIdPDTag, Types.eOnOfflineIdx.EOI_ONLINE, devId, new tSetValueCallBack(SetValueCallback));
                                }
                            }
                        }

                        //// Simple initiate
                        TInfo.TBlock.AddTransaction(GetInitiateTransaction(pdTag));
                    }
                    else
                    {

                        //// There was a problem with the identify transaction
                        //// Cancel blocktype download

                        TInfo.TBlock.BlockResult = ZenbeFen.Communication.BLOCK_RESULT.BLOCK_ERROR;
                    }
                }
                else if (TInfo is CWFFH1FmsInitiateTransaction)
                {

                    // Any nonzero error class or code, any additional description, or an
                    // unsuccessful flag fails the block, sets COMM_ERR_NO_RESPONSE and shows the
                    // connection error text to the user.
                    CWFFH1FmsInitiateTransaction fmsInitTra = (CWFFH1FmsInitiateTransaction)TInfo;
                    if (fmsInitTra.ErrorClass != 0 || fmsInitTra.ErrorCode != 0 ||
                        fmsInitTra.AdditionalDescription != null || fmsInitTra.TransactionSuccessful == false)
                    {
                        //// Cancel transaction queue
                        TInfo.TBlock.BlockResult = ZenbeFen.Communication.BLOCK_RESULT.BLOCK_ERROR;
                        TInfo.CommError = ZenbeFen.BaseDefinitions.COMMUNICATION_ERROR.COMM_ERR_NO_RESPONSE;

                        //// Write error message

                        this.DTMModule.Events.OnErrorMessage("The connection to the device could not be established. \nPlease check the following: \n1) Is there a physical connection to the device established? \n2) Is the node address correct? \n3) Is the correct device connected?");
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new Initiate transaction
        /// </summary>
        /// <param name="strPDTag"></param>
        /// <returns></returns>
        private BaseTransactionInfo GetInitiateTransaction(string strPDTag)
        {
            //// Send initiate request for speficic device
            //// Get local TSAP and NodeAddress from DD      
            Types.tAttributeFlags uFlags;
            // Builds a connectionless (FFH1_CLE) initiate. The PD tag comes from the identify
            // step, while the VFD tag and node address are read again from the offline add-on
            // data.
            Types.tParamFlags pFlags;

            //// Get TLOId for VFDTAG
            short tloSmTagAttr = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOId("__DDC_ADDONS.0.VFD_TAG");

            int tlaSmTag = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOAttributeId(tloSmTagAttr, (short)AttributeID.Value);

            IAttributeValueBase obs = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.TriggerObserve(tlaSmTag, Types.eOnOfflineIdx.EOI_OFFLINE, out uFlags, out pFlags);
            IParamValueString obsString = (IParamValueString)obs;
            string strVFDTag = obsString.GetValueString();
            // Trailing or leading NUL characters and then whitespace are removed. Example: "VFD
            // \0\0" becomes "VFD".
            strVFDTag = strVFDTag.Trim(new char[] { '\0' });
            strVFDTag = strVFDTag.Trim();


            short tloNodeAddrAttr = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOId("__DDC_ADDONS.0.NODE_ADDRESS");

            int tlaNodeAddr = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.GetTLOAttributeId(tloNodeAddrAttr, (short)AttributeID.Value);

            IAttributeValueBase obsAddr = ((CyleNor.DDDeviceDTM)DTMModule).DeviceDriver.TriggerObserve(tlaNodeAddr, Types.eOnOfflineIdx.EOI_OFFLINE, out uFlags, out pFlags);
            IAttrValueUnsignedInteger2 obsUI = (IAttrValueUnsignedInteger2)obsAddr;
            ushort iNodeAddr = obsUI.GetValue();

            return new CWFFH1FmsInitiateTransaction(FF_CONNECT_OPTION.FFH1_CLE, strPDTag, (ushort)(0), iNodeAddr, (ushort)0, strVFDTag);
        }

        /// <summary>
        /// Only offline writes that report F_EXECUTED release the waiting response handler. The
        /// online DEV_ID write uses the same callback, but its online status fails the first check,
        /// and a late callback after the timeout finds _SetSignal null.
        /// </summary>
        private void SetValueCallback(Types.IAttributeValueBase value, Types.tParamFlags flags, int Attr, Types.eOnOfflineIdx Status)
        {
            if (Status == Types.eOnOfflineIdx.EOI_OFFLINE)
            {
                if (_SetSignal != null && (flags & Types.tParamFlags.F_EXECUTED) != 0)
                    _SetSignal.Set();
            }
        }

        #endregion

        #endregion protected methods
    }
}
