/*
 * Derives a handling value for single attributes, each named by attr and idx, from current
 * parameter values read through me.m_DeviceInteraction. Every method here is static and receives
 * the owning CAttributeComputation as me. Each one reads one to four parameters at the same idx
 * and writes either (eHandling)3 or (eHandling)1 into the CAttrValueHandling returned by
 * AttributeGetValue. It then removes flag 4 from the attribute and informs its observers, in that
 * order. Seventeen of the twenty-one methods share one rule built on DATASETSTATE, WRITE_LOCK and
 * bit 7 of a MODE_BLK2_ACTUAL parameter; the other four use WRITE_LOCK alone,
 * SIMULATE5_ENABLE_DISABLE alone, or a BLOCK_ERR bit test wrapped around the shared rule.
 */
using DeviceDriver.Types;
using Types;
using DeviceDriver.AttributeCollection;            
using OnOfflineAccess.OfflineInterface;
using DeviceDriver.Dictionary;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.ValueMapping;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods 
    {
        /// <summary>
        /// Unlike every other method in this file that tests a mode, this one reads
        /// analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL rather than the analog_input_block_1 mode.
        /// Its result therefore follows the block_0 mode while sharing DATASETSTATE and WRITE_LOCK
        /// with the rest.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Yields 3 when DATASETSTATE equals 0, or when WRITE_LOCK equals 1 and bit 7 (mask
            // 128) of the actual mode is set; otherwise the else branch writes 1. Because || and
            // && short-circuit, a DATASETSTATE of 0 skips the other two reads, and a WRITE_LOCK
            // other than 1 skips the mode read. Example: DATASETSTATE 2, WRITE_LOCK 1 and mode 136
            // give 136 & 128 = 128, so 3; with mode 8, 8 & 128 = 0, so 1. Each cast throws
            // InvalidCastException if the stored value is of another type.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            // Flag 4 is removed only after a value has been written on either branch, so the flag
            // is cleared once the new handling is in place.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            // Notification comes last, after both the value and the flag have changed. An observer
            // that reads the attribute while being informed therefore sees the new handling and
            // the cleared flag rather than the earlier state.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule as the block_0 tag method, but the mode bit comes from
        /// analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL. The result depends only on the three
        /// parameters at idx, not on the attribute's current handling.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With DATASETSTATE 0 this gives 3 whatever WRITE_LOCK and the mode hold. A WRITE_LOCK
            // of 0 or 2 with a non-zero DATASETSTATE gives 1 without reading the mode.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Identical in body to the TAG_DESC method; because each attribute has its own method, a
        /// change here affects STRATEGY handling only.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Another copy of the shared rule. A change meant for every block_1 attribute has to be
        /// repeated in each method that uses it, since the condition is written out inline in each
        /// one.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Reads WRITE_LOCK only; DATASETSTATE and the actual mode play no part. With DATASETSTATE
        /// 0 and WRITE_LOCK 2 this gives 1, where the shared rule would give 3.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Exactly one parameter read; any WRITE_LOCK value other than 1, including 0, yields
            // 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Follows the shared rule, so unlike the target method above, the permitted mode also
        /// takes 3 when DATASETSTATE is 0.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Shared rule again; the mode bit it tests is read from the ACTUAL sub-parameter even
        /// though this attribute is the NORMAL one.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Shared rule; the OUT2_VALUE attribute's handling ignores the output value itself and
        /// depends only on DATASETSTATE, WRITE_LOCK and the actual mode.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Depends on SIMULATE5_ENABLE_DISABLE alone: a value of 2 gives 3 and any other value
        /// gives 1. Neither DATASETSTATE nor WRITE_LOCK is consulted.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same test as the status method above, so the simulate status and simulate value
        /// attributes get the same handling whenever both are computed from the same parameter
        /// value.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Wraps the shared rule in a BLOCK_ERR test. The shared rule is evaluated only when bit 3
        /// (mask 8) of resource_block_2_0_PARAM6_BLOCK_ERR is set; otherwise the result is 1 and no
        /// further parameter is read.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // BLOCK_ERR is cast to CAttrValueBitEnum2, not CAttrValueBitEnum1 like the mode
            // parameter. Example: BLOCK_ERR 10 gives 10 & 8 = 8, so the inner rule decides;
            // BLOCK_ERR 4 gives 4 & 8 = 0, so 1. Without braces, the first else below belongs to
            // the inner if and the second to the outer if. Adding a statement to either branch
            // needs braces to keep that pairing.
            if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0)
                if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
                else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            // Clearing and notifying run on all three paths through the nested test.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The XD_SCALE and OUT_SCALE attributes from here on use the shared rule unchanged. Each
        /// sub-element (EU_100, EU_0, UNITS_INDEX, DECIMAL) gets its own method with an identical
        /// body.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling is computed per sub-element, so the four XD_SCALE elements can differ only when
        /// they are computed from different parameter values.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The DECIMAL element follows the same three-parameter rule; with WRITE_LOCK 1 and mode
        /// 128 it yields 3 even when DATASETSTATE is non-zero.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The OUT_SCALE elements mirror the XD_SCALE ones and test the same analog_input_block_1
        /// mode parameter rather than a separate one.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 127 give 127 &amp; 128 = 0, so
        /// UNITS_INDEX handling becomes 1 even though WRITE_LOCK is 1.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The GRANT and DENY sub-elements also use the shared rule. Together with the tag, scale
        /// and most mode entries, they switch between 3 and 1 on the same parameter values.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Last of the shared-rule methods; the DENY element's handling does not depend on the
        /// GRANT element's current value.
        /// </summary>
        static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
            else ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
            // As in every method here, flag 4 is removed after the assignment and before observers
            // are informed.
            me.AttributeDelFlags(attr, idx, (tAttributeFlags)4);
            // Observers are informed once per computation, whether or not the handling actually
            // changed value.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
