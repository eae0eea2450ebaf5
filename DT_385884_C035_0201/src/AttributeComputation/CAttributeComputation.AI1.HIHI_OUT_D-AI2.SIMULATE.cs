/*
 * Computes the handling value, either cNA or cAuto, for a set of analog input block attributes
 * from current device parameter values, separately for each eOnOfflineIdx passed in. Each static
 * method receives the owning CAttributeComputation as me, reads one to three parameters through
 * me.m_DeviceInteraction, and writes the result into the CAttrValueHandling returned by
 * AttributeGetValue. It then clears cNeedsComputation and notifies observers, in that order. Most
 * methods share one rule: cNA when the dataset state is 0, or when write lock equals 1 and bit 128
 * of that block's actual mode is set; otherwise cAuto. The target mode, the simulate status and
 * value, and the simulate enable attribute use different conditions.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Shared rule for the HIHI_OUT_D2 value attribute. Every method from here through the
		/// CHAR0 block tag one tests the actual mode of analog_input_block_1, not block_2. Example:
		/// dataset state 1, write lock 1 and actual mode 0x88 gives cNA because bit 128 is set; the
		/// same values with mode 0x08 give cAuto.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Because || short-circuits, a dataset state of 0 yields cNA at once, and neither
			// write lock nor actual mode is read in that case.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			// The pending flag is cleared only after the new value is stored, so the attribute is
			// never left unmarked while still holding an old result.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			// Observers are notified last, after both the value and the flag have been updated for
			// this attr and idx.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule and the same three parameters as the HIHI_OUT_D2 value method, applied to the
		/// HI_OUT_D1 status attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The casts assume DevParameterGetValue returns CAttrValueEnum1 for dataset state and
			// write lock and CAttrValueBitEnum1 for actual mode. Any other runtime type makes the
			// cast throw InvalidCastException before any value is written.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the HI_OUT_D2 value attribute; its result changes whenever dataset state,
		/// write lock or block_1 actual mode changes.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Write lock is compared with exactly 1. With dataset state 1 and write lock 2, the
			// AND fails and the result is cAuto, whatever the mode bits are.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the LO_OUT_D1 status attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Dataset state is only compared with 0, so any nonzero value such as 1 or 3 passes
			// the decision on to the write lock and mode test.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the LO_OUT_D2 value attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Write lock alone is not enough: with dataset state 1, write lock 1 and actual mode
			// 0x7F, bit 128 is clear and the result is cAuto.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the LOLO_OUT_D1 status attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only bit 128 of actual mode is tested, so 0x80 and 0xFF both count as set and other
			// bits never affect the result.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the LOLO_OUT_D2 value attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the ALM_OUT_D mode attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the ALM_OUT_D1 status attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the ALM_OUT_D2 value attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same rule for the CHAR0 block tag attribute. This is still keyed to
		/// analog_input_block_1's actual mode even though the attribute name does not contain a
		/// PARAM number.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_1_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// From here the shared rule reads analog_input_block_2's actual mode. Dataset state and
		/// write lock are the same parameters used by the block_1 methods, so a change to block_1's
		/// mode leaves these results unchanged.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: dataset state 1, write lock 1 and block_2 actual mode 0x80 gives cNA; if
			// only block_1's mode has bit 128 set, the result is cAuto.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same block_2 rule for the STRATEGY attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same block_2 rule for the ALERT_KEY attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The target mode depends on write lock alone; dataset state and actual mode are never
		/// read. Example: dataset state 0 with write lock 0 gives cAuto here, whereas the shared
		/// rule would give cNA.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Write lock 1 gives cNA; 0 or any other value gives cAuto.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same block_2 rule for the permitted mode attribute. Unlike the target mode, this
		/// attribute also depends on dataset state and actual mode.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same block_2 rule for the normal mode attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Same block_2 rule for the OUT2 value attribute.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Simulate status handling depends only on block_2's simulate enable parameter. Write
		/// lock, dataset state and mode are not consulted, so a write lock of 1 alone cannot make
		/// this attribute cNA.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// An enable value of 2 gives cNA; 0, 1 or any other value gives cAuto.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// Uses the same single test as simulate status, so for a given idx and enable value both
		/// attributes always receive the same handling.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The enable attribute's own handling is decided in two stages, first by the resource
		/// block error and then by the shared block_2 rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// BLOCK_ERR is read as CAttrValueBitEnum2, not CAttrValueBitEnum1, and only bit 8 is
			// tested. Example: 0x0008 or 0x0018 goes on to the inner test, while 0x0010 gives
			// cAuto directly.
			if ((((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0)))
			{
				// Example: with bit 8 set, dataset state 1, write lock 1 and block_2 mode 0x80,
				// the result is cNA. With the same values but write lock 0, the result is cAuto.
				if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))) { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cNA; } else { ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto; }
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.cAuto;
			}
			// Both branches reach this point, so the flag is cleared and observers are informed
			// whatever the BLOCK_ERR value is.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.cNeedsComputation);
			me.AttributeInformObservers(attr, idx);
		}
	}
}
