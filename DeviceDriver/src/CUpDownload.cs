/*
 * Drives uploads from the device and downloads to it by building a CUpDownloadAction that runs the
 * upload or download menu; a request is rejected while an action object is still held. Around that
 * action the value attribute of the manufacturer ID variable is observed. The dataset is copied
 * between the offline and online-write-config spaces through the attribute computation queue. The
 * calling thread blocks on _FinishedEvent, which MethodExecutionCallback sets when a queued copy
 * or refresh completes. After a successful upload, selected attributes of variables and menus are
 * queued for recomputation; the refresh mode is switched to none during copies and then restored.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using log4net;

using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

using Types;

namespace DeviceDriver.UpDownload
{
      public class CUpDownload
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CUpDownload));
        internal static readonly int ACTION_TIMEOUT = 1000 * 100; // 100s

        /// <summary>
        /// This dotted path is looked up in the attribute ID table to find the manufacturer ID
        /// variable, whose Value attribute is observed while an upload or download action runs.
        /// </summary>
        private const string STDVAR_NAME_RB_MANUFAC_ID = "__RESOURCE_BLOCK_2.0.MANUFAC_ID";

        private CAttributeComputation _AttributeComputation;
        private CProducerConsumer _DeviceInteraction;
        private CDeviceDriver _DeviceDriver;
        private CSDKModule _SDKModule;
        private CUpDownloadAction _UpDownloadAction;
        /// <summary>
        /// Auto-reset: one Set from MethodExecutionCallback releases one WaitOne, after which the
        /// event is unsignaled again.
        /// </summary>
        private AutoResetEvent _FinishedEvent;
        /// <summary>
        /// Read after a successful upload: true copies the online values to offline and recomputes
        /// offline attributes, while false recomputes the online-write-config attributes.
        /// </summary>
        private bool _UploadMode_CopyToOffline;
        private eAttributeIdx __DDC_DATASETMODIFIED_ValueAttr;
        private AutoResetEvent _eventDataSetModified;
        private eParamIdx __DDC__DATASETMODIFIED = eParamIdxConvinient.__DDC__DATASETMODIFIED;

        private CUpDownload()
        {
        }

        /// <summary>
        /// Starts in copy-to-offline mode and derives the dataset-modified value attribute index
        /// once from its parameter index, so the callback and the upload loop can compare against
        /// it cheaply.
        /// </summary>
        internal CUpDownload(CDeviceDriver DevDriver,
          CAttributeComputation AttrComp,
          CProducerConsumer DevIntract,
          CSDKModule SDKModule)
        {
            _DeviceDriver = DevDriver;
            _AttributeComputation = AttrComp;
            _DeviceInteraction = DevIntract;
            _SDKModule = SDKModule;
            _FinishedEvent = new AutoResetEvent(false);
            _UploadMode_CopyToOffline = true;
            __DDC_DATASETMODIFIED_ValueAttr
              = CAttributeIdx.ParamIdx2ValueAttrIdx(__DDC__DATASETMODIFIED);
            _eventDataSetModified = new AutoResetEvent(false);
        }



        /// <summary>
        /// Synchronized locks on the instance, so concurrent notifications run one at a time;
        /// _eventDataSetModified is set only when the modified flag is present and the attribute is
        /// the dataset-modified value attribute, and every other notification is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        void ObserverDataSetModifiedCallback(
          IAttributeValueBase value,
          tAttributeFlags attrflags,
          tParamFlags paramflags,
          Int32 Attr,
          eOnOfflineIdx Status)
        {
            if ((attrflags & tAttributeFlags.attr_modified) != 0)
                if (Attr == (int)__DDC_DATASETMODIFIED_ValueAttr)
                    _eventDataSetModified.Set();
        }




        /// <summary>
        /// Returns false at once, without touching any state, if an action is held or the upload
        /// menu has no TLO id. Otherwise it marks up/download active, runs the upload action and,
        /// on success, optionally copies online to offline and queues recomputations; the action
        /// field and the active flag are cleared before returning true only for success.
        /// </summary>
        internal bool PerformUploadFromDevice(bool CopyToOffline)
        {
            if (_UpDownloadAction != null)
                return false;

            if ("__DDC_ADDONS.0.__DDC__UPLOAD_MENU".Trim() == "")
            {
                _SDKModule.ErrorMessage(
                  "Upload is not supported");
                return false;
            }
            else if (CAttributeIdTable.GetTLOId(
              "__DDC_ADDONS.0.__DDC__UPLOAD_MENU") == 0)
            {
                // A TLO id of 0 from the table means the menu name is not defined, so the upload
                // is refused with an explanatory message.
                _SDKModule.ErrorMessage(
                  "Upload is not supported.\n" +
                  "The upload menu " +
                  "__DDC_ADDONS.0.__DDC__UPLOAD_MENU" +
                  " is not defined!");
                return false;
            }
            else
            {
                // The flag and the mode are set only once the upload is actually started.
                _DeviceInteraction.UpDownloadActive = true;
                // Stored in a field because it decides later, after the action, whether the
                // dataset is copied to offline and which space gets recomputed.
                _UploadMode_CopyToOffline = CopyToOffline;
                // das Anstarten des Actions muss unabhaengig vom
                // refreshmode funktionieren.

                #region :DOWNLOAD/UPLOAD-FLAG
                // Die Manufacturer_ID oder Device_Revision darf zum
                // Download auf keinen Fall geaendert werden. Ansonsten
                // kann das nicht mehr kommissioniert werden.
                eAttributeIdx NewValueAttr =
                  (eAttributeIdx)_DeviceDriver.IAttributeIDTable.GetTLOAttributeId(
                    _DeviceDriver.IAttributeIDTable.GetTLOId(
                    STDVAR_NAME_RB_MANUFAC_ID),
              (short)AttributeID.Value);
                tAttributeFlags attrflags;
                tParamFlags paramflags;
                // The manufacturer ID Value attribute is resolved in two steps, name to TLO id and
                // then TLO id plus Value attribute id, and is observed in the online-write-config
                // space until the matching StopObserve, which passes the same attribute, space and
                // callback.
                _DeviceDriver.ISimpleObserve.StartObserve(
                  (int)NewValueAttr, eOnOfflineIdx.isOnlineWrConfig,
                  new tObserverCallBack(
                    this.DownLoad_ObserverValueCallback),
                  out attrflags,
                  out paramflags
                    );
                #endregion

                _UpDownloadAction = new CUpDownloadAction(_DeviceDriver, _DeviceInteraction,
                  _AttributeComputation, _SDKModule);
                //
                // Starten der Action !!!
                //
                string UploadMenuID =
                  CopyToOffline ?
                  "__DDC_ADDONS.0.__DDC__UPLOAD_MENU" :
                  "__DDC_ADDONS.0.__DDC__UPLOAD_MENU";
                // Blocks until the action ends; only the success state enters the copy and
                // recomputation block below.
                CUpDownloadAction.enActionFinished ActionState =
                  _UpDownloadAction.PerformUploadAction(UploadMenuID);
                if (ActionState == CUpDownloadAction.enActionFinished.enActFinishedSuccess)
                {
                    if (_UploadMode_CopyToOffline)
                    {
                        #region :REFRESH_MODE
                        // Refreshmode muss fuer copydataset NONE sein.
                        // der alte Refreshmode wird hinterher wieder
                        // hergestellt
                        int RefreshMode_sav = _DeviceInteraction.RefreshMode;
                        _DeviceInteraction.RefreshMode = (int)eRefreshModes.none;
                        // Polls every 100 ms, with refresh already off, until no read transaction
                        // is pending, so none is still running when the copy is queued.
                        while (_DeviceInteraction.ReadTransactionCounter > 0)
                            Thread.Sleep(100);
                        #endregion

                        // Queues a copy from online-write-config to offline;
                        // MethodExecutionCallback sets _FinishedEvent once it has executed, and
                        // the saved refresh mode is restored only after that wait.
                        _AttributeComputation.enqueue.CopyDataset(
                    eOnOfflineIdx.isOnlineWrConfig,
                    eOnOfflineIdx.isOffline,
                    new tMethodExecCallBack(MethodExecutionCallback));
                        // finished-event melden, wenn Alle 427 Parameter
                        // kopiert sind
                        _FinishedEvent.WaitOne();
                        _DeviceInteraction.RefreshMode = RefreshMode_sav;
                        Thread.Sleep(100);
                        #region WAIT-UNTIL-DS-IS-COPIED
                        //
                        // vermeide die Meldung der vom Device veraenderter
                        // Variablen, da der Adressraum von Online
                        // waehrend des kopierens vollstaendig im
                        // Zugriff ist. Erst danach pruefen, ob eine
                        // UploadMenue-Aktion veranlasst wurde.
                        while (_AttributeComputation.ComputationQueueLength > 0)
                            Thread.Sleep(100);
                        #endregion
                    }

                    // Walks value attribute indices from
                    // AttributeOffset_Lastcil_variable_type_attr up to but not including 5065,
                    // skipping the dataset-modified attribute; each index is mapped to its
                    // parameter and TLO id, and nine attribute ids of that TLO are handed to
                    // ComputeAttr.
                    for (eAttributeIdx CurrentAttr = eAttributeIdx.AttributeOffset_Lastcil_variable_type_attr;
                          (int)CurrentAttr < 5065;
                          CurrentAttr++)
                    {
                        if (CurrentAttr == __DDC_DATASETMODIFIED_ValueAttr)
                            continue;

                        eParamIdx CurrentParam = CAttributeIdx.ValueAttrIdx2ParamIdx(CurrentAttr);
                        Int16 tloid = (Int16)_DeviceInteraction.DevParameterGetTLOId(CurrentParam);

                      #region COMPUTE

                        // After a copy to offline the offline attributes are recomputed; otherwise
                        // the online-write-config ones are.
                        bool bOnline = !_UploadMode_CopyToOffline;

                        // The calls run in this order, so attributes that still need computing are
                        // appended to the computation queue in this sequence.
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 8), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 3), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 5), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 6), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 4), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 0), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 1), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 2), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 11), bOnline);
                      #endregion
                    }

                    // geht ueber alle Menu-tloids
                    for (short tloid = 16; tloid < 110; tloid++)
                      {
                        // The loop covers TLO ids 16 to 109, the same range IsMenu accepts, and
                        // hands six attribute ids of each id to ComputeAttr.
                        bool bOnline = !_UploadMode_CopyToOffline;
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 2), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 3), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 1), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 0), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 4), bOnline);
                        ComputeAttr(CAttributeIdTable.GetTLOAttributeId(tloid, 5), bOnline);
                      }
                }

                // Runs whatever the outcome and undoes the StartObserve above with the same
                // attribute, space and callback.
                _DeviceDriver.ISimpleObserve.StopObserve(
                  (int)NewValueAttr, eOnOfflineIdx.isOnlineWrConfig,
                  new tObserverCallBack(
                    this.DownLoad_ObserverValueCallback));
                // Reports 100 percent with empty text for every outcome.
                this.OnProgress("", 100);
                // Only the error state shows a message; any other unsuccessful state just leads to
                // a false return.
                if (ActionState == CUpDownloadAction.enActionFinished.enActFinishedError)
                    _AttributeComputation.SDKModule.ErrorMessage(
                      "Upload Failed !!!");
                // Clearing the field lets the next upload or download pass its null check.
                _UpDownloadAction = null;
                _DeviceInteraction.UpDownloadActive = false;
                return (ActionState == CUpDownloadAction.enActionFinished.enActFinishedSuccess);
            }

        }

        /// <summary>
        /// Copies the value only when both objects are CParamValueString and the source is not
        /// IParamValueStringBit, which is checked first. Any other pairing returns false and leaves
        /// the destination unchanged.
        /// </summary>
        bool /* success */ SetStringVariable(
         IParamValue sourceObj,
         IParamValue destinationObj)
        {
            bool NewSuccess = true;
            if (sourceObj is IParamValueStringBit)
            {
                NewSuccess = false;
            }
            else if (sourceObj is CParamValueString &&
            destinationObj is CParamValueString)
            {
                string NewValueString
                  = ((CParamValueString)sourceObj).GetValueString();
                ((CParamValueString)destinationObj).AssignString(NewValueString);
            }
            else
                NewSuccess = false;
            return NewSuccess;
        }


        /// <summary>
        /// Skips noAttribute, so lookups that yield no attribute are harmless. TriggerObserve
        /// reports the flags of the chosen space, and only an attribute whose attr_computed flag is
        /// clear is appended to the queue without further checks; one already flagged computed is
        /// left out.
        /// </summary>
        void ComputeAttr(
          eAttributeIdx attr,
          bool bOnline)
        {
            if (attr != eAttributeIdx.noAttribute)
            {
                #region ComputeIfCompRelevant)
                tAttributeFlags attrflags;
                tParamFlags paramflags;
                // Berechnungsvariante == 2
                // immer berechnen, egal welchen Wert in CONSISTENCY steht
                // if bOnline, only compute bOnline, 
        // always compute offline variants (bOnline=false)
                _AttributeComputation.TriggerObserve(
                  attr,
                  bOnline ? eOnOfflineIdx.isOnlineWrConfig : eOnOfflineIdx.isOffline,
                  out attrflags, out paramflags);
                
                if ((attrflags & tAttributeFlags.attr_computed) == 0)
                {
                    #region YES, Attr NEEDS COMPUTATION, ATTACH IT TO COMPUTATION-LIST
                    _AttributeComputation.AttributeAddToComputationQueueWithoutCheck(
                            attr,
                            bOnline ? eOnOfflineIdx.isOnlineWrConfig : eOnOfflineIdx.isOffline);
                        #endregion
                    }
                  #endregion
            }
        }

        /// <summary>
        /// Ignores the status, so every completion, including a failed one, releases the thread
        /// waiting on _FinishedEvent.
        /// </summary>
        void MethodExecutionCallback(eMethodExecStatus status)
        {
            _FinishedEvent.Set();
        }

        void DownLoad_ObserverValueCallback(IAttributeValueBase value, 
          tAttributeFlags attrflags, tParamFlags paramflags, int Attr, 
          eOnOfflineIdx Status)
        {
        }

        /// <summary>
        /// Refuses if an action is held or the download menu has no TLO id. Otherwise it claims the
        /// action slot, turns refresh off and copies offline to online-write-config. It then runs
        /// the download action while observing the manufacturer ID, logs the outcome to the audit
        /// trail, restores refresh, refreshes the online dataset and reports errors. It returns
        /// true only on success.
        /// </summary>
        internal bool PerformDownloadToDevice()
        {
            #region return, if action already running
            // This check comes before any state is changed, so a rejected call has no side
            // effects.
            if (_UpDownloadAction != null)
                return false;
            #endregion

            #region CHECK IF DOWNLOAD IS SUPPORTED
            if ("__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU".Trim() == "")
            {
                _SDKModule.ErrorMessage(
                  "Download is not supported");
                return false;
            }
            else if (CAttributeIdTable.GetTLOId(
              "__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU") == 0)
            {
                _SDKModule.ErrorMessage(
                  "Download is not supported.\n" +
                  "The download menu " +
                  "__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU" +
                  " is not defined!");
                return false;
            }
            #endregion

            // CompareExchange stores the new action only if the field is still null; if another
            // call got there first, the non-null result makes this call return false before the
            // refresh mode or audit trail are touched.
            if (Interlocked.CompareExchange(ref _UpDownloadAction,
              new CUpDownloadAction(_DeviceDriver, _DeviceInteraction,
              _AttributeComputation, _SDKModule), null) != null)
                return false;

            #region Set RefreshMode temporary to off
            // Den Refreshmode zwischendurch auf off
            // stellen, damit er nicht die vor dem SIM-Mode und
            // nach dem SIM-Mode einmal uebertragenen Variablen 
            // ein zweites mal hin und her schreibt ( bzw. bis 
            // auf den SollIstvergleich auch nur schreibt.)
            int RefreshMode_sav = _DeviceInteraction.RefreshMode;
            // The saved mode is restored only after the download and its pending reads have
            // finished.
            _DeviceInteraction.RefreshMode =
                        (int)eRefreshModes.none;
          #endregion

            // progress status on SDKModule
            this.OnProgress("Download to Device", 0);

            // Write Action to AuditTrail //
            
            _SDKModule.AuditTrailFunctionEvent("__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU", "Download started");
            

            #region COPY DATASET TO ONLINE
            // Waits for outstanding reads before the offline-to-online copy is queued; WaitOne
            // then blocks until MethodExecutionCallback reports that the copy has executed.
            while (_DeviceInteraction.ReadTransactionCounter > 0)
                Thread.Sleep(100);
            _AttributeComputation.enqueue.CopyDataset(
            eOnOfflineIdx.isOffline,
            eOnOfflineIdx.isOnlineWrConfig,
            new tMethodExecCallBack(MethodExecutionCallback));
            // finished-event melden, wenn Alle 427 Parameter
            // kopiert sind
            _FinishedEvent.WaitOne();
            #endregion

            #region :DOWNLOAD/UPLOAD-FLAG
            // Die Manufacturer_ID oder Device_Revision darf zum
            // Download auf keinen Fall geaendert werden. Ansonsten
            // kann das nicht mehr kommissioniert werden.
            eAttributeIdx NewValueAttr =
            (eAttributeIdx)_DeviceDriver.IAttributeIDTable.GetTLOAttributeId(
              _DeviceDriver.IAttributeIDTable.GetTLOId(STDVAR_NAME_RB_MANUFAC_ID),
              (short)AttributeID.Value);
            tAttributeFlags attrflags;
            tParamFlags paramflags;
            _DeviceDriver.ISimpleObserve.StartObserve(
              (int)NewValueAttr, eOnOfflineIdx.isOnlineWrConfig,
              new tObserverCallBack(
                    this.DownLoad_ObserverValueCallback),
                  out attrflags,
                  out paramflags);
            #endregion

            //
            // Starten der Action !!!
            CUpDownloadAction.enActionFinished ActionState =
              _UpDownloadAction.PerformDownloadAction("__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU");

            _DeviceDriver.ISimpleObserve.StopObserve(
              (int)NewValueAttr, eOnOfflineIdx.isOnlineWrConfig,
              new tObserverCallBack(
                    this.DownLoad_ObserverValueCallback));
            // Produces, for example, "Download finished (success)"; every state other than aborted
            // and success is recorded as error.
            string auditResult = "Download finished (";
            switch (ActionState)
            {
              case CUpDownloadAction.enActionFinished.enActFinishedAborted:
                auditResult += "cancelled";
                break;
              case CUpDownloadAction.enActionFinished.enActFinishedSuccess:
                auditResult += "success";
                break;
              default:
                auditResult += "error";
                break;
            }
            auditResult += ")";
            _SDKModule.AuditTrailFunctionEvent("__DDC_ADDONS.0.__DDC__DOWNLOAD_MENU", auditResult);


            #region Reset RefreshModes to original state
            // Warten bis DownloadScenario abgearbeitet ist bevor
            // der RefreshMode zurueckgestellt wird
            while (_DeviceInteraction.ReadTransactionCounter > 0)
                Thread.Sleep(100);
            // Restored before the dataset refresh below, so the refresh runs with the original
            // mode.
            _DeviceInteraction.RefreshMode = RefreshMode_sav;
            #endregion

            // es wird noch gewartet, bis der GERAET-IN_ORDNUNG-BIT
            // sein Recht im Download-Skript ausgeuebt hat.
            this._FinishedEvent.Reset();
            // The event was reset just before, so the following WaitOne waits for this refresh of
            // the online-write-config dataset and not for an earlier Set.
            _AttributeComputation.enqueue.RefreshDataset(
            eOnOfflineIdx.isOnlineWrConfig,
            new tMethodExecCallBack(MethodExecutionCallback));

            // finished-event melden, wenn Alle 427 Parameter
            // kopiert sind
            _FinishedEvent.WaitOne();

            // Aborted downloads get no message; the error text comes from the action, with a fixed
            // text used when it returns an empty string.
            if (ActionState == CUpDownloadAction.enActionFinished.enActFinishedError)
            {
                string strMessage =
                  _UpDownloadAction.BuildDownloadErrorMessage(ActionState);
                if (strMessage == string.Empty)
                    strMessage = "Download Failed!";

                _AttributeComputation.SDKModule.ErrorMessage(strMessage);
            }
        
            // Cleared only after the error message is built, since that needs the action object;
            // this frees the slot for the next call.
            _UpDownloadAction = null;

            // progress status on SDKModule
            this.OnProgress("", 100);

          return (ActionState == CUpDownloadAction.enActionFinished.enActFinishedSuccess);

        }

      /// <summary>
      /// aktuelle Aktion unterbrechen.
      /// </summary>
        internal bool CancelAction()
        {
          // Stays false when no action is held; otherwise the action's own cancel result is passed
          // through.
          bool success = false;

          // Action vorhanden ?
          if (_UpDownloadAction != null)
          {
            // Action unterbrechen
            success = _UpDownloadAction.CancelAction();
          }
          return success;
        }

        /// <summary>
        /// Meldet Fortschritt des Action-Ablaufs an den SDKModul weiter.
        /// </summary>
        /// <param name="Text">
        /// Beschriftung
        /// </param>
        /// <param name="Procent">
        /// Fortschrittsanzeige in Prozent (0..100)
        /// </param>
        void OnProgress(string Text , short Procent)
        {   if (_SDKModule != null)
                _SDKModule.Progress(Text , Procent );
        
        }
    } // end of Class
} // end of NameSpace
