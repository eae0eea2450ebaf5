/*
 * Sets the handling attribute of twenty sensor_transducer_1_0 parameters to ADD_PARAM_ONLY_R or
 * Read_and_Write, with every method applying the same rule. Each method reads DATASETSTATE from
 * m_DeviceInteraction. If that check does not decide the result, it also reads WRITE_LOCK and,
 * when WRITE_LOCK is 1, MODE_BLK2_ACTUAL, all under the caller's idx. The result is written into
 * the attribute value selected by attr and idx on the instance passed as me. The method then
 * clears AF_DERIVED_READENABLE on that attribute and informs its observers, in that order. The
 * methods keep no state of their own; everything they read or change belongs to me.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{

        /// <summary>
        /// Computes the handling of PARAM21_SENSOR_RANGE4_DECIMAL. It is ADD_PARAM_ONLY_R when
        /// DATASETSTATE is 0, or when WRITE_LOCK is 1 and MODE_BLK2_ACTUAL has bit 7 set; otherwise
        /// it is Read_and_Write. Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 0x88 give 0x88
        /// &amp; 128 = 128, which is nonzero, so the result is ADD_PARAM_ONLY_R. With mode 0x08 the
        /// mask gives 0, so the result is Read_and_Write.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM21_SENSOR_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			// The || and && short-circuit. A DATASETSTATE of 0 decides the result without reading
			// WRITE_LOCK or the mode, and a WRITE_LOCK other than 1 skips the mode read. Each cast
			// is a direct cast, so a stored value of another type raises InvalidCastException
			// instead of falling into the else branch.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            // The flag is cleared after the new handling is written, whichever branch ran, so
            // AF_DERIVED_READENABLE ends up unset in both outcomes.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            // Observers are informed last, after both the handling value and the flags are
            // updated, so a listener that reads the attribute back sees the finished state.
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Applies the same rule to PARAM22_SENSOR_OFFSET. Example: DATASETSTATE 0 yields
        /// ADD_PARAM_ONLY_R whatever WRITE_LOCK and the mode hold.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM22_SENSOR_OFFSET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			// WRITE_LOCK is compared with exactly 1. For any other value, such as 0 or 2, the
			// second operand is false, so a nonzero DATASETSTATE then gives Read_and_Write.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM23_TWO_WIRE_COMPENSATION. Example: DATASETSTATE 1 and WRITE_LOCK 0
        /// give Read_and_Write even when the mode has bit 7 set, because the mode test sits inside
        /// the &amp;&amp; with WRITE_LOCK.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM23_TWO_WIRE_COMPENSATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			// Only bit 7 of MODE_BLK2_ACTUAL counts; the mask drops every other bit. A mode of
			// 0x7F therefore tests as clear and 0xFF as set.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            // Clearing happens on every call, not only when the handling changes, so calling the
            // method twice leaves the same end state as calling it once.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM24_SENSOR_SN. All three parameters are read with the same idx that
        /// selects the attribute slot, so the result for one idx depends only on the parameter
        /// values held under that idx.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM24_SENSOR_SN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            // Runs after the branch so the flag change applies to the attribute whichever handling
            // was chosen.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM25_SENSOR_MAX_INDICATOR. The attribute written is the one named by
        /// attr, not one fixed by the method name, and its value must be a CAttrValueHandling or
        /// the cast throws.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM25_SENSOR_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            // There is no comparison with the previous handling, so observers are informed even
            // when the computed value did not change.
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM26_SENSOR_MIN_INDICATOR. Example: DATASETSTATE 2, WRITE_LOCK 1 and
        /// mode 0x80 give ADD_PARAM_ONLY_R through the second operand, since the first compares
        /// DATASETSTATE only with 0.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM26_SENSOR_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			// DATASETSTATE is tested only for equality with 0, so any nonzero value, not just 1,
			// moves the decision to WRITE_LOCK and the mode.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM27_MAINS_FILTER by the shared rule. The result goes into the value
        /// field of the object AttributeGetValue returns for attr and idx.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM27_MAINS_FILTER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			// The mode is read as CAttrValueBitEnum1 and the other two as CAttrValueEnum1.
			// Changing the type stored for any of these parameters means changing the casts here
			// too.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            // Removes only AF_DERIVED_READENABLE and leaves any other flags on the attribute as
            // they were.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM28_CAL_POINT_HI. Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 0x00
        /// give 0 &amp; 128 = 0, so the result is Read_and_Write.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM28_CAL_POINT_HI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM29_CAL_POINT_LO. Each method holds its own copy of the condition, so
        /// editing it here changes only this attribute.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM29_CAL_POINT_LO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            // Done before informing observers, so a listener never sees the new handling with the
            // old flag still set.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM32_SENSOR_CAL_METHOD. Example: DATASETSTATE 0 and WRITE_LOCK 1 give
        /// ADD_PARAM_ONLY_R on the first operand alone, and neither WRITE_LOCK nor the mode is
        /// read.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM32_SENSOR_CAL_METHOD_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            // Notifies only for this attr and idx; attributes of the other parameters are left to
            // their own methods.
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM33_SENSOR_CAL_LOC. All three parameter reads go through
        /// m_DeviceInteraction, so the result reflects whatever values it holds for idx when the
        /// method runs.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM33_SENSOR_CAL_LOC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM34_SENSOR_CAL_DATE. Example: DATASETSTATE 1, WRITE_LOCK 1 and mode
        /// 0x80 give ADD_PARAM_ONLY_R; with WRITE_LOCK 0 and the same mode the result is
        /// Read_and_Write.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM34_SENSOR_CAL_DATE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            // Clearing AF_DERIVED_READENABLE is unconditional here, just as in the other methods
            // of this group.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM35_SENSOR_CAL_WHO. Example: mode 0x40 has bit 6 set but not bit 7, so
        /// 0x40 &amp; 128 = 0 and, with a nonzero DATASETSTATE, the result is Read_and_Write.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM35_SENSOR_CAL_WHO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM36_CVD_COEFF_A by the shared rule. The result depends only on the
        /// three parameters read, not on the coefficient's own value.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM36_CVD_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            // The flag removal and the notification that follows are the same two steps every
            // method here ends with, always in this order.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM37_CVD_COEFF_B. Example: DATASETSTATE 3, WRITE_LOCK 1 and mode 0xC0
        /// give 0xC0 &amp; 128 = 128, so the result is ADD_PARAM_ONLY_R.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM37_CVD_COEFF_B_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM38_CVD_COEFF_C. A WRITE_LOCK of 1 alone is not enough; without bit 7
        /// in the mode and with a nonzero DATASETSTATE, the result stays Read_and_Write.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM38_CVD_COEFF_C_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM39_CVD_COEFF_R0. Example: DATASETSTATE 0 gives ADD_PARAM_ONLY_R even
        /// when WRITE_LOCK is 0.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM39_CVD_COEFF_R0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM40_CVD_COEFF_MAX. Exactly two handling values are possible,
        /// ADD_PARAM_ONLY_R or Read_and_Write, and one of them is always written before the flag
        /// step.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM40_CVD_COEFF_MAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM41_CVD_COEFF_MIN. Example: DATASETSTATE 1, WRITE_LOCK 2 and mode 0x80
        /// give Read_and_Write, because WRITE_LOCK is not exactly 1.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM41_CVD_COEFF_MIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            me.AttributeInformObservers(attr, idx);
        }



        /// <summary>
        /// Handling for PARAM42_POLY_COEFF_A by the shared rule. Example: DATASETSTATE 1,
        /// WRITE_LOCK 1 and mode 0x81 give 0x81 &amp; 128 = 128, so the result is ADD_PARAM_ONLY_R.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM42_POLY_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
			   ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*bit7__Auto*/) != 0 )))
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___ADD_PARAM_ONLY_R;
			else
				  ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.IDX_HANDLING___Read_and_Write;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.AF_DERIVED_READENABLE);
            // Informs observers of the POLY_COEFF_A handling only after the value and flags are
            // final.
            me.AttributeInformObservers(attr, idx);
        }

	}
}
