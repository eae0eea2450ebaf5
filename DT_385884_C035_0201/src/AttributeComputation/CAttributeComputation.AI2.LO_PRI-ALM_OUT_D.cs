/*
 * Computes a handling value for each listed parameter of analog input block 2 and publishes it to
 * observers. Each method reads device parameters for the given on/offline index, writes handling 3
 * or 1 into the attribute, clears attribute flag 4, then informs observers. Two rules are used.
 * The limit, priority, fail-safe and output parameters give 3 when the dataset state is 0, or when
 * the write lock is 1 and bit 0x80 of the actual mode is set. The four unacknowledged-alarm
 * parameters give 3 when the dataset state is 0 or the write lock is 1, and never read the mode.
 */
using DeviceDriverAccess;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Computes handling for LO_PRI. The idx argument is passed to every parameter read and
        /// attribute access, so the online and offline copies are computed independently of each
        /// other.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The result is 3 when the dataset state is 0, or when the write lock is 1 and mode
            // bit 0x80 is set; otherwise it is 1. Example: state 2, lock 1 and mode 0x88 give 0x88
            // & 0x80 = 0x80, which is not zero, so the result is 3. With mode 0x08 the mask yields
            // 0 and the result is 1. Because of the short-circuit ||, a dataset state of 0 skips
            // both other reads.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Flag 4 is removed only after the new handling value is stored, so the notification
            // that follows reports a completed result.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers are informed last. Calling this before the assignment would hand them the
            // previous handling value.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for LO_LIM with the same three-parameter rule as LO_PRI. Changing the
        /// rule here alone would leave this attribute out of step with its sibling limit and
        /// priority attributes.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // && binds tighter than ||, so the parenthesised pair must both hold. A write lock of
            // 1 with mode bit 0x80 clear gives 1, not 3. The mode is read only when the lock
            // equals 1.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Runs on both branches, so the flag is cleared whichever handling value was chosen.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Notification happens after the flag change, so observers see the updated value and
            // the cleared flag together.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for LO_LO_PRI from dataset state, write lock and actual mode.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each cast assumes DevParameterGetValue returns the named value class. A different
            // runtime type throws InvalidCastException before any assignment, leaving flag 4 set
            // and observers uninformed.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clearing flag 4 happens only after the if/else has written the attribute.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Informs observers of the attribute for this idx only. The other on/offline copy is
            // not notified.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for LO_LO_LIM with the three-parameter rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mode is read as a bit enumeration and tested by mask, so other set bits do not
            // matter. Both 0xFF and 0x80 count as set, while 0x7F does not.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Flag 4 is cleared for this attribute and idx only.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers are told after the value and flag are final.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the unacknowledged HI_HI alarm. Unlike the limit attributes, it
        /// ignores the block mode entirely.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // There are two checks only: a dataset state of 0 or a write lock of 1 gives 3.
            // Example: state 2 and lock 1 give 3 whatever the mode holds. State 2 and lock 0 give
            // 1.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clearing follows the assignment in both branches.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers receive the recomputed value.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the unacknowledged HI alarm with the two-parameter rule that skips
        /// the mode.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // A write lock of 1 is enough to give 3 here. The same lock value with mode bit 0x80
            // clear gives 1 for the limit attributes.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Flag 4 is dropped once handling has been written.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Notification comes last so observers see the final state.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the unacknowledged LO alarm. The rule matches the other
        /// unacknowledged alarms and reads no mode parameter.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // If the dataset state is 0, the write lock is not read because of short-circuit
            // evaluation.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clears flag 4 after the value is set.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers are informed after the flag change.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the unacknowledged LO_LO alarm, the last of the four attributes
        /// that use the two-parameter rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: state 0 with lock 0 still gives 3, because the first operand of || already
            // holds.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Runs whichever branch was taken.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers see handling 3 or 1 with flag 4 cleared.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for FSAFE_TYPE, returning to the three-parameter rule that includes
        /// mode bit 0x80.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // For handling 3 on the second path, the lock must equal exactly 1; a lock of 2 with
            // mode bit 0x80 set gives 1.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Flag 4 is removed only after assignment.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers are notified after the value is stored.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for FSAFE_VAL with the same rule as FSAFE_TYPE, so the two attributes
        /// always receive equal handling for a given idx.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: state 1, lock 1 and mode 0x80 give 3. State 1, lock 0 and mode 0x80 give 1,
            // because the mode bit alone is not enough.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clears flag 4 for this attribute.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Informs observers last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the status element of HIHI_OUT_D, using the three-parameter rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The three reads all use the same idx, so online and offline values are never mixed
            // in one decision.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Flag 4 is cleared after the value is written.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Notification follows.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the value element of HIHI_OUT_D. The rule matches its status
        /// element, so both elements get the same handling.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The dataset state comes first, and a state of 0 decides the result without any
            // further reads.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clears flag 4.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Informs observers after the update.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the status element of HI_OUT_D with the three-parameter rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the state equalling 0 counts on the first path. Any nonzero state moves
            // evaluation on to the lock and mode pair.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Flag removal follows the assignment.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers are notified last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the value element of HI_OUT_D, matching its status element.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: state 3, lock 0 and mode 0xFF give 1, because the lock is not 1 and the
            // mode is then not read.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clears flag 4 after the value is set.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Informs observers.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the status element of LO_OUT_D with the three-parameter rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Bit 0x80 is tested by itself. Mode values such as 0x40 or 0x01 never give 3 on this
            // path.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Flag 4 is cleared after the if/else.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers see the final value.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the value element of LO_OUT_D, matching its status element.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Handling 3 is written when either path of the condition holds; only when both fail
            // is 1 written.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clears flag 4.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Notifies observers.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the status element of LOLO_OUT_D with the three-parameter rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The attribute read through AttributeGetValue is cast to CAttrValueHandling in both
            // branches, so it must hold that type for assignment to succeed.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Flag 4 is removed once handling is stored.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers are informed after the update.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the value element of LOLO_OUT_D, matching its status element.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: state 5, lock 1 and mode 0x90 give 0x90 & 0x80 = 0x80, so the result is 3.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clears flag 4.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Notifies observers.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the mode element of ALM_OUT_D with the three-parameter rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // This attribute reads the block's actual mode to decide its own handling.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Flag 4 is cleared after the assignment.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers are informed last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the status element of ALM_OUT_D with the same rule as its mode
        /// element.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With the lock at 1, only mode bit 0x80 separates 3 from 1.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clears flag 4.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Notifies observers.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Computes handling for the value element of ALM_OUT_D, the last of the three ALM_OUT_D
        /// elements, all of which share the rule.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: state 0 gives 3 without reading the lock or the mode.
            if (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x00000080) != 0))
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
            }
            else
            {
                ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            }
            // Clears flag 4 after the value is written.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Observers are told last, with the final value and the cleared flag.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
