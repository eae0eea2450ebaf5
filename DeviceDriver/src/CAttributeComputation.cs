/*
 * Computes the derived attributes of the driver, such as handling and validity, for each data set,
 * and keeps a cached value and flags for each pair of attribute and data set. Value attributes are
 * read from the device parameters, and attributes with neither a parameter nor a rule fall back to
 * fixed DD defaults. Attributes with a rule are computed on demand: when they are observed, or
 * when their data set changes. Requests that arrive while a computation runs are queued and worked
 * off by the call already running. CDataSetActions copies and refreshes whole data sets and
 * reports the result through a callback.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DDMethods;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// What the DD methods may call directly on the attribute computation.
    /// </summary>
    public interface IAttributeComputationDirect_ForDDMethods
    {
    }

    /// <summary>
    /// Every static method registered by name must have this signature. Delegate.CreateDelegate
    /// throws otherwise, and that throw fails the type initializer.
    /// </summary>
    internal delegate void tComputeAttribute(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx);

    /// <summary>
    /// Computes the attributes of the driver: the handling rules (StartCompute_*) and the DD methods
    /// (DDMethod_*), both found by their names (prefix + eAttributeIdx member name).
    /// </summary>
    public partial class CAttributeComputation : CProducerConsumer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CAttributeComputation));
        /// <summary>
        /// Both tables are built once when the type is initialized. The keys of Rules decide which
        /// attributes get a cached state at all.
        /// </summary>
        internal static readonly Dictionary<eAttributeIdx, tComputeAttribute> Rules = Register(typeof(CAttributeComputation), "StartCompute_");
        internal static readonly Dictionary<eAttributeIdx, tComputeAttribute> Methods = Register(typeof(CDDMethod), "DDMethod_");

        /// <summary>
        /// A new state starts with forceInitial, so the first TriggerObserve queues its
        /// computation.
        /// </summary>
        private class CAttrState
        {
            internal IAttributeValueBase Value = new CAttrValueHandling();
            internal tAttributeFlags Flags = tAttributeFlags.forceInitial;
        }

        /// <summary>
        /// The DD defaults: a variable without validity rule is valid, one without handling rule
        /// can be read and written.
        /// </summary>
        private static readonly IAttributeValueBase DefaultValidity = new CAttrValueBoolean(true);
        private static readonly IAttributeValueBase DefaultHandling = new CAttrValueHandling { value = eHandling.fREAD | eHandling.fWRITE };

        /// <summary>
        /// The key is the attribute shifted left by one with the data set index in the low bit;
        /// State builds it and DataSetChanged takes it apart.
        /// </summary>
        private readonly Dictionary<long, CAttrState> m_States = new Dictionary<long, CAttrState>();
        private readonly Queue<KeyValuePair<eAttributeIdx, eOnOfflineIdx>> m_Queue = new Queue<KeyValuePair<eAttributeIdx, eOnOfflineIdx>>();
        /// <summary>
        /// Together with m_Queue, this flag is only read or written under lock(m_Queue). It is true
        /// while some call is working off the queue.
        /// </summary>
        private bool m_Computing;

        /// <summary>
        /// Answers the dialogs of the DD methods; handed in by the host.
        /// </summary>
        internal DeviceDriverAccess.IMethodDialog MethodDialog;

        public CAttributeComputation(CSDKModule sdkModule)
        {
            m_DeviceInteraction = this;
            m_SDKModule = sdkModule;
            enqueue = new CDataSetActions(this);
        }

        /// <summary>
        /// Scans the public and non-public static methods of the type. The text after the prefix is
        /// parsed as an eAttributeIdx member; for example, "StartCompute_X" registers under X.
        /// Enum.TryParse also accepts numeric text, and a name that parses as neither is only
        /// logged.
        /// </summary>
        private static Dictionary<eAttributeIdx, tComputeAttribute> Register(Type type, string prefix)
        {
            Dictionary<eAttributeIdx, tComputeAttribute> table = new Dictionary<eAttributeIdx, tComputeAttribute>();
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                eAttributeIdx attr;
                if (!method.Name.StartsWith(prefix, StringComparison.Ordinal))
                    continue;
                if (Enum.TryParse(method.Name.Substring(prefix.Length), out attr))
                    table[attr] = (tComputeAttribute)Delegate.CreateDelegate(typeof(tComputeAttribute), method);
                else
                    log.Warn(method.Name + " has no attribute of that name");
            }
            return table;
        }

        public CProducerConsumer DeviceInteraction { get { return m_DeviceInteraction; } }
        public CSDKModule SDKModule { get { return m_SDKModule; } }
        public CDataSetActions enqueue { get; private set; }

        public int ComputationQueueLength
        {
            get { lock (m_Queue) return m_Queue.Count; }
        }

        public IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Value attributes come straight from the device parameter. Rule attributes return
            // their cached value without computing it. All other attributes get the default: true,
            // read and write, or null.
            eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
            if (param != eParamIdx.noParamIdx)
                return DevParameterGetValue(param, idx);
            CAttrState state = State(attr, idx);
            return state == null ? DefaultValue(attr) : state.Value;
        }

        private static IAttributeValueBase DefaultValue(eAttributeIdx attr)
        {
            if (CAttributeIdx.ValidityAttrIdx2ParamIdx(attr) != eParamIdx.noParamIdx)
                return DefaultValidity;
            return CAttributeIdx.DefaultHandlingAttrIdx2ParamIdx(attr) != eParamIdx.noParamIdx ? DefaultHandling : null;
        }

        public void AttributeDelFlags(eAttributeIdx attr, eOnOfflineIdx idx, tAttributeFlags flags)
        {
            State(attr, idx).Flags &= ~flags;
        }

        public void AttributeInformObservers(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            CAttrState state = State(attr, idx);
            // Observers always see the value marked as modified and computed, on top of the flags
            // it already has.
            Inform(attr, idx, state.Value, state.Flags | tAttributeFlags.attr_modified | tAttributeFlags.attr_computed, tParamFlags.validData);
        }

        /// <summary>
        /// The current value of an attribute, computed first when it is due.
        /// </summary>
        public IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags attrFlags, out tParamFlags paramFlags)
        {
            // There are three cases: a device parameter, a fixed default, or a rule attribute
            // whose value is computed first when forceInitial is set.
            eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
            IAttributeValueBase value;
            if (param != eParamIdx.noParamIdx)
            {
                value = DevParameterGetValue(param, idx);
                attrFlags = tAttributeFlags.attr_computed;
                paramFlags = ParamFlags(param, idx);
            }
            else if ((value = DefaultValue(attr)) != null)
            {
                attrFlags = tAttributeFlags.attr_computed;
                paramFlags = tParamFlags.validData;
            }
            else
            {
                CAttrState state = State(attr, idx);
                if (state != null && (state.Flags & tAttributeFlags.forceInitial) != 0)
                    AttributeAddToComputationQueueWithoutCheck(attr, idx);
                value = state == null ? null : state.Value;
                // Reports the value as computed only if forceInitial has been cleared after the
                // computation attempt.
                attrFlags = state == null || (state.Flags & tAttributeFlags.forceInitial) != 0 ? 0 : tAttributeFlags.attr_computed;
                paramFlags = tParamFlags.validData;
            }
            if (IsObserved(attr, idx))
                attrFlags |= tAttributeFlags.ObserverIsRunning;
            return value;
        }

        public void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callBack)
        {
            // The observer is added before TriggerObserve, so its IsObserved check already counts
            // the new observer. The returned value is discarded.
            AddObserver(attr, idx, callBack);
            tAttributeFlags attrFlags;
            tParamFlags paramFlags;
            TriggerObserve(attr, idx, out attrFlags, out paramFlags);
        }

        public void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callBack)
        {
            RemoveObserver(attr, idx, callBack);
        }

        /// <summary>
        /// Computes a handling attribute by its rule; computations asked for while one runs are
        /// queued and done before this returns.
        /// </summary>
        public void AttributeAddToComputationQueueWithoutCheck(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // An attribute without a rule is ignored, so callers may pass any attribute.
            if (!Rules.ContainsKey(attr))
                return;
            lock (m_Queue)
            {
                m_Queue.Enqueue(new KeyValuePair<eAttributeIdx, eOnOfflineIdx>(attr, idx));
                // If a computation is already running, whether reentrant from a rule or on another
                // thread, the request is left for that call and this call returns before it has
                // run.
                if (m_Computing)
                    return;
                m_Computing = true;
            }
            try
            {
                while (true)
                {
                    KeyValuePair<eAttributeIdx, eOnOfflineIdx> next;
                    lock (m_Queue)
                    {
                        if (m_Queue.Count == 0)
                            break;
                        next = m_Queue.Dequeue();
                    }
                    // The rule runs outside the lock, so it may queue further computations, and
                    // these run in this same loop.
                    Rules[next.Key](this, next.Key, next.Value);
                }
            }
            finally
            {
                lock (m_Queue)
                {
                    // If a rule throws, the requests still queued are dropped and the flag is
                    // reset, so later calls can start computing again.
                    m_Queue.Clear();
                    m_Computing = false;
                }
            }
        }

        /// <summary>
        /// Runs a DD method on the given data set; throws when the method aborts.
        /// </summary>
        internal void ExecuteMethod(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Throws KeyNotFoundException when no DD method is registered for the attribute.
            Methods[attr](this, attr, idx);
        }

        protected override void DataSetChanged(eOnOfflineIdx idx)
        {
            // Due attributes are collected first and computed after the loop. Computing inside the
            // loop could add states to m_States while it is being enumerated.
            List<eAttributeIdx> due = new List<eAttributeIdx>();
            lock (m_States)
            {
                foreach (KeyValuePair<long, CAttrState> state in m_States)
                {
                    // With the key layout of State, attribute 5 on data set 1 gives key 11: 11 & 1
                    // is 1, and 11 >> 1 is 5.
                    if ((eOnOfflineIdx)(state.Key & 1) != idx)
                        continue;
                    // Every cached state of this data set becomes due. Observed attributes are
                    // recomputed now, and the others on their next TriggerObserve.
                    state.Value.Flags |= tAttributeFlags.forceInitial;
                    if (IsObserved((eAttributeIdx)(state.Key >> 1), idx))
                        due.Add((eAttributeIdx)(state.Key >> 1));
                }
            }
            foreach (eAttributeIdx attr in due)
                AttributeAddToComputationQueueWithoutCheck(attr, idx);
        }

        /// <summary>
        /// Returns null for an attribute without a rule; otherwise it creates the state on first
        /// use.
        /// </summary>
        private CAttrState State(eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (!Rules.ContainsKey(attr))
                return null;
            long key = ((long)attr << 1) | (long)idx;
            lock (m_States)
            {
                CAttrState state;
                if (!m_States.TryGetValue(key, out state))
                    m_States[key] = state = new CAttrState();
                return state;
            }
        }
    }

    /// <summary>
    /// The data set actions the up- and download put in the computation queue.
    /// </summary>
    public class CDataSetActions
    {
        private readonly CAttributeComputation m_Owner;

        internal CDataSetActions(CAttributeComputation owner)
        {
            m_Owner = owner;
        }

        public void CopyDataset(eOnOfflineIdx from, eOnOfflineIdx to, tMethodExecCallBack callBack)
        {
            m_Owner.CopyValues(from, to);
            // The copy runs synchronously, and the callback always reports Finished.
            callBack(eMethodExecStatus.Finished);
        }

        /// <summary>
        /// Reads every device parameter of the data set again from the device.
        /// </summary>
        public void RefreshDataset(eOnOfflineIdx idx, tMethodExecCallBack callBack)
        {
            // Only the online data set is read; any other data set reports Finished without
            // reading. The &= keeps reading after a failure, and one failed read makes the result
            // Failed. Null and local parameters are skipped.
            bool ok = true;
            if (idx == eOnOfflineIdx.Online)
                foreach (CParamDef param in CAttributeIdTable.Params)
                    if (param != null && !param.IsLocal)
                        ok &= m_Owner.ReadFromDevice(param.Param);
            callBack(ok ? eMethodExecStatus.Finished : eMethodExecStatus.Failed);
        }
    }
}
