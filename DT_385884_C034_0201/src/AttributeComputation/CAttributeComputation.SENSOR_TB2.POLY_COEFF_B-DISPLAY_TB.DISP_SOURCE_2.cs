/*
 * Each method here sets one handling attribute to Bad or Good from values held by the device
 * interaction, then clears that attribute's isDirty flag and informs its observers. Every method
 * reads its inputs and writes its result using the same attr and idx pair, so a result for one idx
 * never mixes in values read for another. Twenty-one methods share one rule: Bad if the dataset
 * state parameter is 0, or if the write lock is 1 while bit 128 is set in a block's actual mode;
 * otherwise Good. The seven sensor transducer methods test the sensor transducer's actual mode,
 * and the thirteen display transducer methods that share the rule test the display transducer's
 * own actual mode. The display MODE_BLK1_TARGET method is the exception and looks at the write
 * lock alone.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.Trace;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.VariableExtension;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Computes the handling of attr for idx by reading up to three parameters through
		/// m_DeviceInteraction and storing eHandling.Bad or eHandling.Good in the attribute's
		/// CAttrValueHandling value. It is static and receives the owning instance as me, so every
		/// lookup and update goes through that instance. The attribute value must really be a
		/// CAttrValueHandling, or the cast throws InvalidCastException before anything is written.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM43_POLY_COEFF_B_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Worked example: dataset state 1, write lock 1, actual mode 136 gives 136 & 128 =
			// 128, which is not 0, so the result is Bad; with actual mode 8 it is 8 & 128 = 0, so
			// the result is Good. Because || and && short-circuit, a dataset state of 0 makes the
			// result Bad without reading the write lock or the mode.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			// The isDirty flag is cleared only after the new handling is stored, and before
			// observers are called. An observer that checks the attribute's flags during the
			// callback therefore already finds isDirty removed.
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			// Observers are informed on both branches, even when the computed handling equals the
			// value the attribute held before.
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Applies the same Bad/Good rule as the POLY_COEFF_B method, with the sensor transducer's
		/// actual mode as the mode input, to the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM44_POLY_COEFF_C_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// The parentheses give OR of the dataset-state test with the AND of the lock and mode
			// tests. A write lock of 1 on its own does not give Bad: with dataset state 1, write
			// lock 1 and actual mode 0, the result is Good.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			// Clearing isDirty marks the attribute as computed for this idx.
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same rule and the same three inputs as the other sensor transducer methods; only the
		/// attribute it is registered for differs.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM45_POLY_COEFF_R0_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Every read passes the same idx that is later used to update attr, so the handling
			// written for one idx depends only on parameter values read for that idx.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same sensor transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM46_POLY_COEFF_MAX_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// The dataset state and write lock are cast to CAttrValueEnum1 and compared with ==,
			// while the actual mode is cast to CAttrValueBitEnum1 and masked. If a parameter holds
			// another value type, the cast throws InvalidCastException and the attribute keeps its
			// previous handling and flags.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			// Flag removal and observer notification come after the branch, so they run whichever
			// handling was chosen.
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same sensor transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM47_POLY_COEFF_MIN_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Only a dataset state of exactly 0 counts here. Any other value, such as 2, leaves
			// the decision to the write lock and mode test.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same sensor transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM52_RJ_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Only the bit with value 128 is tested, so other mode bits have no effect. An actual
			// mode of 127 always passes the mode test, and 128 or 255 fails it when the write lock
			// is 1.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			// isDirty is cleared through AttributeDelFlags; no other flag is passed in the mask.
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same sensor transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM53_RJ_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Only a write lock of exactly 1 combines with the mode bit to give Bad. Any other
			// write lock value gives Good, unless the dataset state is 0.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same rule, and it still tests the sensor transducer's actual mode rather than a mode of
		/// its own.
		/// </summary>
		private static void StartCompute_attrIdx_sensor_transducer_2_0_CHAR0_sens2_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Worked example: dataset state 0 gives Bad whatever the write lock and mode hold, as
			// the first operand of || is already true.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// From here on, the mode input is the display transducer's actual mode; the dataset state
		/// and write lock inputs stay the same as for the sensor transducer.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Worked example: dataset state 1, write lock 1, display actual mode 128 gives Bad;
			// the sensor transducer's mode has no effect on this result.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			// Clears isDirty for this attr and idx only, leaving the same attribute under any
			// other idx untouched.
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Dataset state 1 and write lock 0 always give Good here, whatever the display mode
			// holds, because the && side is false.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Unlike every other method here, it decides from the write lock alone, ignoring the
		/// dataset state and every actual mode.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Worked example: dataset state 0 and write lock 0 give Good here, although the same
			// values give Bad in every other method. Write lock 1 gives Bad even if the display
			// actual mode has bit 128 clear.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			// The flag clearing and notification match the other methods, so observers cannot tell
			// this attribute's narrower rule from the others' wider one.
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// The dataset-state and mode tests apply again here, unlike in the MODE_BLK1_TARGET
			// method just above.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM11_ALTERNATING_TIME_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM13_DISP_SOURCE_1_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// The display actual mode is read only when the dataset state is not 0 and the write
			// lock is 1; in every other case that read is skipped.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM14_DISP_VALUE_1_TEXT_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM15_DISP_VALUE_1_FORMAT_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM16_DISP_VALUE_1_BGMAX_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM17_DISP_VALUE_1_BGMIN_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			me.AttributeInformObservers(attr,	idx);
		}
		/// <summary>
		/// Same display transducer rule, for the attribute passed in as attr.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM19_DISP_SOURCE_2_cil_handling_attr(CAttributeComputation me,  DeviceDriver.Types.eAttributeIdx	attr, eOnOfflineIdx	idx)
		{
			// Worked example: dataset state 1, write lock 1, display actual mode 0 gives 0 & 128 =
			// 0, so the result is Good.
			if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,	idx)).value == (int)(0)  ) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,	idx)).value == (int)(1)  ) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,	idx)).value & (int)(128)  ) != (int)(0)  )))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Bad;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr,	idx)).value = eHandling.Good;
			}
			me.AttributeDelFlags(attr,	idx,	(tAttributeFlags)((int)tAttributeFlags.isDirty));
			// Observers are called last, after both the value and the flags have been updated.
			me.AttributeInformObservers(attr,	idx);
		}
	}
}
