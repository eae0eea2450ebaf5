/*
 * Computes an On/Off handling value for analog input block 3 and block 4 attributes from device
 * parameters read through m_DeviceInteraction. Each static method takes the instance as me, the
 * attribute to update and the online/offline index. It reads the parameters for that same index,
 * writes eHandling.Off or eHandling.On into the attribute's CAttrValueHandling, clears
 * HandlingNotInitialized and then informs observers. Most methods set Off when DATASETSTATE is 0,
 * or when WRITE_LOCK is 1 and bit mask 128 of the owning block's MODE_BLK2_ACTUAL is set. Block 4
 * MODE_BLK1_TARGET tests WRITE_LOCK alone.
 */
using DeviceDriver.DeviceAccess;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.MethodDispatcher;
using DeviceDriver.Types;
using Debugger;

namespace DeviceDriver.AttributeComputation
{
    using global::Types;
    using Types = global::Types;

    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region StartCompute_attrIdx___analog_input_block_3_PARAM38_FSAFE_VAL_cil_handling_attr

        /// <summary>
        /// Writes the handling of attr for one online/offline index. The method is static, so every
        /// read and write goes through me, and the caller decides which attribute slot is updated.
        /// The parameters are read with the same idx as the attribute, so the online and offline
        /// copies are decided independently from their own parameter values.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM38_FSAFE_VAL_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // Off when DATASETSTATE is 0, or when WRITE_LOCK is 1 and MODE_BLK2_ACTUAL has mask
            // 128 set. Example: DATASETSTATE 1, WRITE_LOCK 1, actual 136 gives 136 & 128 = 128, so
            // Off. With actual 8, 8 & 128 = 0, so On. With WRITE_LOCK 0 the result is On whatever
            // the mode.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            // The value is written first and the flag is cleared second. An observer woken on the
            // next line therefore sees a computed value, not one still marked as not initialized.
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            // Notification is the last step, so observers only run once the value and the flags
            // agree.
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// Applies the same three-parameter rule as the preceding method to a different attribute.
        /// Only the attribute index differs, so a change to the rule must be made in each method
        /// separately.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // || and && short-circuit. When DATASETSTATE is 0, WRITE_LOCK and the mode are never
            // read. When WRITE_LOCK is not 1, MODE_BLK2_ACTUAL is not read.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            // Clearing only HandlingNotInitialized leaves any other flags on the attribute as they
            // were.
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// Uses the same rule keyed on block 3's MODE_BLK2_ACTUAL. The handling is recomputed from
        /// current parameter values each time the method runs; no earlier result is used.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // The casts are hard casts. If DevParameterGetValue returns an object of another type
            // for one of these parameters, an InvalidCastException is thrown before any handling
            // value is written. The flag then stays set and no observer is informed.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            // Reached on both branches, so the flag is cleared whether the result was Off or On.
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// Uses the same rule. The value object from AttributeGetValue is modified in place rather
        /// than replaced, so whoever holds that object sees the new handling.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 gives Off at once, even with WRITE_LOCK 0. DATASETSTATE 1
            // and WRITE_LOCK 0 give On.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// Same rule for this attribute. WRITE_LOCK is compared with exactly 1, so any other
        /// WRITE_LOCK value cannot produce Off through the second test.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // The mode check masks only bit value 128, so other bits in MODE_BLK2_ACTUAL do not
            // affect the outcome. Example: 127 & 128 = 0 gives On, and 255 & 128 = 128 gives Off.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// Same three-parameter rule, reading the block 3 mode parameter.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // DATASETSTATE is compared with exactly 0. Any non-zero value passes on to the
            // WRITE_LOCK and mode test.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            // The flag is removed only after a successful cast and write. If an exception is
            // thrown above, the attribute stays marked as not initialized.
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// Same rule. The attribute handled is whatever attr the caller passes, so the method
        /// itself does not check that attr matches the name.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // MODE_BLK2_ACTUAL is read as CAttrValueBitEnum1 because it is tested with a bit mask.
            // DATASETSTATE and WRITE_LOCK are read as CAttrValueEnum1 and compared as whole
            // values.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// Same rule for this attribute, again using block 3's MODE_BLK2_ACTUAL.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // Off needs either DATASETSTATE 0 or both WRITE_LOCK 1 and mask 128. On needs
            // DATASETSTATE non-zero and either WRITE_LOCK not 1 or the mask bit clear.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// Same rule for this attribute.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 2, WRITE_LOCK 1, actual 0 gives 0 & 128 = 0. Neither test
            // holds, so the result is On.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM43_ALM_OUT_D_MODE_cil_handling_attr

        /// <summary>
        /// Same rule for this attribute, keyed on block 3's mode.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // The result is written into the attribute object for idx only. The other
            // online/offline copy is left untouched until it is computed with its own index.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr

        /// <summary>
        /// Same rule for this attribute.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // Each call reads the parameters again for idx. If DATASETSTATE, WRITE_LOCK or the
            // mode changes, the method has to be run again to update the handling.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr

        /// <summary>
        /// Same rule for this attribute.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1, actual 128 gives 128 & 128 = 128, so Off.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_3_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr

        /// <summary>
        /// Uses the same rule and block 3's MODE_BLK2_ACTUAL, so this attribute follows the same
        /// conditions as the block 3 parameter attributes above.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_3_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_4_PARAM2_TAG_DESC_cil_handling_attr

        /// <summary>
        /// First of the block 4 methods. DATASETSTATE and WRITE_LOCK are the same parameters as for
        /// block 3, but the mode bit comes from analog_input_block_4's MODE_BLK2_ACTUAL. The two
        /// blocks can therefore differ only through their own mode.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_4_PARAM2_TAG_DESC_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // Example: block 3 actual 128 and block 4 actual 8, with DATASETSTATE 1 and WRITE_LOCK
            // 1. The block 3 methods give Off, and this one gives On because 8 & 128 = 0.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_4_PARAM3_STRATEGY_cil_handling_attr

        /// <summary>
        /// Same block 4 rule for this attribute.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_4_PARAM3_STRATEGY_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_4_PARAM4_ALERT_KEY_cil_handling_attr

        /// <summary>
        /// Same block 4 rule for this attribute.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_4_PARAM4_ALERT_KEY_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK1_TARGET_cil_handling_attr

        /// <summary>
        /// Unlike the other methods here, this handling depends on WRITE_LOCK alone. DATASETSTATE
        /// and the mode are never read, so DATASETSTATE 0 does not turn it Off.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // Example: WRITE_LOCK 1 gives Off whatever the mode or DATASETSTATE. WRITE_LOCK 0
            // gives On, even when DATASETSTATE is 0.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            // The same flag clearing and notification as in the other methods follow the simpler
            // test, so observers see the same sequence of steps.
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr

        /// <summary>
        /// Back to the three-parameter rule, with block 4's MODE_BLK2_ACTUAL.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr

        /// <summary>
        /// Same block 4 rule for this attribute.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_4_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_4_PARAM8_OUT1_STATUS_cil_handling_attr

        /// <summary>
        /// Same block 4 rule for this attribute.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_4_PARAM8_OUT1_STATUS_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
        #region StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr

        /// <summary>
        /// Last method of this set, using the block 4 three-parameter rule.
        /// </summary>
        static private void StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(
                       CAttributeComputation me,
                       eAttributeIdx attr,
                       Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1, block 4 actual 200 gives 200 & 128 = 128, so
            // Off. With WRITE_LOCK 0 the mode is not read and the result is On.
            if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)))
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.Off;
            }
            else
            {
                ((CAttrValueHandling)(me.AttributeGetValue( attr, idx))).value = eHandling.On;
            }
            me.AttributeDelFlags( attr, idx, tAttributeFlags.HandlingNotInitialized);
            // As in every method here, observers are informed only after the value is set and the
            // flag is cleared.
            me.AttributeInformObservers( attr, idx);
        }
        #endregion
    }
}
