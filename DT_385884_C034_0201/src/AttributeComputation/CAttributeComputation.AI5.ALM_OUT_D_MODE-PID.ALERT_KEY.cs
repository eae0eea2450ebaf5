/*
 * Sets the access handling of one device attribute, as either read_only or cmd3_rw, from parameter
 * values read through m_DeviceInteraction. Every method is static, takes the owning instance as
 * me, and uses the same eOnOfflineIdx slot for each parameter read and for the attribute write.
 * Each one then clears the attribute's OBSOLETE flag and notifies its observers. Most methods
 * apply one shared rule: read_only when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 0x80 of
 * the owning block's MODE_BLK2_ACTUAL is set. The input selector's MODE_BLK1_TARGET method tests
 * only WRITE_LOCK.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Framework.CommandAgent;
using DeviceDriver.CommandDataExchange;
using DeviceDriver.Types;
using Types;
using static DeviceDriver.AttributeComputation.CAttributeComputation;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region Attribute Computation - locals

		/// <summary>
		/// Decides the handling for this analog input block attribute. The write lock is shared
		/// with the other blocks, but the mode bit comes from the analog input block's own
		/// MODE_BLK2_ACTUAL. The result is written into the attribute's CAttrValueHandling object
		/// in place, not returned.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The || and && short-circuit, so when DATASETSTATE is 0 neither WRITE_LOCK nor the
			// mode byte is read. Example: DATASETSTATE 1, WRITE_LOCK 1, mode 0x88 gives 0x88 &
			// 0x80 = 0x80, so the result is read_only. With mode 0x08 the mask gives 0, so the
			// result is cmd3_rw.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			// The new handling value is stored before the flag is cleared, so nothing sees a
			// non-obsolete attribute that still carries the old handling.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			// Observers are notified last, once both the value and the flags are final for this
			// idx.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Uses the same rule and the same analog input mode parameter as the method above, so a
		/// change to the rule has to be made in each copy.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// With WRITE_LOCK 0 the && fails whatever the mode byte holds, so a nonzero
			// DATASETSTATE leads to cmd3_rw.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for the second part of this alarm parameter. The rule is the same, and the
		/// attribute passed in is the only input that differs from the neighbouring methods.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// A mode byte of 0x7F has no 0x80 bit, so even with WRITE_LOCK 1 and DATASETSTATE 1
			// the attribute stays cmd3_rw.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Block tag attribute of the analog input block. It is still subject to the mode bit test,
		/// unlike the input selector's MODE_BLK1_TARGET below.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The casts to CAttrValueEnum1 and CAttrValueBitEnum1 throw InvalidCastException if
			// the stored parameter value is of another type. A null value would fail when its
			// value field is read.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// First method for the input selector. From here the mode byte is read from
		/// input_selector_0's MODE_BLK2_ACTUAL, while DATASETSTATE and WRITE_LOCK still come from
		/// the same shared parameters.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// DATASETSTATE equal to 0 forces read_only no matter what WRITE_LOCK or the mode byte
			// hold.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Same decision for the strategy attribute, and the mode bit again comes from the input
		/// selector block.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Alert key handling uses the full three-parameter rule. It differs from the
		/// MODE_BLK1_TARGET method that follows.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Only WRITE_LOCK decides here, so DATASETSTATE 0 alone does not make this attribute
		/// read_only. The mode byte has no effect either. Example: DATASETSTATE 0, WRITE_LOCK 0
		/// gives cmd3_rw, while the other input selector attributes would be read_only.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only the exact value 1 counts. A WRITE_LOCK of 0 or 2 falls through to cmd3_rw.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			// Flag clearing and notification run in the same order as in the full-rule methods, so
			// observers see the same sequence whichever rule was applied.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// MODE_BLK3_PERMITTED returns to the full rule, unlike the MODE_BLK1_TARGET member of the
		/// same record.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 1, WRITE_LOCK 1, mode 0x80 gives read_only. With the same
			// values, MODE_BLK1_TARGET above would also be read_only, but it would stay read_only
			// even with mode 0.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Handling for the MODE_BLK4_NORMAL member, which follows the full rule.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The status part of the output parameter. Handling is computed for this element on its
		/// own, so each element raises its own observer notification.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM7_OUT1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The 0x80 mask tests a single bit. Other bits set in the mode byte, such as 0x10,
			// have no effect on the outcome.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Each range member (EU_100, EU_0, UNITS_INDEX, DECIMAL) has its own method with the same
		/// condition, so all four get the same handling for a given idx.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// All three reads use the idx passed in. The online and offline slots are therefore
			// evaluated separately and can end up with different handling.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Lower range value. Its condition matches the EU_100 method, so the two ends of the range
		/// cannot be given different handling by these methods.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Units index of the output range, using the same rule.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Decimal member of the output range, which completes the four range elements.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Grant element of the grant/deny parameter, with handling from the input selector's mode
		/// bit.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM9_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// If DATASETSTATE is nonzero and WRITE_LOCK is 1, the mode byte alone decides. 0xC0
			// gives read_only and 0x40 gives cmd3_rw.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Deny element. It is computed independently of the grant element, but from the same
		/// parameters, so both normally agree for one idx.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM9_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Block tag of the input selector block. It mirrors the analog input block tag method but
		/// reads the input selector's mode parameter.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_CHAR0___is_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// First of the proportional integral derivative block methods. These read that block's own
		/// MODE_BLK2_ACTUAL and keep the shared DATASETSTATE and WRITE_LOCK parameters.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 2, WRITE_LOCK 1, mode 0x00 gives cmd3_rw because the mask
			// result is 0. Changing only the mode to 0x80 gives read_only.
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Strategy attribute of the same block, using the same condition.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Alert key attribute of this block. It uses the same rule as the input selector alert
		/// key, but that block's mode byte is read instead.
		/// </summary>
		private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)) && ((((((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128)) != 0))))
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.read_only;
			}
			else
			{
				((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.cmd3_rw;
			}
			// Clearing OBSOLETE marks the attribute's handling as current for this idx until
			// something sets the flag again.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.OBSOLETE);
			// Notification happens on every call, even if the computed handling equals the
			// previous value.
			me.AttributeInformObservers(attr, idx);
		}



		#endregion
	}

}


#pragma warning disable 1591            // warning for missing Xml Doc comments
