#pragma warning disable 1587
#region Header
///
/// Instances of CAttributeComputation are used to compute attributes.
///
/// PROJECT		: AW CWB
/// SUBSYSTEM	: DTM Server with Device DLLs
/// MODULE NAME	: CAttributeComputation.cs
/// TITLE		: class CAttributeComputation for computing fieldbus dependent attributes
///
#endregion
#pragma warning restore 1587

using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver.init;
using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeInterface;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region IAttributeComputationDirect_ForDDMethods - functionality
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM13_IO_OPTS.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The setting is read-only if DATASETSTATE is 0, or if WRITE_LOCK is 1 and bit 128
			// (0x80) of MODE_BLK2_ACTUAL is set. A lock alone is not enough. For example, a mode
			// value of 0x88 gives 0x88 & 128 = 128, so the setting is read-only. A mode value of
			// 0x08 gives 0, so the setting stays writable even while locked. Because || and &&
			// short-circuit, WRITE_LOCK and the mode are only read when DATASETSTATE is not 0, and
			// the mode only when WRITE_LOCK is 1. Every branch assigns a value, so each
			// computation leaves a definite handling.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// The invalid flag is cleared only after the new handling is stored. A reader that
			// checks the flag therefore never sees a valid attribute that still holds the old
			// value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Observers are told last, so they see both the new handling and the cleared invalid
			// flag. Moving this call above the assignment would make them read stale data.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM14_STATUS_OPTS.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM15_CHANNEL.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM16_L_TYPE.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM17_LOW_CUT.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM18_PV_FTIME.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM21_BLOCK_ALM1_UNACKNOWLEDGED.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Unlike most settings in this block, this alarm setting is read-only whenever
			// WRITE_LOCK is 1, whatever the block mode is. The mode bit is never read here, so a
			// write lock alone is enough to block editing.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM25_HI_HI_PRI.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM26_HI_HI_LIM.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM27_HI_PRI.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM28_HI_LIM.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM29_LO_PRI.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM30_LO_LIM.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM31_LO_LO_PRI.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM32_LO_LO_LIM.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM33_HI_HI_ALM1_UNACKNOWLEDGED.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Like the other unacknowledged-alarm settings, this one depends only on DATASETSTATE
			// and WRITE_LOCK, with no mode test. A WRITE_LOCK of 1 therefore makes it read-only in
			// every mode.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM34_HI_ALM1_UNACKNOWLEDGED.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other unacknowledged-alarm settings: read-only if DATASETSTATE is 0
			// or WRITE_LOCK is 1, with no mode test.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM35_LO_ALM1_UNACKNOWLEDGED.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other unacknowledged-alarm settings: read-only if DATASETSTATE is 0
			// or WRITE_LOCK is 1, with no mode test.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM36_LO_LO_ALM1_UNACKNOWLEDGED.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other unacknowledged-alarm settings: read-only if DATASETSTATE is 0
			// or WRITE_LOCK is 1, with no mode test.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM37_FSAFE_TYPE.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM38_FSAFE_VAL.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		/// <summary>
		/// The execution handling function for the computed attribute analog_input_block_3.PARAM39_HIHI_OUT_D1_STATUS.cil_handling
		/// </summary>
		/// <param name="attr">attribute to be computed</param>
		/// <param name="idx">index of the attribute's instance</param>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Same rule as the other mode-dependent settings: read-only if DATASETSTATE is 0, or
			// if WRITE_LOCK is 1 and mode bit 128 is set.
			if (   (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value) == (0)
				|| ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value) == (1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & (128))) != (0)))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadonly;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.handlingReadWrite;
			}
			// Clear the invalid flag only once the handling above has been written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags___invalid);
			// Notify observers last so they see the updated, valid attribute.
			me.AttributeInformObservers(attr, idx);
		}
		#endregion
	}
}
