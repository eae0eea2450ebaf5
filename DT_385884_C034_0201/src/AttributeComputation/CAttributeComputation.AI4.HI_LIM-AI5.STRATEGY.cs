/*
 * Decides, for a set of attributes of analog input blocks 4 and 5, whether each attribute's
 * handling is Active or Inactive, separately for the online/offline index the caller passes. Every
 * method applies the same rule. It reads a dataset-state parameter, a resource-block write-lock
 * parameter and the owning block's actual-mode parameter through m_DeviceInteraction, then writes
 * the attribute's CAttrValueHandling value. It then clears the evalHandling flag and informs
 * observers. The methods share no state of their own and reach the attribute store and device
 * parameters only through the me instance. The order is always write, then clear, then notify, so
 * observers see the freshly computed handling.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver;
using DeviceDriver.DeviceVariables;



//==============================================================================

namespace DeviceDriver.AttributeComputation
{
	// ***********************************************************************

	/// <summary>
	/// Interface of class CAttributeComputation for use by the generated methods 
	/// StartCompute_attrIdx___...() and others from CDDMethodsHandling 
	/// </summary>

	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		//..................................................................
		
		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM28_HI_LIM_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM28_HI_LIM_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// Because && binds tighter than ||, this reads as DATASETSTATE == 0 || (WRITE_LOCK ==
			// 1 && mode bit 128 set). A dataset state of 0 alone yields Inactive, and
			// short-circuiting then skips reading the write-lock and mode parameters. All three
			// reads use the same idx as the attribute.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clearing evalHandling follows the value write for this attr and idx. If any cast
			// above throws, this line is never reached and the flag stays set.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers are informed last, so anything they read sees the new handling and the
			// cleared flag together.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM29_LO_PRI_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM29_LO_PRI_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// Worked example: DATASETSTATE 1, WRITE_LOCK 1 and mode 144 give 144 & 128 = 128, so
			// the handling becomes Inactive. With mode 16 instead, 16 & 128 = 0 and it becomes
			// Active.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// The flag is cleared on both the Active and Inactive paths, because the call sits
			// after the if/else rather than inside one branch.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// No comparison with the previous handling is made, so observers are informed even
			// when the value did not change.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM30_LO_LIM_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM30_LO_LIM_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// A write-lock value other than 1, such as 0 or 2, makes the right-hand conjunction
			// false. With a nonzero dataset state the result is then Active, whatever the mode
			// bits are.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Passing the same attr and idx used to fetch the value keeps the flag and the value
			// tied to one attribute slot.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Moving this notification above the flag clear would let observers see evalHandling
			// still set while the value is already new.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM31_LO_LO_PRI_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM31_LO_LO_PRI_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// The mode test masks only bit 7 (value 128). A mode of 128 or 255 counts as set,
			// while 127 counts as clear because 127 & 128 = 0.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clearing is unconditional once the condition has been computed without an exception.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers are told after both state changes, in the same order every method here
			// follows.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM32_LO_LO_LIM_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM32_LO_LO_LIM_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// The casts fix the expected stored types: dataset state and write lock must be
			// CAttrValueEnum1, and the mode must be CAttrValueBitEnum1. Any other type raises
			// InvalidCastException before the handling is touched.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Only the evalHandling flag is named here; this method itself touches no other
			// attribute flag.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// The method returns nothing, so observers and later reads of the attribute are the
			// only way the result is seen.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM37_FSAFE_TYPE_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM37_FSAFE_TYPE_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// This uses the same rule as the limit attributes above. Dataset state 0 forces
			// Inactive; otherwise the handling is Inactive only when the write lock is exactly 1
			// and the mode has bit 128 set.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// The value is written first and the flag cleared second. Reversing them would briefly
			// pair a cleared flag with the old handling value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers are notified only after the flag is down, so the flag they see is already
			// cleared.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM38_FSAFE_VAL_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM38_FSAFE_VAL_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 2, WRITE_LOCK 0 and mode 128 give false || (false && true),
			// which is false, so the handling is Active.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clears the evaluation flag for this attribute slot after either branch has written
			// its value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Notifies observers of this attribute slot once the value and flag are final.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// The condition is computed for the idx passed in. The online and offline slots of
			// this attribute can therefore end up with different handling when their parameter
			// copies differ.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Same attr and idx as the value write, so the cleared flag belongs to the slot just
			// computed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Final step, after the value and the flag are both settled.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D2_VALUE_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// Both branches fetch the attribute value again through AttributeGetValue and assign
			// only its value field; the fetched object itself is not replaced.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Runs on both paths, since it follows the whole if/else.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers see the updated handling, not the value from before this call.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM40_HI_OUT_D1_STATUS_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// Short-circuit order matters for failures. When DATASETSTATE is 0, neither the
			// write-lock nor the mode parameter is fetched, so a failing cast on either cannot
			// occur on that path.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Reached only if all casts in the condition succeeded.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Notification comes after the flag clear, as in every method of this class shown
			// here.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM40_HI_OUT_D2_VALUE_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// The mode bit alone never yields Inactive. With WRITE_LOCK 0 and mode 200 (200 & 128
			// = 128), the handling is still Active when the dataset state is nonzero.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clears evalHandling for this slot whichever handling was written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers learn of the result only through this call, because the method returns
			// nothing.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM41_LO_OUT_D1_STATUS_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// The dataset state is compared only with 0, so any nonzero value, such as 1 or 5,
			// moves evaluation on to the write-lock test.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// The flag clear is tied to this attr and idx only.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Last action of the method, after the handling is final.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM41_LO_OUT_D2_VALUE_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 0 give 0 & 128 = 0, so the
			// conjunction fails and the handling is Active.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clears the flag after the value write, on either branch.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers are informed with the value already updated.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// Like all block-4 attributes before it, this one takes its mode from analog input
			// block 4's MODE_BLK2_ACTUAL, together with the shared resource-block write lock.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Runs regardless of which handling was chosen above.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Notification follows the flag change, keeping the write, clear, notify order.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D2_VALUE_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// The result is binary: only eHandling.Inactive or eHandling.Active is ever written
			// here, never any other handling value.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clears evalHandling for this attr and idx once one of the two values is stored.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers are informed even if the stored handling is unchanged.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM43_ALM_OUT_D_MODE_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM43_ALM_OUT_D_MODE_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// With dataset state 0 the whole condition is true at its first operand. The handling
			// is then Inactive even if the write lock is 0 and the mode is 0.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Skipped only if an exception escapes the condition or the value access above.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers run after the flag is cleared, so they do not see it still pending.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// Grouping the expression as (A || B) && C would change results. With dataset state 0
			// and mode 0 that form gives Active, whereas this code gives Inactive.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Same clearing step as the other methods, applied to this slot.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Notifies observers once the handling for this idx is final.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D2_VALUE_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// The mode is read as CAttrValueBitEnum1 and tested with a bitwise AND, so its other
			// bits are ignored; 192 and 128 give the same result.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clears the flag after either branch stores its value.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers see the value just written.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_4_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_4_CHAR0___ai_character1_BLOCK_TAG_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_4_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// The block-4 BLOCK_TAG attribute uses exactly the same three parameters and rule as
			// the numbered block-4 parameters above.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clears evalHandling for this tag attribute's slot.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Notifies observers after the value and the flag are both set.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_5_PARAM2_TAG_DESC_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_5_PARAM2_TAG_DESC_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// Unlike every method above, this one reads analog input block 5's MODE_BLK2_ACTUAL.
			// The dataset state and write lock are the same shared parameters, so a change in
			// block 4's mode does not affect this result.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clears the flag on both paths, as for the block-4 attributes.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Observers are informed after the block-5 handling is stored.
			me.AttributeInformObservers(attr, idx);

		}


		/// <summary>
		/// Method StartCompute_attrIdx___analog_input_block_5_PARAM3_STRATEGY_cil_handling_attr()
		/// handles attribute attrIdx___analog_input_block_5_PARAM3_STRATEGY_cil_handling and is called from target background
		/// </summary>

		private static void StartCompute_attrIdx___analog_input_block_5_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, 
			eAttributeIdx attr, 
			eOnOfflineIdx idx)
		{
			// This follows the same block-5 rule as TAG_DESC. With DATASETSTATE 1, WRITE_LOCK 1
			// and a block-5 mode of 130 (130 & 128 = 128), the handling is Inactive.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
				|| ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
					&& (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx)).value 
						& 128) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Inactive;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Active;

			// Clears evalHandling for this attr and idx after the value write.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.evalHandling);
			// Final notification, following the same write, clear, notify order as every method
			// here.
			me.AttributeInformObservers(attr, idx);

		}



    //========================================================

	}

}
