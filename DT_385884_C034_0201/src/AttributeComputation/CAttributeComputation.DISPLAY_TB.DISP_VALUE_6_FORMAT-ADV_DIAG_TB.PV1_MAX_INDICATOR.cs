/*
 * Computes the handling attribute (_DISABLED or _READ_WRITE) for a set of display-transducer and
 * advanced-diagnostics-transducer parameters, with one static method per parameter. Each method
 * reads device parameters through me.m_DeviceInteraction for the online/offline index it was
 * given. It picks a handling value, writes it into the object that AttributeGetValue returns,
 * clears attribute flag 4 and then calls AttributeInformObservers. All methods except the
 * MODE_BLK1_TARGET one use one rule: disabled when DATASETSTATE is 0, or when WRITE_LOCK is 1 and
 * bit 128 of the owning block's MODE_BLK2_ACTUAL is set.
 */
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using CWD_HARTServer;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
	{
		//------------------------------ attribute computations --------------------------------
		private static void StartCompute_attrIdx_display_transducer_0_PARAM45_DISP_VALUE_6_FORMAT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The && pair sits inside its own parentheses, so the test is DATASETSTATE == 0 OR
			// (WRITE_LOCK == 1 AND mode bit 128 set). Example: DATASETSTATE 1, WRITE_LOCK 1 and
			// MODE_BLK2_ACTUAL 0x88 give 0x88 & 0x80 = 0x80, which is not 0, so the result is
			// _DISABLED. With a mode of 0x08 the mask is 0 and the parameter stays _READ_WRITE.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Runs after either branch, so flag 4 is removed whatever handling was chosen. It also
			// runs before observers are notified.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Observers are called last, once the value and flags are settled. Anything they read
			// back for this attr and idx therefore already reflects this computation.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// Same rule and the same three inputs as the DISP_VALUE_6_FORMAT method above. The mode
		/// bit still comes from the display transducer's MODE_BLK2_ACTUAL.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM46_DISP_VALUE_6_BGMAX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// || short-circuits. A DATASETSTATE of 0 yields _DISABLED without fetching WRITE_LOCK
			// or the mode, and a WRITE_LOCK other than 1 skips the mode fetch.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Clearing flag 4 does not depend on the branch taken above.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Notification happens even when the handling value is the same as before, because
			// nothing here compares old and new values.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// The BGMIN entry duplicates the BGMAX logic exactly. A change to the rule has to be made
		/// in every copy in this file.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_PARAM47_DISP_VALUE_6_BGMIN_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Each cast must match the runtime type that DevParameterGetValue returns. A mismatch
			// throws InvalidCastException, and a null result throws NullReferenceException on
			// .value. Either way this happens before any assignment, so the attribute is left
			// untouched and observers are not called.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Same flag value 4 as every other method in this file.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// The idx passed in is forwarded unchanged, so only observers of this online or
			// offline copy are told.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// The display transducer's BLOCK_TAG gets the same handling as the DISP_VALUE_6
		/// parameters, keyed on the display block's mode.
		/// </summary>
		private static void StartCompute_attrIdx_display_transducer_0_CHAR0_disp_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: WRITE_LOCK 2 with mode 0xFF still gives _READ_WRITE, because the mode bit
			// only matters when WRITE_LOCK is exactly 1.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Flag removal follows the handling write in every method here; keep that order if
			// steps are added.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Called with the same attr and idx that were just written.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// From here on the methods serve the advanced-diagnostics transducer. The mode test reads
		/// that block's own MODE_BLK2_ACTUAL instead of the display block's.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The only difference from the display methods is the mode parameter index.
			// DATASETSTATE and WRITE_LOCK are the same shared parameters.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// The flag is cleared on both the disabled and the read/write path.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Observers of TAG_DESC are informed after the flag change.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// STRATEGY follows the full three-input rule against the advanced-diagnostics mode.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 0 gives _DISABLED even when WRITE_LOCK is 0 and the mode bit
			// is clear, since the first operand alone decides.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Same post-processing as the other methods: clear flag 4, then notify.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Notification is unconditional once the condition has evaluated without throwing.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// ALERT_KEY uses the identical rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The mode value is cast to CAttrValueBitEnum1 and masked, while DATASETSTATE and
			// WRITE_LOCK are cast to CAttrValueEnum1 and compared for equality.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Flag 4 is removed for ALERT_KEY regardless of the chosen handling.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Informs observers of ALERT_KEY for this idx.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// For the mode target, only WRITE_LOCK decides, and DATASETSTATE and MODE_BLK2_ACTUAL are
		/// never read. Example: WRITE_LOCK 1 gives _DISABLED even with mode bit 128 clear, where
		/// the sibling methods would give _READ_WRITE. DATASETSTATE 0 with WRITE_LOCK 0 gives
		/// _READ_WRITE here, where the siblings give _DISABLED.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// A single equality test against 1; any other WRITE_LOCK value selects _READ_WRITE.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)		// WriteLocked
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// The flag and notify steps stay the same even though the condition is shorter.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Observers of MODE_BLK1_TARGET are informed after the flag change.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// PERMITTED goes back to the full three-input rule, unlike the TARGET element just before
		/// it.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The block's own MODE_BLK2_ACTUAL feeds the handling of its PERMITTED element, so
			// that element's handling can change when the actual mode changes.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Cleared on both paths.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Informs observers of MODE_BLK3_PERMITTED.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// NORMAL shares PERMITTED's rule, including the dependency on the block's own actual mode.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: WRITE_LOCK 1 and mode 0x10 give 0x10 & 0x80 = 0, so the result is
			// _READ_WRITE.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Same flag removal.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Notify after the value and flags are updated.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// CORROSION_DETECTION is disabled under the same conditions as the other
		/// advanced-diagnostics parameters.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM11_CORROSION_DETECTION_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Reads up to three device parameters, stopping early per the short-circuit order.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Flag 4 is cleared after the handling write.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Informs observers of CORROSION_DETECTION.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// SENSOR_DRIFT_MONITORING uses the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM12_SENSOR_DRIFT_MONITORING_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The condition is evaluated fresh on every call, because no result is cached between
			// calls.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Flag cleared on both branches.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Observers informed last.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// SENSOR_DRIFT_MODE uses the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM13_SENSOR_DRIFT_MODE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 1 and WRITE_LOCK 0 give _READ_WRITE without reading the mode
			// at all.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Same flag step as the drift-monitoring method.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Notification for SENSOR_DRIFT_MODE.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// SENSOR_DRIFT_ALERT_VALUE uses the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM14_SENSOR_DRIFT_ALERT_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The mask 128 is tested with != 0, so any mode value with that bit set qualifies,
			// whatever other bits it carries.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Flag 4 cleared.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Observers informed.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// SYSTEM_ALARM_DELAY uses the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM15_SYSTEM_ALARM_DELAY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Identical condition to the other advanced-diagnostics methods.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Flag cleared regardless of outcome.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Notify for SYSTEM_ALARM_DELAY.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// AMBIENT_ALARM uses the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM16_AMBIENT_ALARM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Reads parameters only for the given idx; the other online/offline copy is not
			// consulted.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Flag 4 removed.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Observers of AMBIENT_ALARM informed.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// The LAST_STATUS group (NUMBER, DESC, CATEGORY, CHANNEL) each gets the same handling
		/// computation.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM22_LAST_STATUS_NUMBER_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Shared three-input condition against the advanced-diagnostics mode.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;

            // Flag cleared after the write.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Notify for LAST_STATUS_NUMBER.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// LAST_STATUS_DESC uses the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM23_LAST_STATUS_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Example: WRITE_LOCK 1 and mode 0x80 give exactly bit 128, so the result is
			// _DISABLED.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Same flag step.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Observers informed for LAST_STATUS_DESC.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// LAST_STATUS_CATEGORY uses the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM24_LAST_STATUS_CATEGORY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Same condition as the other LAST_STATUS methods.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;

            // Flag 4 removed on both paths.
            me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Notify for LAST_STATUS_CATEGORY.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// LAST_STATUS_CHANNEL uses the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM25_LAST_STATUS_CHANNEL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Same short-circuit order: dataset state, then write lock, then mode.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
			
			// Flag cleared.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Observers informed for LAST_STATUS_CHANNEL.
			me.AttributeInformObservers(attr,idx);
		}
		/// <summary>
		/// PV1_MAX_INDICATOR is the last advanced-diagnostics parameter handled here and uses the
		/// same rule.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM26_PV1_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Disabled when DATASETSTATE is 0, or when WRITE_LOCK is 1 and mode bit 128 is set;
			// otherwise read/write.
			if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx))).value == 0 			
			 || (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1	// WriteLocked
			&& (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (128)) != 0))
			((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._DISABLED;
			else	
				((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling._READ_WRITE;
		
			// Flag 4 cleared after the handling is set.
			me.AttributeDelFlags(attr, idx, (global::Types.tAttributeFlags)4);
			// Final notification for PV1_MAX_INDICATOR on this idx.
			me.AttributeInformObservers(attr,idx);
		}
	}
}
