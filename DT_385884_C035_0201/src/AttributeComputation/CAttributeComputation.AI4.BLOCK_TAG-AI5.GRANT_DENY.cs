/*
 * Decides, for a set of analog input block parameters, whether each one's handling attribute is
 * eHandling_EDITABLE or eHandling_UNEDITABLE for one eOnOfflineIdx. Each static method reads
 * current device parameter values through me.m_DeviceInteraction.DevParameterGetValue. It writes
 * the chosen handling into the CAttrValueHandling object returned by AttributeGetValue for the
 * same attr and idx. It then clears the eH flag and informs observers, in that order. Most methods
 * share one rule built from DATASETSTATE, the resource block WRITE_LOCK and bit 128 of a
 * PARAM5_MODE_BLK2_ACTUAL; the target mode and simulate parameters use narrower rules.
 */
namespace DeviceDriver.AttributeComputation 
{
    using SDKFFPROTOCOLLib;
    using SDKTYPELIBLib;
    using DeviceDriver;
    using DeviceDriver.Types;
    using DeviceDriver.DeviceInteraction;
    using global::Types;

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Handling of the analog_input_block_4 character BLOCK_TAG attribute. Unlike every method
        /// below, its mode test reads the block 4 PARAM5_MODE_BLK2_ACTUAL, not the block 5 one.
        /// Both branches write a value, so any earlier handling for this attr and idx is
        /// overwritten.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_4_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Because && binds tighter than ||, this reads as DATASETSTATE == 0 || (WRITE_LOCK ==
            // 1 && (ACTUAL & 128) != 0). Example: DATASETSTATE 1, WRITE_LOCK 1, ACTUAL 0x88 gives
            // 0x88 & 0x80 = 0x80, so UNEDITABLE; ACTUAL 0x08 gives 0, so EDITABLE. When
            // DATASETSTATE is 0, short-circuiting means WRITE_LOCK and ACTUAL are not read at all.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            // The eH flag is cleared only after the new handling has been stored, so code that
            // checks the flag afterwards finds the value already written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            // Observers are told last, once both the handling value and the flags for this attr
            // and idx are updated.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of the block 5 PARAM2_TAG_DESC attribute, decided by the shared three-part rule
        /// against the block 5 actual mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each cast assumes DevParameterGetValue returns that value class for the parameter.
            // Any other type raises InvalidCastException, and a null result raises
            // NullReferenceException. In either case the DelFlags and AttributeInformObservers
            // calls below are skipped.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM3_STRATEGY under the shared rule. Example: WRITE_LOCK 0 makes the
        /// &amp;&amp; part false whatever the mode, so with DATASETSTATE 2 this attribute is
        /// EDITABLE.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mode test is a bitwise & compared with 0, so only bit 128 matters and the other
            // bits are ignored: ACTUAL 0x80, 0x90 and 0xFF all satisfy it, 0x7F does not.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM4_ALERT_KEY under the shared rule. The write-lock branch needs
        /// WRITE_LOCK exactly 1 and the 128 bit together. WRITE_LOCK 1 with ACTUAL 0x10 still
        /// yields EDITABLE unless DATASETSTATE is 0.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The same idx is passed to every parameter read and to each attribute call, so one
            // call decides the handling only from parameter values held under that index.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// The target mode uses a narrower rule: only WRITE_LOCK == 1 makes it UNEDITABLE.
        /// DATASETSTATE and the actual mode are not read here. With DATASETSTATE 0 and WRITE_LOCK
        /// 0, the target mode stays EDITABLE while its neighbouring parameters become UNEDITABLE.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The comparison is exact equality, so any WRITE_LOCK value other than 1, such as 0 or
            // 2, selects EDITABLE.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1))   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// The permitted mode goes back to the shared three-part rule, so unlike the target mode it
        /// also depends on DATASETSTATE and the actual mode bit.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 alone makes the permitted mode UNEDITABLE, even with
            // WRITE_LOCK 0 and ACTUAL 0.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// The normal mode follows the same shared rule as the permitted mode, so for equal
        /// parameter values under one idx the two end with the same handling.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The actual mode is cast to CAttrValueBitEnum1, not CAttrValueEnum1, because its
            // value is masked with 128 rather than compared for equality.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM8_OUT2_VALUE under the shared rule, with the block 5 actual mode
        /// supplying the bit test.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 0, ACTUAL 0x80. The && part fails on WRITE_LOCK,
            // so the bit is never tested, and the result is EDITABLE.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// The simulate status depends on a single parameter of the same block. It is UNEDITABLE
        /// exactly when PARAM9_SIMULATE5_ENABLE_DISABLE equals 2, and EDITABLE for every other
        /// value. DATASETSTATE, WRITE_LOCK and the actual mode play no part here.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // This is an equality test, not a bit test: ENABLE_DISABLE 3 gives EDITABLE, although
            // 3 contains the bit 2.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value ==    (2))  ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// The simulate value uses the same single test as the simulate status. For one idx and one
        /// ENABLE_DISABLE value, both end with the same handling.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value ==    (2))  ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM9_SIMULATE5_ENABLE_DISABLE itself is gated first by bit 8 of the
        /// resource block PARAM6_BLOCK_ERR, read as CAttrValueBitEnum2. With that bit clear, the
        /// result is EDITABLE without reading any other parameter. With it set, the shared
        /// three-part rule decides.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The first else pairs with the inner if and the second with the outer one. Example:
            // BLOCK_ERR 0x0C has bit 8 set, so DATASETSTATE 0 gives UNEDITABLE; BLOCK_ERR 0x04
            // gives EDITABLE even when DATASETSTATE is 0. Adding braces must keep this pairing.
            if (    (((CAttrValueBitEnum2)  me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & (8)) !=0   ) if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            // All three branches above reach this step, so the flag is cleared and observers
            // informed whichever handling was chosen.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of the PARAM10_XD_SCALE1_EU_100 attribute under the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1, ACTUAL 0x40. The write lock is on, but bit
            // 128 is clear, so the result is EDITABLE.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM10_XD_SCALE2_EU_0, using the same rule and parameters as its XD_SCALE1
        /// sibling.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 decides on its own. The result is UNEDITABLE, and neither
            // WRITE_LOCK nor ACTUAL is read.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM10_XD_SCALE3_UNITS_INDEX. Only this attribute's handling changes; the
        /// units parameter's own value is not touched here.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM10_XD_SCALE4_DECIMAL under the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1, ACTUAL 0xC0. Since 0xC0 & 0x80 = 0x80, the
            // result is UNEDITABLE.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM11_OUT_SCALE1_EU_100. The OUT_SCALE group reads the same three
        /// parameters as the XD_SCALE group, so the two groups always agree for one idx.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 2, ACTUAL 0x80. WRITE_LOCK is not exactly 1, so
            // the result is EDITABLE.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM11_OUT_SCALE2_EU_0 under the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM11_OUT_SCALE3_UNITS_INDEX under the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM11_OUT_SCALE4_DECIMAL under the shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM12_GRANT_DENY1_GRANT under the shared rule, read against block 5's
        /// actual mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 5, WRITE_LOCK 1, ACTUAL 0x80. The first operand is false, but
            // the && part is true, so the result is UNEDITABLE.
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling of PARAM12_GRANT_DENY2_DENY, decided by the same rule as the GRANT element, so
        /// for one idx the two end with the same handling.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value ==    (0))     ||    (((CAttrValueEnum1)     me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value ==    (1)    &&   (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128)) !=0   )   ) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_UNEDITABLE;
else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.eHandling_EDITABLE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eH);
            // As in every method here, observers are informed only after the handling value is
            // written and eH is cleared.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
