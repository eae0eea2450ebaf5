using System;
using System.Collections;
using Types;

namespace DeviceDriverAccess
{
    /// <summary>
    /// Name and id tables of the device driver: TLO ids by name, attribute ids by TLO and position.
    /// </summary>
    public interface IAttributeIDTable
    {
        /// <returns>The TLO id, or 0 when the name is unknown.</returns>
        short GetTLOId(string tloName);
        /// <returns>The attribute id, or 0 when the TLO has no attribute at that position.</returns>
        int GetTLOAttributeId(short tloId, short attrIndex);
        IEnumerator GetTLOEnumerator();
        eTLOKind GetTLOKind(short tloId);
        string GetTLOName(short tloId);
    }

    public interface IControlManagement
    {
        /// <summary>
        /// Sets the value of an attribute; the callback (may be null) reports the write.
        /// </summary>
        bool ValueMenuItemSetValue(int attrId, eOnOfflineIdx onOffline, object value, tSetValueCallBack callBack);
    }

    public interface ISimpleObserve
    {
        IAttributeValueBase TriggerObserve(int attrId, eOnOfflineIdx onOffline, out tAttributeFlags attrFlags, out tParamFlags paramFlags);
        void StartObserve(int attrId, eOnOfflineIdx onOffline, tObserverCallBack callBack, out tAttributeFlags attrFlags, out tParamFlags paramFlags);
        /// <summary>
        /// Removes the observer; delegates are matched by target and method.
        /// </summary>
        void StopObserve(int attrId, eOnOfflineIdx onOffline, tObserverCallBack callBack);
    }

    /// <summary>
    /// Identity of the device type the driver serves.
    /// </summary>
    public interface IDeviceType
    {
        string SubDeviceType { get; }
        uint ManufacturerId { get; }
        ushort DeviceTypeId { get; }
    }

    public interface IDriverManagement
    {
        /// <summary>
        /// The FDT communication channel the DTM got from the frame.
        /// </summary>
        ZenbeFen.Communication.ICommunicationChannel Channel { set; }
        /// <summary>
        /// Reads the data set from the device; CopyToOffline also copies it into the offline data set
        /// (an FDT upload, the call without argument).
        /// </summary>
        bool PerformUploadFromDevice(bool CopyToOffline = true);
        bool PerformDownloadToDevice();
        void CancelUpDownload();
        /// <summary>
        /// Answers the dialogs of the DD methods the driver runs.
        /// </summary>
        IMethodDialog MethodDialog { set; }
        /// <summary>
        /// Runs the DD method of a method TLO on the given data set; false when it aborted.
        /// </summary>
        bool ExecuteMethod(short methodTloId, eOnOfflineIdx onOffline);
    }

    /// <summary>
    /// The user side of a running DD method, handed to the driver by its host.
    /// </summary>
    public interface IMethodDialog
    {
        /// <summary>
        /// Shows the prompt and waits until the user goes on; false when the user cancels the method.
        /// </summary>
        bool Acknowledge(string prompt);
        /// <summary>
        /// Shows the prompt without waiting.
        /// </summary>
        void Display(string prompt);
        /// <summary>
        /// Offers the choices; returns the 1-based number of the chosen one, 0 when the user cancels.
        /// </summary>
        int Select(string prompt, string[] choices);
        /// <summary>
        /// Lets the user edit a value given as text; false when the user cancels.
        /// </summary>
        bool Edit(string prompt, ref string value);
        /// <summary>
        /// An error message of the driver (a failed or aborted method, upload or download).
        /// </summary>
        void ErrorMessage(string text);
    }

    /// <summary>
    /// The device driver as the DTM, its business object and the SDK components use it.
    /// </summary>
    public interface IDeviceDriver : IAttributeIDTable, IControlManagement, ISimpleObserve
    {
    }
}
