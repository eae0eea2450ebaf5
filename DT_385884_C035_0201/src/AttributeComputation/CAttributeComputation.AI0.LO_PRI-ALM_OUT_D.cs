/*
 * Sets the handling attribute (enable or disable) for a series of analog input block parameters,
 * with one static method per attribute. Each method reads two or three device parameters for the
 * given idx through me.m_DeviceInteraction. It writes kHandling_Disable or kHandling_Enable into
 * the CAttrValueHandling stored for attr. It then clears flagNeedsComputation and informs
 * observers, in that order. Most methods use a three-parameter rule that tests DATASETSTATE,
 * WRITE_LOCK and the 0x80 bit of MODE_BLK2_ACTUAL. The four *_UNACKNOWLEDGED methods leave out the
 * mode test and disable whenever WRITE_LOCK is 1.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Computes handling for the PARAM29 attribute with the full rule. A write lock alone does
        /// not disable it; the 0x80 mode bit must also be set. The method takes the instance as me
        /// and reads and writes state only through it.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // && binds tighter than ||, so this reads DATASETSTATE == 0 || (WRITE_LOCK == 1 &&
            // (MODE & 0x80) != 0). Example: DATASETSTATE 1, WRITE_LOCK 1, MODE 0x08 gives 0x08 &
            // 0x80 = 0, so Enable. With MODE 0x88 the mask gives 0x80, so Disable. If DATASETSTATE
            // is 0, short-circuiting skips the other two reads entirely.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            // The flag is cleared only after the new value is written and before observers run.
            // Any observer that reads attr during notification therefore finds the fresh value
            // with flagNeedsComputation already removed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            // Observers are informed on both branches, even when the value written equals the one
            // already stored, because no comparison with the old value is made.
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM30 attribute with the same three-parameter rule and the
        /// same write, clear, notify sequence as PARAM29.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // The casts to CAttrValueEnum1 and CAttrValueBitEnum1 throw InvalidCastException if
            // the stored value objects have another type. Nothing here catches it, so on that
            // failure the flag stays set and no observer is told.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            // Skipping this clear would leave the attribute marked as needing computation even
            // though its value has been set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM31 attribute with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // Every parameter read and the attribute write use the same idx. The handling stored
            // for one idx therefore depends only on parameter values read with that idx.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            // The same sequence as every method here: the value is written first, then the flag is
            // cleared, then observers are informed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM32 attribute with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // Only the 0x80 bit of the mode value is tested. Values such as 0x7F or 0x100 give 0
            // under the mask, so the result stays Enable unless DATASETSTATE is 0.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM33 attribute. This method and the next three
        /// *_UNACKNOWLEDGED methods use a shorter two-parameter rule without MODE_BLK2_ACTUAL.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // A WRITE_LOCK of exactly 1 disables regardless of mode. With DATASETSTATE 1 and
            // WRITE_LOCK 1 this gives Disable, where the full rule with MODE 0x08 would give
            // Enable. Any other WRITE_LOCK value, such as 0 or 2, gives Enable when DATASETSTATE
            // is nonzero.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            // Clearing happens on both branches, so the attribute is marked computed whichever
            // handling value was chosen.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM34 attribute with the two-parameter rule: disable when
        /// DATASETSTATE is 0 or WRITE_LOCK is 1.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // MODE_BLK2_ACTUAL is never read here, so its value has no effect on this attribute's
            // handling.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            // The flag is removed before notification, as in every other method, so observers see
            // a computed attribute.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM35 attribute with the two-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // If DATASETSTATE is 0, WRITE_LOCK is not read. Otherwise WRITE_LOCK alone decides the
            // result: 1 gives Disable, and anything else gives Enable.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            // The computation flag is removed only on this idx; the attribute's flags on other idx
            // values are not touched.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM36 attribute, the last of the four methods that use the
        /// two-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // Same two-parameter test as the other *_UNACKNOWLEDGED methods. Adding the mode test
            // here would change when this attribute is disabled under a write lock.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            // Observers are called after the flag is cleared, so a recompute request triggered
            // from an observer sees the attribute as already computed.
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM37 attribute. It returns to the full three-parameter rule
        /// that includes the 0x80 mode bit.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // Disable comes from either condition. DATASETSTATE 0 disables regardless of lock or
            // mode. WRITE_LOCK 1 disables only together with the 0x80 mode bit.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            // Leaving out this step would keep flagNeedsComputation set after the value is already
            // written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM38 attribute with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 2, WRITE_LOCK 0, MODE 0xFF. The first test fails, and
            // WRITE_LOCK is not 1, so the mode is not read and the result is Enable.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM39 status element with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // Same rule as PARAM39_HIHI_OUT_D2_VALUE. The status and value elements of PARAM39
            // always receive the same handling value for a given idx.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM39 value element with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            // Informs observers of attr on this idx after the new handling value and cleared flag
            // are in place.
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM40 status element with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1, MODE 0x80. Both the lock and the mask tests
            // hold, so the result is Disable.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM40 value element with the same rule as the status element
        /// above.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM41 status element with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // The mode parameter is read as CAttrValueBitEnum1, unlike the other two parameters,
            // and its value is masked with 0x80 rather than compared for equality.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM41 value element with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM42 status element with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // The three parameters are read afresh on every call; no earlier result is cached
            // between calls.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM42 value element with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM43 mode attribute. It uses the full three-parameter rule,
        /// including the MODE_BLK2_ACTUAL bit test.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 gives Disable immediately, whatever WRITE_LOCK and MODE
            // hold, because || stops evaluating after the first true operand.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM44 status element with the full three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            me.AttributeInformObservers(attr, idx);

        }
        /// <summary>
        /// Computes handling for the PARAM44 value element. It uses the full three-parameter rule
        /// and is the last method in this file.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx   attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Disable;
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.kHandling_Enable;
            }
            // The flag is cleared before observers are informed, as in every method here, so
            // notification never sees a pending computation for attr.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.flagNeedsComputation);
            // Notification is the final step. No code in this method runs after observers return.
            me.AttributeInformObservers(attr, idx);

        }
    }
};
