/*
 * Presents the driver to its host through its driver, device-type and management interfaces. Every
 * call is forwarded to one of three objects built in the constructor: the SDK module for messages,
 * the attribute computation holding the data set and observers, and the up/download engine built
 * on both. Attribute ids arrive as ints and are cast to the driver's enums, and a value attribute
 * is mapped to its parameter before a set. Setting the channel forgets online values, and setting
 * the dialog hands it to both the computation and the SDK module. DD methods run synchronously,
 * and any exception from one is reported as an error message. CSDKModule sends errors to the log
 * and the dialog, and its other messages only to the log.
 */
using System;
using System.Collections;
using log4net;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using DeviceDriver.UpDownload;
using Types;

namespace DeviceDriver
{
    /// <summary>
    /// The device driver as its host (the DTM, the business object, the SDK components) uses it:
    /// the name and id tables, observe and set value, up- and download, the DD methods.
    /// </summary>
    public class CDeviceDriver : DeviceDriverAccess.IDeviceDriver, DeviceDriverAccess.IDeviceType, DeviceDriverAccess.IDriverManagement
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceDriver));
        private readonly CSDKModule m_SDKModule;
        private readonly CAttributeComputation m_AttributeComputation;
        private readonly CUpDownload m_UpDownload;

        public CDeviceDriver()
        {
            // Construction order matters: the computation needs the SDK module, and the
            // up/download needs both.
            m_SDKModule = new CSDKModule();
            m_AttributeComputation = new CAttributeComputation(m_SDKModule);
            m_UpDownload = new CUpDownload(this, m_AttributeComputation, m_AttributeComputation, m_SDKModule);
        }

        /// <summary>
        /// Both return this object itself; no separate table or observer object exists.
        /// </summary>
        internal DeviceDriverAccess.IAttributeIDTable IAttributeIDTable { get { return this; } }
        internal DeviceDriverAccess.ISimpleObserve ISimpleObserve { get { return this; } }

        /// <summary>
        /// Only logs. It does not throw, so the caller continues after it.
        /// </summary>
        internal static void Fail(string message, ILog logger)
        {
            logger.Error(message);
        }

        /// <summary>
        /// Like Fail, a false condition is only logged and never stops the caller.
        /// </summary>
        internal static void Assert(bool condition, string message, ILog logger)
        {
            if (!condition)
                logger.Error(message);
        }

        #region IAttributeIDTable
        public short GetTLOId(string tloName)
        {
            // The table id is narrowed to short, the form the host interface uses.
            return (short)CAttributeIdTable.GetTLOId(tloName);
        }

        public int GetTLOAttributeId(short tloId, short attrIndex)
        {
            return (int)CAttributeIdTable.GetTLOAttributeId(tloId, attrIndex);
        }

        public IEnumerator GetTLOEnumerator()
        {
            return CAttributeIdTable.TLOs.Keys.GetEnumerator();
        }

        public eTLOKind GetTLOKind(short tloId)
        {
            CTLODef tlo;
            // An unknown id gives TLO_Unknown instead of throwing.
            return CAttributeIdTable.TLOs.TryGetValue(tloId, out tlo) ? tlo.Kind : eTLOKind.TLO_Unknown;
        }

        public string GetTLOName(short tloId)
        {
            CTLODef tlo;
            // An unknown id gives an empty name.
            return CAttributeIdTable.TLOs.TryGetValue(tloId, out tlo) ? tlo.Name : string.Empty;
        }
        #endregion

        #region IControlManagement, ISimpleObserve
        public bool ValueMenuItemSetValue(int attrId, eOnOfflineIdx onOffline, object value, tSetValueCallBack callBack)
        {
            // Only value attributes map to a parameter. Any other id returns false, and the
            // callback is never called.
            eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx((eAttributeIdx)attrId);
            if (param == eParamIdx.noParamIdx)
                return false;
            // true means the set was started, not that the device accepted it; the outcome comes
            // through the callback's flags.
            m_AttributeComputation.SetValue(param, onOffline, value, callBack);
            return true;
        }

        public IAttributeValueBase TriggerObserve(int attrId, eOnOfflineIdx onOffline, out tAttributeFlags attrFlags, out tParamFlags paramFlags)
        {
            return m_AttributeComputation.TriggerObserve((eAttributeIdx)attrId, onOffline, out attrFlags, out paramFlags);
        }

        /// <summary>
        /// The observer gets the current value at once when it is there, else when it is computed.
        /// </summary>
        public void StartObserve(int attrId, eOnOfflineIdx onOffline, tObserverCallBack callBack, out tAttributeFlags attrFlags, out tParamFlags paramFlags)
        {
            // The observer is registered before the value is read, so a computation finishing in
            // between still reaches it; the observer may then get the value twice.
            m_AttributeComputation.AddObserver((eAttributeIdx)attrId, onOffline, callBack);
            IAttributeValueBase value = m_AttributeComputation.TriggerObserve((eAttributeIdx)attrId, onOffline, out attrFlags, out paramFlags);
            // The value is sent at once only when it is already computed; otherwise the first
            // callback comes from the computation.
            if ((attrFlags & tAttributeFlags.attr_computed) != 0)
                callBack(value, attrFlags, paramFlags, attrId, onOffline);
        }

        public void StopObserve(int attrId, eOnOfflineIdx onOffline, tObserverCallBack callBack)
        {
            m_AttributeComputation.RemoveObserver((eAttributeIdx)attrId, onOffline, callBack);
        }
        #endregion

        #region IDeviceType
        /// <summary>
        /// The assembly's simple name serves as the sub-device type.
        /// </summary>
        public string SubDeviceType { get { return GetType().Assembly.GetName().Name; } }
        public uint ManufacturerId { get { return CDeviceTables.ManufacturerId; } }
        public ushort DeviceTypeId { get { return CDeviceTables.DeviceTypeId; } }
        #endregion

        #region IDriverManagement
        /// <summary>
        /// A new channel (or none) makes the online values unknown until they are read again.
        /// </summary>
        public ZenbeFen.Communication.ICommunicationChannel Channel
        {
            set
            {
                // ForgetOnlineValues clears every parameter's flags, so the next online read of a
                // device parameter goes through the new channel.
                m_AttributeComputation.Channel = value;
                m_AttributeComputation.ForgetOnlineValues();
            }
        }

        public DeviceDriverAccess.IMethodDialog MethodDialog
        {
            set
            {
                // The same dialog serves method prompts through the computation and error messages
                // through the SDK module.
                m_AttributeComputation.MethodDialog = value;
                m_SDKModule.Dialog = value;
            }
        }

        public bool PerformUploadFromDevice(bool CopyToOffline = true)
        {
            return m_UpDownload.PerformUploadFromDevice(CopyToOffline);
        }

        public bool PerformDownloadToDevice()
        {
            return m_UpDownload.PerformDownloadToDevice();
        }

        public void CancelUpDownload()
        {
            m_UpDownload.CancelAction();
        }

        public bool ExecuteMethod(short methodTloId, eOnOfflineIdx onOffline)
        {
            // A method is attribute index 0 of its TLO; an id with no registered method returns
            // false without running anything.
            eAttributeIdx method = CAttributeIdTable.GetTLOAttributeId(methodTloId, 0);
            if (!CAttributeComputation.Methods.ContainsKey(method))
                return false;
            try
            {
                m_AttributeComputation.ExecuteMethod(method, onOffline);
                return true;
            }
            catch (Exception e)
            {
                // The exception text is shown to the host and the call returns false; the
                // exception does not reach the caller.
                m_SDKModule.ErrorMessage(e.Message);
                return false;
            }
        }
        #endregion
    }

    /// <summary>
    /// The driver's messages to its host: errors go to the host's dialog, audit trail and progress
    /// to the log; it also knows whether the running action was cancelled.
    /// </summary>
    public class CSDKModule
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CSDKModule));
        internal DeviceDriverAccess.IMethodDialog Dialog;
        /// <summary>
        /// volatile, so a value written on another thread is seen by isOfflineAborted without
        /// locking.
        /// </summary>
        internal volatile bool Aborted;

        public void ErrorMessage(string text)
        {
            log.Error(text);
            // Without a dialog, the error only reaches the log.
            if (Dialog != null)
                Dialog.ErrorMessage(text);
        }

        public void AuditTrailFunctionEvent(string function, string text)
        {
            log.Info(function + ": " + text);
        }

        public void Progress(string text, short percent)
        {
            // For example, ("Upload", 40) logs "Upload 40%".
            log.Info(text + " " + percent + "%");
        }

        public bool isOfflineAborted()
        {
            return Aborted;
        }
    }
}
