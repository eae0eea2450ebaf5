/*
 * Keeps two arrays of parameter values indexed by eParamIdx, one per data set, plus per-parameter
 * flags that are stored only for the online side and one response code per parameter. An online
 * device parameter is read from the device through the channel when its flags show no read yet.
 * Online sets write through to the device, and offline sets of device parameters mark the data set
 * modified. SetValue and device reads end in ValueChanged, which stores online flags, informs the
 * observers of the parameter's value attribute and calls the DataSetChanged hook that subclasses
 * override. Observers sit in a dictionary keyed by attribute and data-set index under one lock,
 * and are called outside it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using log4net;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Types;
using ZenbeFen.Communication;
using ZenbeFen.Communication.FFH1;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// The data set of the driver: every parameter's value offline (database) and online (device),
    /// the device access through the channel the host hands in, and the observers of attributes.
    /// </summary>
    public partial class CProducerConsumer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CProducerConsumer));

        /// <summary>
        /// The two data sets, indexed by eOnOfflineIdx cast to int. Entry 0 of each is left null.
        /// </summary>
        private readonly CAttrValueBase[][] m_Values = new CAttrValueBase[2][];
        /// <summary>
        /// Online state only; 0 means not read yet. ParamFlags reports validData for offline
        /// regardless of this array.
        /// </summary>
        private readonly tParamFlags[] m_Flags;
        /// <summary>
        /// 0 after a successful transfer; otherwise the CommError of the last failed read or write.
        /// </summary>
        private readonly uint[] m_ResponseCodes;
        /// <summary>
        /// Keyed by Key(attribute, data set). A list may exist yet be empty.
        /// </summary>
        private readonly Dictionary<long, List<tObserverCallBack>> m_Observers = new Dictionary<long, List<tObserverCallBack>>();
        /// <summary>
        /// Number of device reads in progress, changed with Interlocked so concurrent reads count
        /// correctly.
        /// </summary>
        private int m_ReadTransactionCounter;
        protected CSDKModule m_SDKModule;

        internal ICommunicationChannel Channel;

        public CProducerConsumer()
        {
            int count = CAttributeIdTable.Params.Length;
            m_Flags = new tParamFlags[count];
            m_ResponseCodes = new uint[count];
            for (int idx = 0; idx < 2; idx++)
            {
                m_Values[idx] = new CAttrValueBase[count];
                // Slot 0 gets no value object. Every other parameter gets its own instance of the
                // value class the table names, once per data set, so the two sets never share an
                // object.
                for (int p = 1; p < count; p++)
                    m_Values[idx][p] = (CAttrValueBase)Activator.CreateInstance(CAttributeIdTable.Params[p].ValueClass);
            }
        }

        public int RefreshMode { get; set; }
        public int ReadTransactionCounter { get { return m_ReadTransactionCounter; } }
        public bool UpDownloadActive { get; set; }

        /// <summary>
        /// The value of a parameter in the data set; an online device parameter not read yet is read
        /// from the device first.
        /// </summary>
        public IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx idx)
        {
            if (param == eParamIdx.noParamIdx)
                return null;
            // Locals and offline values never trigger a read. An online device parameter read
            // once, whether valid or invalid, is not read again until its flags are cleared.
            if (idx == eOnOfflineIdx.Online && !CAttributeIdTable.Params[(int)param].IsLocal
                && (m_Flags[(int)param] & (tParamFlags.validData | tParamFlags.invalidData)) == 0)
                ReadFromDevice(param);
            // After a failed read this returns the stored object, still holding its earlier or
            // initial value.
            return m_Values[(int)idx][(int)param];
        }

        public short DevParameterGetTLOId(eParamIdx param)
        {
            return param == eParamIdx.noParamIdx ? (short)0 : CAttributeIdTable.Params[(int)param].TLOId;
        }

        public uint DevParameterGetResponsecode(eParamIdx param)
        {
            return m_ResponseCodes[(int)param];
        }

        public tParamFlags DevParameterGetFlags(eParamIdx param)
        {
            return m_Flags[(int)param];
        }

        public void EmitError(string text)
        {
            log.Error(text);
            if (m_SDKModule != null)
                m_SDKModule.ErrorMessage(text);
        }

        /// <summary>
        /// Sets a parameter; online, a device parameter is written to the device. A change of the
        /// offline data set marks it modified (__DDC__DATASETMODIFIED = 1).
        /// </summary>
        public void SetValue(eParamIdx param, eOnOfflineIdx idx, object value, tSetValueCallBack callBack)
        {
            // The value object is changed first. Flags default to valid and committed, which is
            // what locals and offline sets report.
            CAttrValueBase paramValue = m_Values[(int)idx][(int)param];
            paramValue.SetValueAnyType(value);
            tParamFlags flags = tParamFlags.validData | tParamFlags.paramCommitted;
            if (idx == eOnOfflineIdx.Online && !CAttributeIdTable.Params[(int)param].IsLocal)
                flags = WriteToDevice(param);
            else if (idx == eOnOfflineIdx.Offline && !CAttributeIdTable.Params[(int)param].IsLocal)
                MarkDataSetModified();
            // The callback runs before the observers and receives the flags with Finished added
            // and the parameter's value attribute id.
            if (callBack != null)
                callBack(paramValue, flags | tParamFlags.Finished, (int)CAttributeIdx.ParamIdx2ValueAttrIdx(param), idx);
            ValueChanged(param, idx, flags);
        }

        /// <summary>
        /// Drops the online value and reads it again from the device.
        /// </summary>
        public void Destroy(eParamIdx param, eOnOfflineIdx idx)
        {
            // Offline and local values are left alone. An online device value is read again even
            // when one is already there.
            if (idx == eOnOfflineIdx.Online && !CAttributeIdTable.Params[(int)param].IsLocal)
                ReadFromDevice(param);
        }

        /// <summary>
        /// Reads a device parameter into the online data set. Observers see the response code first,
        /// then the data (valid and from the device, or not valid).
        /// </summary>
        internal bool ReadFromDevice(eParamIdx param)
        {
            Interlocked.Increment(ref m_ReadTransactionCounter);
            try
            {
                CWFFH1FmsReadTransaction read = new CWFFH1FmsReadTransaction(CAttributeIdTable.Params[(int)param].Name);
                // No channel, a failed transaction or missing data all count as failure; on
                // failure the transaction's CommError becomes the response code.
                bool ok = Channel != null && Channel.Execute(read) && read.Data != null;
                m_ResponseCodes[(int)param] = ok ? 0u : (uint)read.CommError;
                if (ok)
                {
                    int consumed = 0;
                    // The bytes are decoded into the existing online value object, starting at
                    // offset 0.
                    m_Values[(int)eOnOfflineIdx.Online][(int)param].SetValueBytes(read.Data, ref consumed);
                }
                // Observers get responseCodeArrive first, then the data flags through
                // ValueChanged, so they see the response code before the value.
                InformValueObservers(param, eOnOfflineIdx.Online, tParamFlags.responseCodeArrive);
                ValueChanged(param, eOnOfflineIdx.Online, ok ? tParamFlags.validData | tParamFlags.FromDevice : tParamFlags.invalidData);
                return ok;
            }
            finally
            {
                // The finally block keeps the counter right even when the transaction throws.
                Interlocked.Decrement(ref m_ReadTransactionCounter);
            }
        }

        internal tParamFlags WriteToDevice(eParamIdx param)
        {
            CWFFH1FmsWriteTransaction write = new CWFFH1FmsWriteTransaction(CAttributeIdTable.Params[(int)param].Name,
              m_Values[(int)eOnOfflineIdx.Online][(int)param].GetValueBytes());
            bool ok = Channel != null && Channel.Execute(write);
            m_ResponseCodes[(int)param] = ok ? 0u : (uint)write.CommError;
            // The response code is stored; the caller only receives the flags.
            return ok ? tParamFlags.validData | tParamFlags.paramCommitted : tParamFlags.invalidData;
        }

        internal void ForgetOnlineValues()
        {
            // Only flags are cleared, including slot 0; values and response codes stay. With flags
            // at 0, the next online DevParameterGetValue reads each device parameter again.
            for (int p = 0; p < m_Flags.Length; p++)
                m_Flags[p] = 0;
        }

        /// <summary>
        /// Copies the values of the device parameters of one data set into the other; the locals
        /// stay as the host set them.
        /// </summary>
        internal void CopyValues(eOnOfflineIdx from, eOnOfflineIdx to)
        {
            // Slot 0 is skipped because it holds no value object.
            for (int p = 1; p < m_Flags.Length; p++)
            {
                if (CAttributeIdTable.Params[p].IsLocal)
                    continue;
                int consumed = 0;
                // Copied as bytes, so source and target keep separate value objects.
                m_Values[(int)to][p].SetValueBytes(m_Values[(int)from][p].GetValueBytes(), ref consumed);
                // Only an offline target gets per-parameter notifications. Copying into the online
                // side sets no flags and notifies no value observers; it only calls
                // DataSetChanged.
                if (to == eOnOfflineIdx.Offline)
                    InformValueObservers((eParamIdx)p, to, tParamFlags.validData);
            }
            if (to == eOnOfflineIdx.Offline)
                MarkDataSetModified();
            DataSetChanged(to);
        }

        private void MarkDataSetModified()
        {
            eParamIdx modified = eParamIdxConvinient.__DDC__DATASETMODIFIED;
            // Set to 1, and observers informed, even when it is already 1.
            m_Values[(int)eOnOfflineIdx.Offline][(int)modified].SetValueAnyType(1);
            InformValueObservers(modified, eOnOfflineIdx.Offline, tParamFlags.validData);
        }

        private void ValueChanged(eParamIdx param, eOnOfflineIdx idx, tParamFlags flags)
        {
            // Offline flags are not stored; ParamFlags reports offline values as valid.
            if (idx == eOnOfflineIdx.Online)
                m_Flags[(int)param] = flags;
            InformValueObservers(param, idx, flags);
            DataSetChanged(idx);
        }

        /// <summary>
        /// A value of the data set changed: the computed attributes depending on it are due again.
        /// </summary>
        protected virtual void DataSetChanged(eOnOfflineIdx idx)
        {
        }

        /// <summary>
        /// A value of the data set's table changed: its observers get it flagged DefaultTable.
        /// </summary>
        private void InformValueObservers(eParamIdx param, eOnOfflineIdx idx, tParamFlags flags)
        {
            eAttributeIdx attr = CAttributeIdx.ParamIdx2ValueAttrIdx(param);
            // Observers always get modified, computed and DefaultTable together, with the
            // parameter flags passed through.
            Inform(attr, idx, m_Values[(int)idx][(int)param], tAttributeFlags.attr_modified | tAttributeFlags.attr_computed | tAttributeFlags.DefaultTable, flags);
        }

        internal void Inform(eAttributeIdx attr, eOnOfflineIdx idx, IAttributeValueBase value, tAttributeFlags attrFlags, tParamFlags paramFlags)
        {
            tObserverCallBack[] observers;
            lock (m_Observers)
            {
                List<tObserverCallBack> list;
                if (!m_Observers.TryGetValue(Key(attr, idx), out list))
                    return;
                // The copy is taken under the lock and called outside it, so a callback may add or
                // remove observers without deadlock or breaking the loop.
                observers = list.ToArray();
            }
            foreach (tObserverCallBack observer in observers)
                observer(value, attrFlags, paramFlags, (int)attr, idx);
        }

        internal void AddObserver(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callBack)
        {
            lock (m_Observers)
            {
                List<tObserverCallBack> list;
                // A list is created on first add. Adding the same callback twice makes it called
                // twice per change.
                if (!m_Observers.TryGetValue(Key(attr, idx), out list))
                    m_Observers[Key(attr, idx)] = list = new List<tObserverCallBack>();
                list.Add(callBack);
            }
        }

        internal void RemoveObserver(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callBack)
        {
            lock (m_Observers)
            {
                List<tObserverCallBack> list;
                if (m_Observers.TryGetValue(Key(attr, idx), out list))
                    list.Remove(callBack);
            }
        }

        internal bool IsObserved(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            lock (m_Observers)
            {
                List<tObserverCallBack> list;
                return m_Observers.TryGetValue(Key(attr, idx), out list) && list.Count > 0;
            }
        }

        internal tParamFlags ParamFlags(eParamIdx param, eOnOfflineIdx idx)
        {
            // Offline values always count as valid; online values report whatever the last read or
            // write stored.
            return idx == eOnOfflineIdx.Online ? m_Flags[(int)param] : tParamFlags.validData;
        }

        private static long Key(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Shifting the attribute left by one leaves the low bit for the data-set index. For
            // example, attribute 5 with index 1 gives key 11, and with index 0 gives key 10.
            return ((long)attr << 1) | (long)idx;
        }
    }
}
