/*
 * Computes a handling attribute for each of a set of block parameters by reading device parameter
 * values through m_DeviceInteraction and writing either handling value 3 or handling value 1 into
 * the attribute's value object. Most methods share one test: handling 3 when DATASETSTATE is 0, or
 * when WRITE_LOCK is 1 and bit 128 of a MODE_BLK2_ACTUAL parameter is set. A few methods use a
 * narrower test on a single parameter, or add a BLOCK_ERR gate in front of the shared test. Each
 * method then clears attribute flag 4 and informs observers, in that order, and every read and
 * write uses the same eOnOfflineIdx passed in.
 */
namespace DeviceDriver.AttributeComputation {
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods {
        /// <summary>
        /// Static, so the owning instance arrives as me, while attr names the attribute to update
        /// and idx selects which set of values is read and written. Unlike the other shared-rule
        /// methods here, this one reads the mode from analog_input_block_1 rather than
        /// analog_input_block_2. A change to block_2's mode therefore leaves this attribute's
        /// result unchanged.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Because && binds tighter than ||, the test is DATASETSTATE == 0 || (WRITE_LOCK == 1
            // && (MODE & 128) != 0). A DATASETSTATE of 0 short-circuits, so WRITE_LOCK and the
            // mode are not read at all. Each read is cast through object to a concrete value type;
            // that compiles for any pairing and fails at run time if the returned object has
            // another type. Example: DATASETSTATE 2, WRITE_LOCK 1 and mode 136 give 136 & 128 =
            // 128, so handling 3; mode 8 gives 8 & 128 = 0, so handling 1.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            // Runs after the handling value is written and before observers are told. By the time
            // the observers are informed, flag 4 is already gone for this attr and idx.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Called on every run, with no check that the handling value actually changed, so
            // observers are informed even when the same value is written again. Keeping this last
            // means an observer reading the attribute sees both the new value and the cleared
            // flag.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Applies the shared rule to the TAG_DESC parameter's handling attribute, with the mode
        /// read from analog_input_block_2.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Example: DATASETSTATE 1 with WRITE_LOCK 0 gives handling 1 whatever the mode bits
            // are, because both sides of the || are false.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for STRATEGY, computed by the shared three-parameter rule against
        /// block_2's mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Example: DATASETSTATE 0 gives handling 3 even with WRITE_LOCK 0 and mode 0, since
            // the left side of the || alone decides and the remaining reads are skipped.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for ALERT_KEY, using the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Only a WRITE_LOCK of exactly 1 can satisfy the right side. A WRITE_LOCK of 2 or 0
            // counts the same, so with DATASETSTATE nonzero the result is handling 1 regardless of
            // the mode.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for MODE_BLK1_TARGET, which uses a narrower rule than its neighbours:
        /// DATASETSTATE and the mode bits play no part.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Handling 3 exactly when WRITE_LOCK equals 1. Example: DATASETSTATE 0 with WRITE_LOCK
            // 0 gives handling 1 here, whereas the shared rule used by the neighbouring methods
            // would give 3.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for MODE_BLK3_PERMITTED, using the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Only bit 128 of the mode value is tested. Mode 127 has all seven lower bits set and
            // gives 127 & 128 = 0, so with DATASETSTATE nonzero the result is handling 1 even when
            // WRITE_LOCK is 1.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for MODE_BLK4_NORMAL, using the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // At most three parameter reads happen here and at least one. A DATASETSTATE of 0
            // stops after the first read, and a WRITE_LOCK other than 1 stops after the second.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for OUT1_STATUS, using the shared rule with block_2's mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM8_OUT1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // The mode is read as CAttrValueBitEnum1 and masked, while DATASETSTATE and WRITE_LOCK
            // are read as CAttrValueEnum1 and compared for equality. A mode value with several
            // bits set still passes as long as bit 128 is among them, for example 192 & 128 = 128.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for SIMULATE_STATUS. It keeps the shared rule and does not consult
        /// ENABLE_DISABLE, unlike the SIMULATE_VALUE method that follows.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Example: DATASETSTATE 3, WRITE_LOCK 1 and mode 0 give handling 1, since the && side
            // fails on the mode bit and the || left side fails on DATASETSTATE.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for SIMULATE_VALUE, which depends only on the same block's
        /// ENABLE_DISABLE parameter.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Handling 3 only when ENABLE_DISABLE equals 2; values 0, 1 or any other give handling
            // 1. Data-set state, write lock and mode are not consulted here, so a locked device
            // can still yield handling 1 for this attribute.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for ENABLE_DISABLE itself, which places a resource-block BLOCK_ERR
        /// gate in front of the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Each else binds to the nearest unmatched if. The first else belongs to the inner
            // shared-rule test and the second to the outer BLOCK_ERR test, so handling 3 needs bit
            // 8 of BLOCK_ERR set and the shared rule true. Example: BLOCK_ERR 12 gives 12 & 8 = 8,
            // so the shared rule decides; BLOCK_ERR 4 gives 4 & 8 = 0, so handling 1 without
            // reading DATASETSTATE, WRITE_LOCK or the mode.
            if ((((DeviceDriver.Types.CAttrValueBitEnum2)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0) if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            // Reached on all three branches, so the flag is cleared and observers are informed
            // whether or not the BLOCK_ERR gate passed.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for XD_SCALE EU_100, using the shared rule with block_2's mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for XD_SCALE EU_0. The rule is the same as for EU_100, so both scale
        /// ends always receive the same handling for a given idx.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for XD_SCALE UNITS_INDEX, using the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // The attr argument only selects which value object receives the result. The decision
            // itself reads no part of the current attribute value, so the previous handling has no
            // effect on the new one.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for XD_SCALE DECIMAL, using the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Passing a different idx reads and writes a separate set of values. Computing one
            // index does not update the attribute for the other.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for OUT_SCALE EU_100, using the shared rule with block_2's mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for OUT_SCALE EU_0, using the same rule as EU_100 so both ends of the
        /// output scale agree.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for OUT_SCALE UNITS_INDEX, using the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 128 give 128 & 128 = 128, so the &&
            // side holds and handling 3 is written.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for OUT_SCALE DECIMAL, using the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Only the values 3 and 1 are ever written by the methods here. Code that reads this
            // handling attribute needs to cope with just those two outcomes from this computation.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for the GRANT part of GRANT_DENY, using the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling attribute for the DENY part of GRANT_DENY. It uses the same rule as GRANT, so
        /// both parts always receive the same handling for a given idx.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) {
            // Example: DATASETSTATE 0 gives handling 3 on its own. With DATASETSTATE 5, WRITE_LOCK
            // 1 and mode 0, the result is handling 1.
            if (((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((DeviceDriver.Types.CAttrValueEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((DeviceDriver.Types.CAttrValueBitEnum1)(object)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3; else ((DeviceDriver.Types.CAttrValueHandling)(object)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
            // Informs observers once for this attr and idx, after the flag is cleared, matching
            // the order used by every other method in this class part.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
