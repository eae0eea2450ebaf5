/*
 * Computes a handling value, eHandling.HandlingFORBIDDEN or eHandling.HandlingROUTINE, for analog
 * input block 3 and block 4 attributes, with one private static method per attribute name, each
 * taking the owning instance as me plus attr and idx. Every method reads device parameters through
 * me.m_DeviceInteraction for the same idx, writes the chosen value into the attribute, clears
 * tAttributeFlag___valuechangedcilhandling, then informs observers. Most methods share one rule
 * built from DATASETSTATE, WRITE_LOCK and the block's MODE_BLK2_ACTUAL bit 0x80. MODE_BLK1_TARGET
 * uses WRITE_LOCK alone, the SIMULATE status and value follow ENABLE_DISABLE, and ENABLE_DISABLE
 * gates the shared rule on BLOCK_ERR bit 8.
 */
using Basic;
using DDSystem;
using DeviceDriver.Constants;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.PValues;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation {
    public partial class CAttributeComputation : 
    
    IAttributeComputationDirect_ForDDMethods
    {
        
        /// <summary>
        /// Static with an explicit me, so it touches no other state; attr and idx pass unchanged to
        /// every read and write, so the parameters and the attribute belong to the same idx. The
        /// result is FORBIDDEN when DATASETSTATE is 0, or when WRITE_LOCK is 1 and block 3's
        /// MODE_BLK2_ACTUAL has bit 0x80 set; otherwise it is ROUTINE.
        /// </summary>
        private static void  StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           // Parsed as DATASETSTATE == 0 || (WRITE_LOCK == 1 && (MODE & 128) != 0), with
           // short-circuit reads: if DATASETSTATE is 0, neither WRITE_LOCK nor MODE is read.
           // Example: DATASETSTATE 1, WRITE_LOCK 1, MODE 0x88 gives 0x88 & 0x80 = 0x80, so
           // FORBIDDEN; with MODE 0x08 the AND gives 0, so ROUTINE. The casts assume the stored
           // value types, and any other runtime type throws InvalidCastException. The result is
           // stored in the .value of the object that AttributeGetValue returns.
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   // Clearing the flag comes after the value is written, so the flag never stays
                   // cleared while the old handling value is still in place.
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   // Runs last, so observers read the new handling value with the flag already
                   // cleared.
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Same rule as the PARAM39 HIHI_OUT_D2 VALUE method, tested against block 3's
       /// MODE_BLK2_ACTUAL: FORBIDDEN when DATASETSTATE is 0, or when WRITE_LOCK is 1 and mode bit
       /// 0x80 is set.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           // Example: DATASETSTATE 0 gives FORBIDDEN whatever WRITE_LOCK and MODE hold, because
           // the || stops evaluating after its left operand.
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the PARAM40 VALUE element, using block 3's mode. A change to that rule
       /// has to be made in each method, because each one carries its own copy of the condition.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           // Example: DATASETSTATE 1 and WRITE_LOCK 0 make the && false without reading MODE, so
           // the result is ROUTINE.
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the PARAM41 LO_OUT_D STATUS element, with the mode bit read from block 3.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the PARAM41 LO_OUT_D VALUE element; FORBIDDEN needs either DATASETSTATE 0
       /// or both WRITE_LOCK 1 and block 3 mode bit 0x80.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           // Example: WRITE_LOCK 2 with the mode bit set still gives ROUTINE when DATASETSTATE is
           // nonzero, because only the exact value 1 is tested.
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the PARAM42 LOLO_OUT_D STATUS element, with the mode bit read from block
       /// 3.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the PARAM42 LOLO_OUT_D VALUE element, with the mode bit read from block
       /// 3.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the PARAM43 ALM_OUT_D MODE element, with the mode bit read from block 3.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the PARAM44 ALM_OUT_D STATUS element, with the mode bit read from block
       /// 3.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the PARAM44 ALM_OUT_D VALUE element, with the mode bit read from block 3.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Although its name contains CHAR0 rather than a PARAM number, this is still a block 3
       /// attribute, so it tests block 3's MODE_BLK2_ACTUAL under the shared rule.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_3_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// First of the block 4 methods. Same rule, but the mode bit now comes from
       /// analog_input_block_4's MODE_BLK2_ACTUAL; WRITE_LOCK and DATASETSTATE still come from the
       /// same parameters as the block 3 methods.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           // Example: block 4 MODE 0x80 with WRITE_LOCK 1 and DATASETSTATE 1 gives FORBIDDEN,
           // whatever block 3's mode holds.
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for STRATEGY, with the mode bit read from block 4.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for ALERT_KEY, with the mode bit read from block 4.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Unlike the shared rule, this ignores DATASETSTATE and the mode bit: the result is
       /// FORBIDDEN exactly when WRITE_LOCK is 1.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           // Example: DATASETSTATE 0 with WRITE_LOCK 0 gives ROUTINE here, while the shared rule
           // would give FORBIDDEN. Only one parameter is read.
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the PERMITTED element of block 4's mode, with the mode bit read from
       /// block 4's MODE_BLK2_ACTUAL.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for the NORMAL element of block 4's mode, with the mode bit read from block
       /// 4.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Shared rule for block 4's OUT VALUE element.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Depends only on block 4's SIMULATE ENABLE_DISABLE: a value of exactly 2 gives FORBIDDEN,
       /// and any other value gives ROUTINE. WRITE_LOCK and DATASETSTATE are not read.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           // Example: ENABLE_DISABLE 1 or 0 gives ROUTINE, and 2 gives FORBIDDEN. The comparison
           // is on the raw enum value.
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Uses the same ENABLE_DISABLE == 2 test as SIMULATE_STATUS, so both elements always get
       /// the same handling for a given idx.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
       /// Handling of the ENABLE_DISABLE element itself. When BLOCK_ERR bit 8 is clear the result
       /// is ROUTINE; when it is set, the shared rule with block 4's mode decides.
       /// </summary>
       private static void  StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
           // The first else binds to the inner if and the second to the outer if. Example:
           // BLOCK_ERR 0x0C & 8 = 8, so the shared rule runs. BLOCK_ERR 0x04 & 8 = 0, so the
           // result is ROUTINE with no further reads, even if DATASETSTATE is 0. BLOCK_ERR is cast
           // to CAttrValueBitEnum2 rather than CAttrValueBitEnum1.
           if(((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0)) if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value =  eHandling.HandlingFORBIDDEN;           else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE; else                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.HandlingROUTINE;
                   // Cleared on both branches, so the flag ends up cleared whichever handling
                   // value was chosen.
                   me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlag___valuechangedcilhandling);
                   // Observers run after both the write and the flag change, matching the other
                   // methods.
                   me.AttributeInformObservers(attr, idx);
        }
    }
}
