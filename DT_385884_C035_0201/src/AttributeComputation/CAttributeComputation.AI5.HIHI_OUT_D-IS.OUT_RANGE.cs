/*
 * Computes the Handling (READ_WRITE or READ) of parameters of the analog input block and the input
 * selector from device values read through m_DeviceInteraction for one online/offline index. Each
 * static method takes the instance as me and reads the data set state, the resource block's write
 * lock and one block's actual mode. It writes the outcome into the attribute object that
 * AttributeGetValue returns for attr. It then removes the SelfComputed flag and calls
 * AttributeInformObservers, so observers run only after both the new handling and the flag change
 * are in place. The input selector's target-mode method skips the data set state and actual mode
 * and tests only the write lock.
 */
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// The result is stored by setting value on the object AttributeGetValue returns for attr
		/// and idx, with no separate write call. The cast throws if that object is not a
		/// CAttrValueHandling.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		// A data set state of 0 makes the parameter READ_WRITE whatever the lock and mode say. Any
		// nonzero state counts as loaded and falls through to the lock test. The direct casts
		// throw if the device returns a value of another type.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// READ_WRITE needs both a write lock of exactly 1 and bit 0x80 (128) set in the analog
			// input block's actual mode. Only that bit is tested: an actual mode of 0x88 gives
			// 0x88 & 0x80 = 0x80, so READ_WRITE; 0x08 gives 0, so READ. Because &&
			// short-circuits, the mode is read only when the lock is 1.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		// Cleared on every path, READ_WRITE or READ alike, and always before the observers
		// run.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		// Nothing compares the new handling with the old one, so observers are informed on every
		// run, even when READ or READ_WRITE is simply written again.
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// All three device reads take the same idx as the attribute. The online and offline
		/// handling of one attribute are therefore computed separately, each from its own set of
		/// device values.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		// Trace with data set state 0: READ_WRITE is set at once, and neither the write lock nor
		// the actual mode is read. Their values, and their casts, have no effect on this path.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 5, write lock 1 and actual mode 0x90: 0x90 & 0x80 = 0x80,
			// which is nonzero, so the handling becomes READ_WRITE.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		// The flag is removed before the call below, so an observer reacting there already sees
		// the attribute without SelfComputed.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// Reads the same three device parameters as the HI status method above; only attr differs.
		/// Both entries get the same handling for the same idx and device values.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 2 and write lock 0: the first operand of && is false, so
			// the actual mode is never fetched and READ is set.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		// This runs only if every earlier step returned normally. An exception from a device read,
		// a cast or AttributeDelFlags leaves observers uninformed.
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The write lock comes from the resource block, not from the analog input block. A change
		/// to that one lock value therefore affects the handling of every analog input and input
		/// selector entry computed in this class.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 1, write lock 1 and actual mode 0x7F: 0x7F & 0x80 = 0, so
			// the handling is READ even though every lower bit is set.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The handling of the LO value entry follows the same three-step rule as its status entry.
		/// The two differ only in which attribute receives the result.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		// If reading or casting the data set state throws, the method leaves before any handling
		// is written, the flag is cleared or observers are called.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// A write lock of 2 is not treated like 1. The equality test fails and the result is
			// READ, whatever the actual mode holds.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		// Clearing the flag sits outside both branches, so the READ_WRITE and READ outcomes leave
		// the attribute in the same flag state.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// Trace for the LOLO status entry with data set state 3, write lock 1 and actual mode
		/// 0x80: the state is nonzero, the lock test passes and 0x80 &amp; 0x80 = 0x80, so the
		/// result is READ_WRITE.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// The mode is cast to CAttrValueBitEnum1, while the write lock and data set state are
			// cast to CAttrValueEnum1. A device mode value of another attribute type throws here,
			// but only when the lock is 1.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The LOLO value entry shares its rule with the LOLO status entry. A change to one
		/// condition here should be mirrored there to keep the pair's handling in step.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 0, write lock 0 and actual mode 0: the first test already
			// yields READ_WRITE, so this line is not reached.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// Although this entry is the alarm output's mode, its handling is decided by the analog
		/// input block's actual mode bit, the same rule as the value and status entries above.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 1, write lock 1 and actual mode 0x00: the bit test gives
			// 0, so the handling is READ.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The alarm output status entry reads the same resource block lock and analog input actual
		/// mode as the alarm mode entry. The two are set to the same handling for equal inputs.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 7, write lock 1 and actual mode 0xFF: 0xFF & 0x80 = 0x80,
			// which is nonzero, so the handling becomes READ_WRITE.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The alarm output value entry uses the identical rule. Every analog input entry in this
		/// class therefore switches together when the lock or the mode bit changes.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with write lock 0 and actual mode 0x80: the lock test fails first, so the mode
			// is not read and READ is set despite the mode bit.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The block tag entry also takes its mode test from analog_input_block_5, so its handling
		/// changes together with that block's parameters.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_5_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		// With data set state 0 the block tag becomes READ_WRITE like the parameters above.
		// Neither the lock nor the mode is consulted on that path.
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		// Clearing SelfComputed and notifying observers follow the same order for the tag as for
		// the block parameters.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The data set state and write lock reads are the same as for the analog input block. When
		/// the state is 0, entries of both blocks become READ_WRITE together.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Same lock-and-bit rule as for the analog input block, but bit 0x80 is taken from
			// input_selector_0's actual mode. An analog input block in that mode does not make
			// these parameters READ_WRITE.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// Trace for the strategy entry with data set state 4, write lock 1 and input selector
		/// actual mode 0x08: 0x08 &amp; 0x80 = 0, so READ. This holds even if the analog input
		/// block's actual mode has bit 0x80 set.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 4, write lock 1 and input selector actual mode 0x88: 0x88
			// & 0x80 = 0x80, so READ_WRITE.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The alert key entry follows the input selector rule, so its handling moves with the
		/// strategy and tag description entries above.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 9 and write lock 3: only the value 1 passes, so the input
			// selector mode is not read and READ is set.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// Unlike every other method here, this target-mode handling ignores the data set state and
		/// the block's actual mode; only the write lock decides. It therefore stays READ even
		/// while the data set state is 0, as long as the write lock is not 1.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		// Only the exact value 1 gives READ_WRITE; a write lock of 0, 2 or any other value gives READ
		// here.
		if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
		}
		// Even with the single lock test, the order is kept: the handling is written first, then
		// the flag is cleared, then observers run.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// Unlike the target-mode entry, the permitted-mode entry keeps the data set state test.
		/// With data set state 0 and write lock 0, the permitted mode is READ_WRITE while the
		/// target mode is READ.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 1, write lock 1 and input selector actual mode 0x80: the
			// result is READ_WRITE. In that same case the target-mode method also gives
			// READ_WRITE, because it tests only the lock.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The normal-mode entry uses the same three-step rule as the permitted-mode entry, so
		/// those two always agree for equal device values.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 1, write lock 0 and actual mode 0x80: the lock fails, so
			// the result is READ, while the target-mode entry is READ as well.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The handling of the second output value depends on the input selector's actual mode, not
		/// on the analog input block that shares the write lock.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM7_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 6, write lock 1 and input selector actual mode 0x40: 0x40
			// & 0x80 = 0, so READ.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The three OUT_RANGE parts (EU_100, EU_0 and UNITS_INDEX) share one rule, so their
		/// handling changes together for a given idx.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 0: the range's upper value is READ_WRITE without any lock
			// or mode read.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The lower range value is computed independently of the upper value. Each method reads
		/// the device parameters again rather than reusing another method's result.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 2, write lock 1 and actual mode 0xC0: 0xC0 & 0x80 = 0x80,
			// so READ_WRITE.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		me.AttributeInformObservers(attr, idx);
		}
		
		/// <summary>
		/// The units index of the range follows the same rule as both range values above.
		/// </summary>
		private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			
		if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0)
		{
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else 
		{
			// Trace with data set state 2, write lock 1 and actual mode 0x00: the bit test fails,
			// so the units index is READ.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
			}
		}
		me.AttributeDelFlags(attr, idx, tAttributeFlags.SelfComputed);
		// Observers are informed last, after the units index handling and its flag change are both
		// in place.
		me.AttributeInformObservers(attr, idx);
		}
	}
}
