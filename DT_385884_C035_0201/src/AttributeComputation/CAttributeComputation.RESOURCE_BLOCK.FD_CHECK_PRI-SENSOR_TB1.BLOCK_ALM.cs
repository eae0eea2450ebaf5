/*
 * Computes a disabled-or-enabled handling value for several resource-block and sensor-transducer
 * attributes, each from the current values of other device parameters read through
 * m_DeviceInteraction for the same online/offline index. Every method follows one sequence: read
 * the controlling parameters, store an eHandling into the attribute's CAttrValueHandling, clear
 * attribute flag 4, then inform observers. The methods are static and receive the owning instance
 * as me, so they share only its device interaction and attribute store. Most apply one rule and
 * differ only in which block's mode parameter they test.
 */
namespace DeviceDriver.AttributeComputation
{
	using global::Types;
	using DeviceDriver;
	using DeviceDriver.DeviceInteraction;
	using DeviceDriver.Types;

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Disables handling when the dataset state parameter reads 0 or the resource block write
        /// lock reads 1, and enables it for any other combination. Unlike most methods below, no
        /// mode bit is read. Each cast throws InvalidCastException if the device layer returns a
        /// different value type.
        /// </summary>
        static private void StartCompute_attrIdx___resource_block_2_0_PARAM71_FD_CHECK_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            // Flag 4 is cleared only after the new handling value is stored, so observers notified
            // next read the finished result.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        static private void StartCompute_attrIdx___resource_block_2_0_PARAM72_FD_SIMULATE3_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The outer test reads bit value 8 of the resource block error bit-enum, and when it
            // is clear the outer else enables handling without reading anything else. The inner
            // else pairs with the inner if, and because && binds tighter than ||, that test means
            // dataset state 0, or write lock 1 together with bit 128 of the resource block's
            // actual mode. Example: error 0x08, dataset state 1, write lock 1, mode 0x08 gives
            // 0x08 & 128 == 0, so handling is enabled despite the lock.
            if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0)
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            // Runs after both levels of the nested test, so flag clearing and notification happen
            // whichever handling was chosen.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        static private void StartCompute_attrIdx___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Disabled when dataset state is 0 whatever the lock, or when write lock is 1 and the
            // resource block's actual mode has bit 128 set. Example: dataset state 1, write lock
            // 1, mode 0x88 gives 0x88 & 128 == 128, so handling is disabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // For transducer attributes the write lock still comes from the resource block, but
            // bit 128 is read from the sensor transducer's own actual mode. A locked device
            // therefore leaves these enabled when only the resource block's mode has that bit set.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same rule as TAG_DESC above, and the methods share no helper, so a change to the
            // transducer condition must be repeated in each copy.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: dataset state 0 disables this attribute even with write lock 0, since the
            // left operand of || alone decides the result.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the write lock is read: value 1 disables, and every other value, including 0,
            // enables. Dataset state and mode are ignored, so the target mode stays enabled while
            // the dataset state is 0.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Permitted modes follow the transducer rule, so this attribute and the target one can
            // differ. Example: dataset state 0 with write lock 0 disables permitted but leaves
            // target enabled.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Normal mode uses exactly the same condition as permitted, so the two attributes
            // always receive the same handling for a given index.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        static private void StartCompute_attrIdx_sensor_transducer_1_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Uses the two-operand rule of the PARAM71 method with no mode bit: dataset state 0 or
            // write lock 1 disables. Example: dataset state 2 with write lock 0 enables.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._disabled;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling._enabled;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            // Observers are informed for this attribute and index only. Other attributes computed
            // in this file are not refreshed from here.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
