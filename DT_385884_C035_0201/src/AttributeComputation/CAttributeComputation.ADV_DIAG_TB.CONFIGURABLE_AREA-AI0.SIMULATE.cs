/*
 * Computes the handling attribute for a set of device parameters, setting it to Disabled or
 * ReadWrite from parameter values read through m_DeviceInteraction for the same online/offline
 * index idx. The methods are private static helpers that receive the owning CAttributeComputation
 * as me, so they reach instance state without being instance members. Most share one rule: the
 * attribute is disabled when the dataset state equals 0, or when the write lock equals 1 and bit
 * value 128 is set in the actual mode of the transducer or analog input block. Three methods use
 * other inputs, and one nests the shared rule under a block-error bit. After writing the value,
 * every method clears InvalidCache and then informs observers, in that order.
 */
using DeviceDriver.Types;
using DD;
using Types;
using CDDDDMethodEntr = DDBaseImplementation.CDDDDMethodEntr;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// Cllass for the attribute computation
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region get/set methdods for the attributes
		/// <summary>
		/// Reads the dataset state, the resource block write lock and the transducer block's
		/// MODE_BLK2_ACTUAL for idx, then writes the handling into the value object that
		/// AttributeGetValue returns for attr. Because &amp;&amp; binds tighter than ||, the test
		/// is DATASETSTATE == 0 || (WRITE_LOCK == 1 &amp;&amp; (MODE &amp; 128) != 0). When
		/// DATASETSTATE is 0, short-circuiting means the other two parameters are never read.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA12_CONFIG_AREA_12_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		// Worked cases: DATASETSTATE 1, WRITE_LOCK 1, mode 136 gives 136 & 128 = 128, so Disabled;
		// the same with mode 8 gives 8 & 128 = 0, so ReadWrite; WRITE_LOCK 2 gives ReadWrite
		// whatever the mode. A parameter value of another type makes its cast throw
		// InvalidCastException, and then neither the flag update nor the notification below runs.
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		// InvalidCache is cleared only after the new handling has been written, so the attribute
		// is never marked valid while it still holds the previous value.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		// Notification comes last, so an observer that reads the attribute or its flags during the
		// callback finds the new handling with InvalidCache already cleared.
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// Same three parameters and the same rule as the area 12 method; the attribute written is
		/// whichever one attr identifies.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA13_CONFIG_AREA_13_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// Identical rule for configurable area 14; a change to the shared condition has to be
		/// repeated in every copy, since no common helper is called.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA14_CONFIG_AREA_14_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// Area 15 uses the same condition, still reading the transducer block's mode rather than
		/// the analog input block's.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA15_CONFIG_AREA_15_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// STATUS_SELECT_42 handling follows the shared rule unchanged, so it locks and unlocks
		/// together with the configurable areas above.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM47_STATUS_SELECT_42_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// STATUS_SELECT_103 uses the same test; with DATASETSTATE 0 it is Disabled even while
		/// WRITE_LOCK is not 1.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM48_STATUS_SELECT_103_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// STATUS_SELECT_901 handling; identical inputs and outcome to the other status-select
		/// methods.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM49_STATUS_SELECT_901_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// STATUS_SELECT_902 handling, again keyed on the transducer block's MODE_BLK2_ACTUAL bit
		/// value 128.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM50_STATUS_SELECT_902_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// DIAGSIM_ENABLE handling uses the shared rule; it does not depend on any simulation
		/// parameter, unlike the analog input simulation methods further down.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM51_DIAGSIM_ENABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// DIAGSIM_NUMBER handling, computed the same way as DIAGSIM_ENABLE, so the two always come
		/// out equal for the same idx.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM52_DIAGSIM_NUMBER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// BLOCK_TAG handling is the last one in this file that reads the transducer block's mode.
		/// </summary>
		private static void StartCompute_attrIdx_adv_diag_transducer_0_CHAR0_adv_diag1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// The mode source switches to analog_input_block_0's MODE_BLK2_ACTUAL; the dataset-state
		/// and write-lock parameters are the same ones the transducer methods read.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		// Worked case: DATASETSTATE 0 gives Disabled at once; DATASETSTATE 1 with WRITE_LOCK 1 and
		// an analog input mode of 128 gives Disabled; the same with WRITE_LOCK 0 gives ReadWrite.
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// STRATEGY handling follows the analog input variant of the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// ALERT_KEY handling; same inputs and outcome as TAG_DESC and STRATEGY.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// Target-mode handling reads only WRITE_LOCK: a value of 1 gives Disabled and any other
		/// value, including 0, gives ReadWrite.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		// Unlike the neighbouring mode methods, neither dataset state nor block mode is consulted
		// here, so a DATASETSTATE of 0 leaves this attribute ReadWrite.
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// PERMITTED mode handling goes back to the full shared rule, so it can be Disabled while
		/// TARGET stays ReadWrite, for example with DATASETSTATE 0 and WRITE_LOCK 0.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// NORMAL mode handling matches PERMITTED: same three parameters, same condition.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// OUT2_VALUE handling uses the analog input variant of the shared rule.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM8_OUT2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// SIMULATE_STATUS handling depends only on SIMULATE5_ENABLE_DISABLE: a value of 2 gives
		/// Disabled, while 1 or any other value gives ReadWrite. Write lock and dataset state are
		/// not read.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		// Worked case: ENABLE_DISABLE 2 gives Disabled; ENABLE_DISABLE 0 gives ReadWrite.
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE, idx))).value == 2)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// SIMULATE_VALUE handling reads the same parameter with the same comparison as
		/// SIMULATE_STATUS, so the two always agree for a given idx.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE, idx))).value == 2)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		return;}
		/// <summary>
		/// ENABLE_DISABLE handling is gated on bit value 8 of the resource block's BLOCK_ERR, read
		/// as CAttrValueBitEnum2, unlike the mode parameters, which are read as CAttrValueBitEnum1.
		/// Only when that bit is set does the shared analog input rule decide.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
		// Each else binds to the nearest unmatched if, so the first else belongs to the inner test
		// and the second to this one. Worked cases: BLOCK_ERR 12 gives 12 & 8 = 8, so the inner
		// rule runs; BLOCK_ERR 4 gives 4 & 8 = 0, so the result is ReadWrite even with
		// DATASETSTATE 0.
		if ( (((CAttrValueBitEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx))).value & 8) != 0)
		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0)
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.ReadWrite;
		// Reached on both branches of the nested test, so the flag is cleared and observers are
		// informed whichever outcome was chosen.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.InvalidCache);
		me.AttributeInformObservers(attr, idx);
		// The return is the method's last statement and changes nothing; a void method would end
		// here anyway.
		return;}
		#endregion
    }//endclass
    
}//endnamespace
