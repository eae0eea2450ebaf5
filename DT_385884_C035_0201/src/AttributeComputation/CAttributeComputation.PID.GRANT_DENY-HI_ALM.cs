/*
 * Decides whether each of a set of block attributes is usable, by reading device parameter values
 * for a given online or offline index and writing QUALITY_BAD or HANDLING_OK into the attribute's
 * handling value. Every method follows the same three steps: it evaluates a condition over
 * parameters fetched through m_DeviceInteraction, stores the outcome in the value object returned
 * by AttributeGetValue, then clears ATTRIBUTE_FLAGS_COMPUTE_REQUIRED and notifies observers.
 * Eighteen methods test the data set state, the write lock and one bit of the actual mode, while
 * three test only the first two. The methods are static and receive the instance as me, so every
 * value they read or write belongs to that instance.
 */
namespace DeviceDriver.AttributeComputation
{
    using DeviceDriver.Types;

    using global::Types;

    /// <summary>
    /// This class implements the AT handling for all device specific attributes.
    /// It calculates all attributes for given function and transducerblock.
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Computes the handling attribute linked to the GRANT_DENY deny element. The caller passes
        /// the owning instance as me, the attribute slot as attr and the online/offline selector as
        /// idx. The same idx is used for every parameter read and for the attribute write, so
        /// online and offline data never mix within one computation.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Because && binds tighter than ||, this reads as DATASETSTATE == 0 || (WRITE_LOCK ==
            // 1 && (MODE & 128) != 0). Example: DATASETSTATE 1, WRITE_LOCK 1, MODE 136 gives 136 &
            // 128 = 128, so the result is QUALITY_BAD; with MODE 8, 8 & 128 = 0 and the result is
            // HANDLING_OK. When DATASETSTATE is 0, short-circuit evaluation means the lock and
            // mode parameters are not read at all.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            // The flag is cleared only after the new handling value has been stored, so the
            // attribute stops being marked for computation only once it actually holds a result.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            // Notification comes last, so any observer that reads the attribute sees both the new
            // handling value and the cleared flag.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the same three-term rule to the PV_FTIME attribute. The condition is written out
        /// in full in each method rather than shared, so a change to the rule has to be repeated in
        /// every copy that should follow it.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM16_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example with the lock open: DATASETSTATE 1 and WRITE_LOCK 0 make the && term false
            // whatever the mode value is, so the result is HANDLING_OK.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            // Runs on both branches of the if, so the flag is cleared whether the outcome is bad
            // or OK.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the TRK_SCALE EU_100 element, using the same rule as the GRANT_DENY deny
        /// method.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mode parameter is cast to CAttrValueBitEnum1 and masked, while the other two are
            // compared as whole values. Only the bit with value 128 matters, so MODE 255 and MODE
            // 128 both count as set, and MODE 127 counts as clear.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the TRK_SCALE EU_0 element, using the same three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // WRITE_LOCK is compared with exactly 1. Any other value, such as 0 or 2, makes the &&
            // term false, and the result then depends only on DATASETSTATE.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the TRK_SCALE UNITS_INDEX element, using the same three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DATASETSTATE is compared with exactly 0. Any nonzero value passes this test and
            // leaves the decision to the lock and mode terms.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the TRK_SCALE DECIMAL element, using the same three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each cast throws InvalidCastException if the stored parameter value has a different
            // runtime type. If a read yields null, the .value access throws
            // NullReferenceException, and the flag is then left set because the later lines never
            // run.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the FF_SCALE EU_100 element, using the same rule as the TRK_SCALE methods.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The result is written by assigning the value field of the object returned by
            // AttributeGetValue; no new object is handed back to the attribute store. Only one
            // branch runs, so AttributeGetValue is called once per computation.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            // Observers are informed even when the value did not change, such as OK before and OK
            // after.
            me.AttributeInformObservers(attr, idx);


        }

        /// <summary>
        /// Handling for the FF_SCALE EU_0 element, using the same three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0, WRITE_LOCK 0 and MODE 0 still give QUALITY_BAD, because the
            // first term alone decides the result.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the FF_SCALE UNITS_INDEX element, using the same three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the FF_SCALE DECIMAL element, using the same three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1 and MODE 128 give 128 & 128 = 128, which is
            // nonzero, so the result is QUALITY_BAD.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the BLOCK_ALM unacknowledged element. Unlike the scale and limit methods,
        /// its condition has no mode term.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Reads as DATASETSTATE == 0 || WRITE_LOCK == 1. Example: DATASETSTATE 1, WRITE_LOCK 1
            // and MODE 8 give QUALITY_BAD here, whereas the three-term methods give HANDLING_OK
            // for the same inputs because 8 & 128 = 0.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            // The flag is cleared exactly as in the three-term methods, so these two-term methods
            // leave the attribute in the same state afterwards.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the HI_HI_PRI element, using the three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM48_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mode term applies again here, so a write lock of 1 leads to QUALITY_BAD only
            // when bit value 128 of the actual mode is set.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the HI_HI_LIM element, using the three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM49_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the HI_PRI element, using the three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM50_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the HI_LIM element, using the three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM51_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 2, WRITE_LOCK 1 and MODE 64 give 64 & 128 = 0, so the && term
            // is false, the first term is false, and the result is HANDLING_OK.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);


        }

        /// <summary>
        /// Handling for the LO_PRI element, using the three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM52_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);


        }

        /// <summary>
        /// Handling for the LO_LIM element, using the three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM53_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);


        }

        /// <summary>
        /// Handling for the LO_LO_PRI element, using the three-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM54_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the LO_LO_LIM element, using the three-term rule, the last such method
        /// before the alarm handlers.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM55_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Parameters are read in the order data set state, write lock, then mode, and each
            // later read happens only when the earlier terms leave the result open.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the HI_HI_ALM unacknowledged element, which uses the two-term rule like the
        /// BLOCK_ALM method.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only the data set state and the write lock are read. A write lock of 1 gives
            // QUALITY_BAD whatever the mode is, and a value of 0 gives HANDLING_OK when
            // DATASETSTATE is nonzero.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for the HI_ALM unacknowledged element, which uses the two-term rule.
        /// </summary>
        static private void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM61_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 5 and WRITE_LOCK 0 make both terms false, so the result is
            // HANDLING_OK.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.QUALITY_BAD;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HANDLING_OK;
            // The flag is cleared before observers are told, matching the order used by every
            // other method here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.ATTRIBUTE_FLAGS_COMPUTE_REQUIRED);
            // Ends the computation for this attribute; nothing is returned, so the outcome is
            // visible only through the attribute value and the observer callback.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
