/*
 * Sets the handling attribute of each analog input block 4 attribute listed here to On_Request or
 * freely. The choice depends on device parameter values read through m_DeviceInteraction under the
 * same index idx. Every method takes the same path: read the condition parameters, write the
 * result into the CAttrValueHandling object that AttributeGetValue returns, clear
 * FLAG_LOST_UPDATE_EVENT, then call AttributeInformObservers. Twenty methods share one condition:
 * DATASETSTATE equal to 0, or WRITE_LOCK equal to 1 while bit 128 of MODE_BLK2_ACTUAL is set. The
 * BLOCK_ALM1_UNACKNOWLEDGED method drops the mode test. Observers are informed last, so they see
 * the value and flags already updated.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation.PostEventAction;
namespace DeviceDriver.AttributeComputation {
public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
{
 #region StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE1_EU_100_cil_handling_attr
/// <summary>
/// Computes the handling for the XD_SCALE EU_100 attribute at index idx and writes it into the
/// attribute's CAttrValueHandling object. Nothing is returned, so callers see the result only
/// through the attribute store and the observer call at the end.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE1_EU_100_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// The test short-circuits: when DATASETSTATE is 0, neither WRITE_LOCK nor MODE_BLK2_ACTUAL is
// read, and when WRITE_LOCK is not 1 the mode is not read. Example: DATASETSTATE 1, WRITE_LOCK 1
// and mode 136 give 136 & 128 = 128, which is nonzero, so the result is On_Request. With mode 8, 8
// & 128 = 0 and the result is freely. Each direct cast throws InvalidCastException if the returned
// value is of another type.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
// The flag is cleared after the new handling is written, so the attribute carries no
// FLAG_LOST_UPDATE_EVENT once this computation has run, whatever its earlier state.
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
// Runs last, so observers read the handling and flags as updated by the steps above. Calling it
// earlier would let them see the previous handling.
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE2_EU_0_cil_handling_attr
/// <summary>
/// Same rule as the EU_100 method, applied to the XD_SCALE EU_0 attribute. The attr argument picks
/// which attribute object is updated; the method body does not name its target.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE2_EU_0_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: DATASETSTATE 0 yields On_Request whatever WRITE_LOCK and the mode hold, because the
// left operand of || already decides the result.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr
/// <summary>
/// Only the handling of the units attribute changes here. The units value itself is neither read
/// nor written.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: DATASETSTATE 1 and WRITE_LOCK 2 give freely with any mode value, since the && fails on
// its first operand.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr
/// <summary>
/// The decision uses only the three device parameters, not the current handling. Repeated calls
/// with unchanged parameters therefore write the same result and still clear the flag and notify
/// each time.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: with DATASETSTATE 1 and WRITE_LOCK 1, mode 255 gives 255 & 128 = 128, so On_Request.
// Mode 127 gives 127 & 128 = 0, so freely.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr
/// <summary>
/// The OUT_SCALE attributes are gated by the same resource block WRITE_LOCK and block 4 mode
/// parameter as the XD_SCALE ones, so both groups change handling together.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Only the bit with value 128 is tested. Other bits set in MODE_BLK2_ACTUAL do not change the
// outcome.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
// The flag is removed with the same attr and idx that received the value, so flags of other
// attributes or indices are left untouched.
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr
/// <summary>
/// Every read and write uses the caller's idx, so the result for one index never draws on parameter
/// values held under another.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: DATASETSTATE 3, WRITE_LOCK 1 and mode 128 give 128 & 128 = 128, so On_Request.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr
/// <summary>
/// Handling for the OUT_SCALE units attribute. It follows the same three-parameter rule and does
/// not read the units value.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// WRITE_LOCK is compared for equality with 1. Any other value, such as 0 or 2, leaves the
// DATASETSTATE test as the only way to reach On_Request.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr
/// <summary>
/// Handling for the OUT_SCALE DECIMAL attribute, computed the same way as its XD_SCALE counterpart.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// DATASETSTATE must be exactly 0 to force On_Request on its own. A value of 1, or any other
// nonzero value, passes the decision to the WRITE_LOCK and mode test.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr
/// <summary>
/// Sets only the GRANT handling. The DENY attribute is handled by its own method with the same
/// rule, so both end up with the same handling when the parameters do not change between the two
/// calls.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// The parameter values are fetched from m_DeviceInteraction on each call, and this method keeps no
// copy of them between calls.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM12_GRANT_DENY2_DENY_cil_handling_attr
/// <summary>
/// Handling for the DENY attribute, decided exactly as for GRANT above.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM12_GRANT_DENY2_DENY_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// DATASETSTATE and WRITE_LOCK are cast to CAttrValueEnum1 and compared whole. The mode is cast to
// CAttrValueBitEnum1 so that its value can be masked with 128.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM13_IO_OPTS_cil_handling_attr
/// <summary>
/// Writes only On_Request or freely. No other eHandling value is set by this method.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM13_IO_OPTS_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: DATASETSTATE 2, WRITE_LOCK 0 and mode 128 give freely, because the mode bit counts only
// when WRITE_LOCK is 1.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM14_STATUS_OPTS_cil_handling_attr
/// <summary>
/// Handling for STATUS_OPTS, using the same decision and the same flag and notification steps as
/// IO_OPTS.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM14_STATUS_OPTS_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: DATASETSTATE 0, WRITE_LOCK 0 and mode 0 give On_Request on the first test alone.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM15_CHANNEL_cil_handling_attr
/// <summary>
/// Handling for CHANNEL. The channel value itself plays no part in the decision.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM15_CHANNEL_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
// Clearing happens whichever branch ran, so both On_Request and freely leave the flag removed.
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM16_L_TYPE_cil_handling_attr
/// <summary>
/// Handling for L_TYPE, decided from the same three device parameters as the other attributes of
/// this block.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM16_L_TYPE_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 0 give 0 & 128 = 0, so freely.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM17_LOW_CUT_cil_handling_attr
/// <summary>
/// Handling for LOW_CUT. The cutoff value is not read; only the shared parameters decide.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM17_LOW_CUT_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM18_PV_FTIME_cil_handling_attr
/// <summary>
/// Handling for PV_FTIME, computed with the shared rule for index idx.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM18_PV_FTIME_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr
/// <summary>
/// Unlike the other methods here, this one never reads MODE_BLK2_ACTUAL. DATASETSTATE 0 or
/// WRITE_LOCK 1 alone gives On_Request.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 8 give On_Request here, while the same values
// give freely in the other methods because 8 & 128 = 0.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM25_HI_HI_PRI_cil_handling_attr
/// <summary>
/// Returns to the full rule with the mode test, as in the scale and option methods above.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM25_HI_HI_PRI_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 192 give 192 & 128 = 128, so On_Request.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM26_HI_HI_LIM_cil_handling_attr
/// <summary>
/// Handling for HI_HI_LIM. The limit value itself is not read by the decision.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM26_HI_HI_LIM_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM27_HI_PRI_cil_handling_attr
/// <summary>
/// Handling for HI_PRI, computed like HI_HI_PRI, so both priorities share one handling for
/// unchanged parameters.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM27_HI_PRI_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
me.AttributeInformObservers(attr,idx);
}
#endregion
#region StartCompute_attrIdx___analog_input_block_4_PARAM28_HI_LIM_cil_handling_attr
/// <summary>
/// Handling for HI_LIM, computed with the shared three-parameter rule for index idx.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_4_PARAM28_HI_LIM_cil_handling_attr( CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx idx)
{
// Example: DATASETSTATE 5 and WRITE_LOCK 1 with mode 64 give 64 & 128 = 0, so freely.
if (( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value ==0) || ( ( ( ( CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value ==1) && ( ( ( ( CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL,idx)).value &128) !=0)))
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.On_Request);
else
      ( ( CAttrValueHandling) me.AttributeGetValue(attr,idx)).value=( global::Types.eHandling.freely);
me.AttributeDelFlags(attr,idx,global::Types.tAttributeFlags.FLAG_LOST_UPDATE_EVENT);
// Notification follows the write and the flag removal, so observers of HI_LIM see the finished
// state.
me.AttributeInformObservers(attr,idx);
}
#endregion
}
}
