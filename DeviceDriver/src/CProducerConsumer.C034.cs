using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// What the 0xC034 driver's code reaches through the producer-consumer itself.
    /// </summary>
    public partial class CProducerConsumer
    {
        public CProducerConsumer DeviceInteraction { get { return this; } }

        public void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callBack)
        {
            ((CAttributeComputation)this).StartObserve(attr, idx, callBack);
        }

        public void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack callBack)
        {
            RemoveObserver(attr, idx, callBack);
        }
    }

    public partial class CAttributeComputation
    {
        /// <summary>
        /// The comparisons some handling rules are written with.
        /// </summary>
        internal static bool EQUAL(int a, int b)
        {
            return a == b;
        }

        internal static bool NEQUAL(int a, int b)
        {
            return a != b;
        }

        internal static int BITAND(int a, int b)
        {
            return a & b;
        }
    }
}

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// Attribute kinds a builtin asks of a TLO; the status texts are its event-notify attribute.
    /// </summary>
    public enum eType
    {
        Status = eTLOValues.TLO_ID_EVENT_NOTIFY
    }

    public partial class CDDMethod
    {
        private const ddl_error_codes DDL_SUCCESS = ddl_error_codes.DDL_SUCCESS;
    }
}
