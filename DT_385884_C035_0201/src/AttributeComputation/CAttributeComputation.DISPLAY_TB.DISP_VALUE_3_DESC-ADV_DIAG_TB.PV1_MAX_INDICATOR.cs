using Types;
using BlockInstance;
using FC_Types;
using DeviceDriver.Attribute;
using DeviceDriver.Types;
using DataSource;
using ParameterDriver;



namespace DeviceDriver.AttributeComputation
{
    /// <summary>
	/// This class provides the start computation callbacks for the attribute computations.
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        // -------------------- attribute computation ---------------------------------------------------------------------------------------------------


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, display_transducer_0, PARAM28_DISP_VALUE_3_DESC" (string, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM28_DISP_VALUE_3_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Editable (OCV_handling) if the dataset state is 0 or the write lock is 1, otherwise
            // read-only (RO). Unlike BLOCK_TAG below, no block mode bit is checked, so the lock
            // alone decides once the dataset state is not 0. Each value is read for the same idx,
            // so online and offline are computed independently.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1)
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // The new handling is stored first, then aUpToDate is cleared, then observers are
            // told. An observer reacting to the notification therefore reads the new value and
            // sees the attribute marked as not up to date.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // This call comes last, after the value and flags are settled. Notifying earlier would
            // hand observers the previous handling.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, display_transducer_0, PARAM29_DISP_VALUE_3_FORMAT, cil_handling_attr" (cil, RO = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_display_transducer_0_PARAM29_DISP_VALUE_3_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same two-input rule as PARAM28_DISP_VALUE_3_DESC. Dataset state 0 or write lock 1
            // gives OCV_handling, anything else gives RO. No mode bit is checked.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1)
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // The flag is cleared after the value is written, so the cleared flag always comes
            // with the new handling.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers run after both the value and the flag changes.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, display_transducer_0, CHAR0_disp_trans1, BLOCK_TAG" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_display_transducer_0_CHAR0_disp_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Editable (OCV_handling) if the dataset state is 0, or if the write lock is 1 and bit
            // 0x80 of this block's actual mode is set. The || and && short-circuit: with dataset
            // state 0, neither the write lock nor the mode is read. Example: mode 0x88 gives 0x88
            // & 0x80 = 0x80, non-zero, so with lock 1 the result is OCV_handling. Mode 0x08 gives
            // 0 and therefore RO.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // The handling is written on both branches before this call, so the flag is never
            // cleared while the old value is still present.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers see the result of the three-input rule above.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM2_TAG_DESC" (string, cil)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same rule as the display block's BLOCK_TAG, except the mode bit comes from
            // adv_diag_transducer_0's own actual mode. Each block's handling therefore follows its
            // own mode, not another block's. If any read value is not the cast type, "as" yields
            // null and ".value" throws NullReferenceException before any handling is written.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Clears aUpToDate only after the new handling is set.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Notifies observers last, as in every method here.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM3_STRATEGY, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule on adv_diag_transducer_0's actual mode. Dataset state 0 decides on
            // its own. Otherwise both write lock 1 and mode bit 0x80 are needed for OCV_handling.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Clears aUpToDate after assignment.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers are informed after the update.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM4_ALERT_KEY, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Same three-input rule as PARAM3_STRATEGY. Write lock 1 alone does not make it
            // editable when mode bit 0x80 is clear.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM5_MODE_BLK1_TARGET" (constant, OCV)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only this method ignores the dataset state. Write lock 1 gives OCV_handling and any
            // other lock value gives RO, whatever the dataset state or block mode. With dataset
            // state 0 and lock 0 the result is RO, where the other adv_diag methods would return
            // OCV_handling.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1)
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag is cleared on both outcomes, including RO.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers are told even when the handling is unchanged; no comparison with the
            // previous value is made.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM5_MODE_BLK3_PERMITTED" (constant, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule. This attribute follows the actual mode's bit 0x80, not a bit of
            // the permitted-mode value.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM5_MODE_BLK4_NORMAL" (constant, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule, read from the block's actual mode as for the other mode entries.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM8_BLOCK_ALM1_UNACKNOWLEDGED" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Two-input rule like the display descriptions: dataset state 0 or write lock 1 gives
            // OCV_handling. The block mode plays no part here, unlike the other adv_diag
            // attributes.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1)
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM14_CORROSION_DETECTION, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM14_CORROSION_DETECTION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule. Example: dataset state non-zero, lock 1 and mode 0x80 give
            // OCV_handling. Lock 0 gives RO whatever the mode.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM15_SENSOR_DRIFT_MONITORING, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM15_SENSOR_DRIFT_MONITORING_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM16_SENSOR_DRIFT_MODE, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM16_SENSOR_DRIFT_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM17_SENSOR_DRIFT_ALERT_VALUE, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM18_SYSTEM_ALARM_DELAY, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM18_SYSTEM_ALARM_DELAY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM19_AMBIENT_ALARM, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM19_AMBIENT_ALARM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM25_LAST_STATUS_NUMBER, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM25_LAST_STATUS_NUMBER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM26_LAST_STATUS_DESC, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM26_LAST_STATUS_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM27_LAST_STATUS_CATEGORY, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM27_LAST_STATUS_CATEGORY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM28_LAST_STATUS_CHANNEL, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM28_LAST_STATUS_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


        /// <summary>
        /// compute the attribute "CHARACTERISTICS, adv_diag_transducer_0, PARAM29_PV1_MAX_INDICATOR, cil_handling_attr" (cil, OCV = online)
        /// </summary>
        /// <param name="me">reference</param>
        /// <param name="attr">attribute</param>
        /// <param name="idx">sets which state (offline or online) is used for computation</param>
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM29_PV1_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Three-input rule as in PARAM14. Only bit 0x80 of the mode is tested; other bits do
            // not change the result.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CAttrValueEnum1).value == 0 || ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CAttrValueEnum1).value == 1 && ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CAttrValueBitEnum1).value & 0x00000080) != 0))
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.OCV_handling;
            }
            else
            {
                (me.AttributeGetValue(attr, idx) as CAttrValueHandling).value = eHandling.RO;
            }

            // Flag cleared after the value change.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.aUpToDate);
            // Observers informed last.
            me.AttributeInformObservers(attr, idx);

        }


    }
}
