/*
 * Decides, for the attribute passed in, whether its handling is OUT_OF_SERVICE or VALID, using
 * three device parameters read for one online/offline index. Every method here runs the same test,
 * and only the method name differs between them. The dataset-state parameter is read first, and a
 * zero there settles the result without further reads. Otherwise the write-lock value and bit 7 of
 * the mode value must both be set for OUT_OF_SERVICE. Each method then writes the result into the
 * attribute value object, drops the content-changed flag and notifies observers, in that order.
 * The instance passed as me is the only shared state.
 */
using System.Security.Cryptography;
using Types;
using DeviceDriver.Types;
using DeviceDriver.MetaData;
using DeviceDriver.Attributes;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	// Doc's are in interface 'IAttributeComputation' and 'IAttributeComputationDirect_ForDDMethods'
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM16_L_TYPE_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The operands are read left to right and stop early. If the dataset state is 0, the
			// write-lock and mode parameters are not read at all. If the write lock is not 1, the
			// mode parameter is not read.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// This runs after either branch, so the content-changed flag is dropped whether the
			// handling became OUT_OF_SERVICE or VALID.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Observers are informed last, so by then the handling value is already written and
			// the flag is already removed.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM17_LOW_CUT_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: the dataset state reads 0, so the || is already true. The handling becomes
			// OUT_OF_SERVICE whatever the write lock and the mode hold.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Uses the same attr and idx as the write above, so the flag change lands on the value
			// just computed.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// This is called on every run, even when the handling written equals the one it
			// replaced, because nothing compares against the previous value.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM18_PV_FTIME_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: the state is 1, the write lock is 1 and the mode is 0x80. Then 0x80 & 0x80
			// = 0x80, which is not 0, so the right operand holds and the handling becomes
			// OUT_OF_SERVICE.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// This is reached on both branches of the if, so every computation ends with the
			// content-changed flag removed for this attribute and index.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Only the attribute and index just computed are reported here; no other attribute is
			// touched.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM25_HI_HI_PRI_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: the state is 1, the write lock is 1 and the mode is 0x7F. Then 0x7F & 0x80
			// = 0, so the right operand fails and the handling becomes VALID.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// The flag is removed only after the new handling value is in place, never before it.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Notification comes after the flag removal, so an observer that checks the flag sees
			// it already removed.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM26_HI_HI_LIM_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: the state is 2 and the write lock is 0. The && fails on its first operand,
			// so the mode parameter is never fetched and the handling is VALID.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Runs for the same index that the three parameters were read with, keeping online and
			// offline data apart.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Informs observers of this attr and idx pair once per computation.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM27_HI_PRI_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The write lock must equal exactly 1. A value such as 2 counts as not locked, which
			// gives VALID unless the dataset state is 0.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// The flag is dropped the same way on both branches, so it does not signal which
			// handling was chosen.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// This is the final step. After it returns, the method does nothing further with the
			// attribute.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM28_HI_LIM_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Each returned parameter object is cast explicitly. If DevParameterGetValue hands
			// back an object of another type, the cast throws InvalidCastException and no handling
			// is written.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// If the cast in the if threw, this line is never reached and the flag stays as it
			// was.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Likewise, an exception in the condition means observers are not informed for this
			// run.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM29_LO_PRI_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// If a parameter read yields null, reading .value on it throws NullReferenceException
			// before any handling value is assigned.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Clears the content-changed flag for exactly the attr argument, whatever parameter
			// the method name mentions.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Observers are told about the attr argument. The method name plays no part in which
			// attribute is reported.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM30_LO_LIM_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Only two results are possible. Nothing here assigns any eHandling value other than
			// OUT_OF_SERVICE or VALID.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Same ordering as every method here: write the value, remove the flag, then inform.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// The notification goes out unconditionally, without checking whether any observer is
			// registered.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM31_LO_LO_PRI_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The mask 0x80 tests bit 7 alone. A mode of 0xFF passes because bit 7 is set, while
			// 0x40 fails because other bits are ignored.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// The flag removal depends only on attr and idx, not on the parameter values read
			// above.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Tells observers about the result for this index only. The other online/offline index
			// keeps whatever it held.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM32_LO_LO_LIM_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: the mode is 0x100. Then 0x100 & 0x80 = 0, because a bit above bit 7 does
			// not count, so the mode part is false.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Removing the flag here happens even when the computed handling did not change.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Observers run after all reads and writes of this method are done.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM37_FSAFE_TYPE_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The && sits inside its own parentheses, so it forms the single right operand of the
			// ||. The write lock and mode only matter when the dataset state is nonzero.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Passes the content-changed flag alone to AttributeDelFlags.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Informs observers with the same attr and idx that were used for the write.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM38_FSAFE_VAL_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: the state is 0, the write lock is 0 and the mode is 0. The first operand
			// alone yields OUT_OF_SERVICE, so a zero state overrides the other two.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// This is executed once per call, after the single assignment made by the if or the
			// else.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Observers learn of the handling produced by this call and of no earlier one.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Any nonzero dataset state, for example 5, passes the first test the same way as 1
			// does, and the result then depends on the write lock and mode.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Same flag, same attribute, same index as the assignment just before.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Called even if the handling was already OUT_OF_SERVICE or VALID before this run.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Every parameter read and the attribute write use the same idx, so one computation
			// never mixes online and offline values.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Clears the flag for the index given, leaving the other online/offline index as it
			// was.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// The last call of the method. Nothing afterwards reads the handling value back.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The parameters are fetched fresh on each call, because nothing in this method stores
			// the values between calls.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Follows the value write in both outcomes, never only one of them.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Notifies observers of this attribute once, after the flag change.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: the state is 3, the write lock is 1 and the mode is 0xC0. Then 0xC0 & 0x80
			// = 0x80, so the handling becomes OUT_OF_SERVICE.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// The flag is removed for attr and idx once the result is settled.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Observers receive the result only after both state changes are made.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The result is written through a CAttrValueHandling cast of whatever
			// AttributeGetValue returns for attr and idx. A different stored type throws
			// InvalidCastException.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Runs whatever the three parameter values were, provided the condition evaluated
			// without throwing.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Observers of attr under idx are informed after every successful evaluation.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The write goes into the object returned by AttributeGetValue. No new value object is
			// created here.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Flag removal comes between the write and the notification, as in every method here.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Final notification for this attribute and index.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: the state is 1, the write lock is 1 and the mode is 0x00. The bit test
			// fails, so the handling is VALID even with the write lock on.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Drops the content-changed flag once the handling is written.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Observers are informed about attr at idx after the flag is removed.
			me.AttributeInformObservers(attr, idx);
		}

		// FORMULA:        ENUM_STATUS_BLK == 0 || (RB_WRITELOCK == 1 && BITSTRING_MODE_BLK2_ACTUAL & 0x80)
		//                 ? HANDLING:OUT_OF_SERVICE : HANDLING:VALID
		private static void StartCompute_attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr
							  (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: the state is 4, the write lock is 1 and the mode is 0x40. Then 0x40 & 0x80
			// = 0, so the handling stays VALID because only bit 7 counts.
			if( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,
																             idx)).value == 0
				||
				(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,
																             idx)).value == 1
					&&
				((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL,
																					 idx)).value
					 & 0x80) != 0) )	
			  )  ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.OUT_OF_SERVICE;
			else ((CAttrValueHandling)me.AttributeGetValue(attr,
													   idx)).value = eHandling.VALID;

			// Same flag removal for attr and idx as in every method above.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.tAttributeFlags___ATTRIBUTE_HAS_CONTENT_CHANGED);
			// Closes the computation by informing observers of the new handling value.
			me.AttributeInformObservers(attr, idx);
		}
	} // end class: CAttributeComputation
} // end namespace: DeviceDriver.AttributeComputation
