/*
 * Sets the handling attribute of twenty adv_diag_transducer_0 parameters for one eOnOfflineIdx:
 * the PARAM30 to PARAM38 indicators and the eleven PARAM46 configurable areas. Every method
 * applies the same rule. It reads DATASETSTATE, WRITE_LOCK and MODE_BLK2_ACTUAL through
 * m_DeviceInteraction for the given idx and picks disabled or readOnly. It writes that choice into
 * the attribute's CAttrValueHandling, clears localConfiguredNotCompliesPhysDev, and then informs
 * observers. No method here ever assigns a handling other than disabled or readOnly, and the rule
 * must be changed in all twenty copies together.
 */
namespace DeviceDriver.AttributeComputation
{
    using Types;
    using global::Types;
    using Logging;
    using DeviceDriver.DeviceInteraction;

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM30_PV1_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // Handling is disabled when DATASETSTATE reads 0, or when WRITE_LOCK reads 1 and
                // bit 0x80 of MODE_BLK2_ACTUAL is set; every other case gives readOnly. For
                // example, DATASETSTATE 1, WRITE_LOCK 1 and mode 0x88 give 0x88 & 0x80 = 0x80,
                // which is nonzero, so the result is disabled.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Cleared after either branch, so the flag is gone for this idx whichever handling
                // was chosen.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Runs last, so observers see the new handling and the cleared flag together.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM31_PV2_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // The || short-circuits: with DATASETSTATE 0 the method goes straight to disabled
                // and never reads WRITE_LOCK or MODE_BLK2_ACTUAL. All three reads pass the same
                // idx as the attribute being written.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // The flag is removed without comparing the computed handling against anything.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Called unconditionally, also when the handling ends up the same as before.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM32_PV2_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // WRITE_LOCK must equal exactly 1. With DATASETSTATE 1, WRITE_LOCK 2 and mode
                // 0xFF, the result is readOnly: the lock test fails, and the mode is never read.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Flag removal comes before the observer call; swapping them would let observers
                // run while the flag is still set.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Observers are informed with the same attr and idx pair that was just written.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM33_SV1_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // Only one bit of the mode is tested. Mode 0x7F has every lower bit set, but 0x7F
                // & 0x80 is 0, so with WRITE_LOCK 1 and a nonzero DATASETSTATE the result is
                // readOnly.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Placed outside the if/else so that both outcomes leave the same flag state.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Nothing after this touches the attribute, so observers read a settled value.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM34_SV1_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // The casts assume DATASETSTATE and WRITE_LOCK come back as CAttrValueEnum1 and
                // MODE_BLK2_ACTUAL as CAttrValueBitEnum1; a parameter value of another type would
                // fail at the cast. DATASETSTATE 0 gives disabled whatever the lock and mode are.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // The named flag is cleared for this idx only after the handling has been
                // assigned.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Both writes are done by now, so a handler reading the attribute sees disabled or
                // readOnly rather than the previous value.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM35_SV2_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // With WRITE_LOCK 0, DATASETSTATE 1 and mode 0x80, the result is readOnly: the
                // lock test fails, and the set mode bit alone never disables the attribute.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // This is the same flag clearing as in the sibling methods; keep the twenty copies
                // aligned when changing it.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Announces the recomputed handling for attr under idx.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM36_SV2_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // Trace for DATASETSTATE 2, WRITE_LOCK 1, mode 0x80: the first test is false, the
                // lock test is true, and 0x80 & 0x80 = 0x80 is nonzero, so the result is disabled.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Cleared whether the branch above chose disabled or readOnly.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Observer notification is the final step, after both the value and the flag are
                // updated.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM37_DEVTEMP_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // Any nonzero DATASETSTATE passes the first test, not just 1. For 3, 1, 0x00: the
                // first test is false and the lock is 1, but 0x00 & 0x80 = 0, so the result is
                // readOnly.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Removing the flag does not depend on any of the three parameter values read
                // above.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Notifies observers for this idx; the other eOnOfflineIdx value is left untouched
                // by this call.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM38_DEVTEMP_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // The handling is assigned on the CAttrValueHandling returned by
                // AttributeGetValue, and the two branches differ only in the eHandling value. For
                // 1, 1, 0xC0: 0xC0 & 0x80 = 0x80, so the result is disabled.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Follows the assignment so that the flag change and the new handling belong to
                // one computation.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Called once per computation, with no early return before it.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA1_CONFIG_AREA_1_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // The configurable areas use the same parameters and mask as the PARAM30 to
                // PARAM38 indicators, so for a given idx all twenty attributes get the same
                // handling. For 0, 1, 0x80, the first test alone gives disabled.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Clears the flag on this configurable-area attribute just as on the indicator
                // attributes.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Informs observers after the flag is cleared, in the same order as every sibling
                // method.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA2_CONFIG_AREA_2_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // For DATASETSTATE 1, WRITE_LOCK 0 and mode 0x00, the result is readOnly:
                // DATASETSTATE is nonzero and the lock is not 1.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // The flag is removed in the readOnly case as well as the disabled case.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Observers learn of the result only after it is fully written.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA3_CONFIG_AREA_3_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // Only bit 0x80 of the mode matters, and bits such as 0x40 or 0x01 never disable.
                // For 1, 1, 0x41: 0x41 & 0x80 = 0, so the result is readOnly.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // The flag clearing is unconditional, like the notification that follows.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Notifies observers for attr with the same idx used for all three parameter
                // reads.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA4_CONFIG_AREA_4_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // At most three parameters are read. Only one is read when DATASETSTATE is 0, and
                // two when DATASETSTATE is nonzero but WRITE_LOCK is not 1.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // The flag is removed for this idx after the handling decision, never before it.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Last call in the method, so every observer sees the completed update.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA5_CONFIG_AREA_5_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // WRITE_LOCK is compared to exactly 1, so values 0, 2 or higher never disable
                // through the second operand. For 1, 2, 0x80, the result is readOnly.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Same flag removal as the other methods, applied to this configurable-area
                // attribute.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Observers are told of the change even if disabled or readOnly was already set.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA6_CONFIG_AREA_6_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // For DATASETSTATE 0, WRITE_LOCK 0 and mode 0x00, the result is disabled: a zero
                // DATASETSTATE overrides an unset lock and a clear mode bit.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Clears the flag regardless of which of the two disabling conditions, if either,
                // held.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Notification follows both writes in the same order as elsewhere in this class.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA7_CONFIG_AREA_7_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // The three parameter values are fetched anew on each run, and nothing is kept
                // between runs here. For 1, 1, 0x00 the mode bit is clear, so the result is
                // readOnly.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // The flag is cleared as part of every recomputation of this attribute.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Informs observers of the new handling for attr at idx.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA8_CONFIG_AREA_8_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // For DATASETSTATE 5, WRITE_LOCK 1 and mode 0xFF, the first test is false and the
                // lock test is true. Then 0xFF & 0x80 = 0x80 is nonzero, so the result is
                // disabled.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Done after the branch so that both handling outcomes share one flag-clearing
                // step.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Observers run only after the value and the flag are both set.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA9_CONFIG_AREA_9_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // The else branch is the only path to readOnly: DATASETSTATE must be nonzero and
                // the lock-and-mode-bit combination must not hold. For 1, 1, 0x7F, the result is
                // readOnly.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Unconditional flag removal, identical to the other nineteen methods.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Notifies observers after the flag is cleared.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA10_CONFIG_AREA_10_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // Disabled can come from either operand on its own. For DATASETSTATE 1, WRITE_LOCK
                // 0 and mode 0xFF, the result is readOnly: the mode bit is set but the lock is not
                // 1.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Removes the flag for this idx whatever the three parameter values were.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Observer notification closes the computation for this attribute.
                me.AttributeInformObservers(attr, idx);
            }
        }

        /* static */
        private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA11_CONFIG_AREA_11_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            {
                // For DATASETSTATE 0, WRITE_LOCK 1 and mode 0xFF, the result is disabled from the
                // first test, and the mode parameter is never read.
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0
                   || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1
                       && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0)
                  )
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.disabled;
                else
                    ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.readOnly;
                // Same flag clearing as every other handling method in this part of the class.
                me.AttributeDelFlags(attr, idx, tAttributeFlags.localConfiguredNotCompliesPhysDev);
                // Informs observers last, once the handling and flags for this idx are final.
                me.AttributeInformObservers(attr, idx);
            }
        }
    }
}
