/*
 * Sets the handling state of one attribute at a time, for a series of display transducer
 * parameters, from three device parameters. Every method here has the same body. It reads the
 * dataset state, the resource block write lock and the display transducer's actual mode through
 * me.m_DeviceInteraction, picks DOWN__FIXED_MAN or HD_AUTO, writes that into the attribute's
 * handling value, clears FLAG_HANDLING__FIXED_MAN and then notifies observers. The methods are
 * static and take the CAttributeComputation instance as me, so all the state they touch belongs to
 * that instance and its device interaction. No helper is shared, so a change to the rule has to be
 * repeated in every method.
 */
using DeviceDriver.CU;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region computations
    
/// <summary>
/// Computes the handling for attr at idx. Nothing is returned: the result is left in the
/// attribute's value object and then announced to observers.
/// </summary>
private static void StartCompute_attrIdx_display_transducer_0_PARAM20_DISP_VALUE_2_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The attribute is locked down when the dataset state reads 0, or when the write lock reads 1
	// and bit 7 (mask 128) of the actual mode is set; otherwise it is automatic. The || and &&
	// short-circuit, so a dataset state of 0 skips both other reads, and a lock other than 1 skips
	// the mode read. Example: state 2, lock 1 and mode 136 give 136 & 128 = 128, so the result is
	// DOWN__FIXED_MAN.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// The flag is removed in both branches and after the value is written, so a FIXED_MAN flag
	// left from earlier never survives a recompute of this attribute.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Notification comes last, so observers see the new handling and the cleared flag together
	// rather than a half-updated attribute.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM20_DISP_VALUE_2_TEXT_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM21_DISP_VALUE_2_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Example: dataset state nonzero, lock 1 and actual mode 8 give 8 & 128 = 0, so HD_AUTO. The
	// lock alone never forces DOWN__FIXED_MAN.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// The flag is cleared whichever branch ran, so a DOWN__FIXED_MAN result is carried only by the
	// handling value, never by this flag.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Observers are told even when the computed handling equals the previous one, because no
	// comparison of old and new value is made.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM21_DISP_VALUE_2_FORMAT_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM22_DISP_VALUE_2_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The lock is compared with exactly 1. Any other lock value, such as 0 or 2, leaves the
	// decision to the dataset state alone.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// AttributeDelFlags gets the same attr and idx as the value write, so both changes apply to
	// the same entry.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM22_DISP_VALUE_2_BGMAX_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM23_DISP_VALUE_2_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Only bit 7 of the actual mode counts. Mode values 128, 129 or 255 all count as set, and 0
	// through 127 count as clear.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Observers are informed after every call, whichever branch was taken.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM23_DISP_VALUE_2_BGMIN_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM25_DISP_SOURCE_3_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// A dataset state of 0 decides DOWN__FIXED_MAN on its own. The lock and mode reads to the
	// right of || do not run in that case.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// Swapping this call with the value write would make no difference to the result, because
	// neither depends on the other. Notification, however, has to stay after both.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM25_DISP_SOURCE_3_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM26_DISP_VALUE_3_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Every parameter read passes the same idx as the attribute write, so the handling at one idx
	// depends only on parameter values read at that idx.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// Clearing the flag here means any later code that sets FIXED_MAN on this attribute has to do
	// so after this computation runs, or it will be erased.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM26_DISP_VALUE_3_TEXT_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM27_DISP_VALUE_3_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The dataset state and the lock are cast to CAttrValueEnum1 and compared by equality. The
	// mode is cast to CAttrValueBitEnum1 and masked, since only one of its bits is tested.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Notification passes the same attr and idx that were just written and cleared.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM27_DISP_VALUE_3_FORMAT_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM28_DISP_VALUE_3_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// If a read returns an object of another class, the cast throws before any write, so neither
	// the handling nor the flag changes and observers are not told.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// The flag is removed even when HD_AUTO was chosen, so automatic handling never leaves
	// FLAG_HANDLING__FIXED_MAN set.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM28_DISP_VALUE_3_BGMAX_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM29_DISP_VALUE_3_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Example: dataset state 0, lock 1 and mode 0 still give DOWN__FIXED_MAN, because the first
	// operand of || is already true.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// The handling value has already been written before observers are informed, so they cannot
	// read the previous handling here.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM29_DISP_VALUE_3_BGMIN_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM31_DISP_SOURCE_4_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Precedence: the && pair is grouped in parentheses and joined to the dataset test by ||.
	// Removing those parentheses would change which combinations lock the attribute.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// Only FLAG_HANDLING__FIXED_MAN is named here, so any other flags on the attribute are passed
	// over by this call.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM31_DISP_SOURCE_4_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM32_DISP_VALUE_4_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Example: dataset state nonzero, lock 0 and mode 255 give HD_AUTO. The mode is never read,
	// because the lock test fails first.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// This follows the same write, clear and notify sequence as the other handling computations,
	// so a change to that order has to be made in all of them.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM32_DISP_VALUE_4_TEXT_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM33_DISP_VALUE_4_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The handling value is written through AttributeGetValue cast to CAttrValueHandling. If that
	// entry held another class, the cast would throw before the flag or observers are touched.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// This is the only notification per call: one value write, one flag removal and one notify.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM33_DISP_VALUE_4_FORMAT_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM34_DISP_VALUE_4_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Both possible results come from the same pair of constants. No intermediate handling value
	// is ever assigned.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// The value is written first and the flag cleared second, in both branches of the condition.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM34_DISP_VALUE_4_BGMAX_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM35_DISP_VALUE_4_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The mask is tested against nonzero rather than compared with 128, so the same test would
	// hold if other mode bits were also set.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Observers run after the flag removal, so any observer that reads flags sees FIXED_MAN
	// already cleared.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM35_DISP_VALUE_4_BGMIN_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM37_DISP_SOURCE_5_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Example: dataset state nonzero, lock 1 and mode 192 give 192 & 128 = 128, so
	// DOWN__FIXED_MAN, even though bit 6 is also set.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// Removing FIXED_MAN after writing DOWN__FIXED_MAN is intended: the lock is expressed by the
	// value, and the flag is reset on every run.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM37_DISP_SOURCE_5_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM38_DISP_VALUE_5_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The rule is evaluated again on every call, and nothing from a previous result is reused. A
	// changed lock or mode is picked up the next time this runs.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Observers are informed once per computation, even when several of these display attributes
	// are recomputed one after another.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM38_DISP_VALUE_5_TEXT_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM39_DISP_VALUE_5_FORMAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The three reads are independent of attr, so every attribute in this series gets the same
	// handling at a given idx.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Notification happens unconditionally, so a handler that triggers recomputation of this same
	// attribute would run this body again.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM39_DISP_VALUE_5_FORMAT_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM40_DISP_VALUE_5_BGMAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// With dataset state nonzero, only the combination of lock 1 and bit 7 of the mode set yields
	// DOWN__FIXED_MAN. The other three combinations yield HD_AUTO.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Observers receive no return value or result code. Any status has to be read back from the
	// attribute's handling value.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM40_DISP_VALUE_5_BGMAX_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM41_DISP_VALUE_5_BGMIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The mode is read as CAttrValueBitEnum1 rather than CAttrValueEnum1, and only its bit 7 feeds
	// the decision.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Observers are informed after the handling value is written and the flag removed.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM41_DISP_VALUE_5_BGMIN_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM43_DISP_SOURCE_6_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Example: dataset state nonzero, lock 1 and mode 127 give 127 & 128 = 0, so HD_AUTO. The
	// boundary is 128, the lowest mode value with bit 7 set.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	// The flag is cleared here in exactly the same way as for the value, format and limit
	// attributes handled in this series.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM43_DISP_SOURCE_6_cil_handling_attr */


private static void StartCompute_attrIdx_display_transducer_0_PARAM44_DISP_VALUE_6_TEXT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Same rule as the other methods: DOWN__FIXED_MAN when the dataset state is 0, or when the
	// lock is 1 and bit 7 of the actual mode is set; otherwise HD_AUTO.
	if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,  idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,  idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL,  idx)).value & 128) != 0))
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.DOWN__FIXED_MAN;
	else
		((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HD_AUTO;
	me.AttributeDelFlags(attr, idx, tAttributeFlags.FLAG_HANDLING__FIXED_MAN);
	// Informing observers is the last step, after the handling value is written and the flag
	// cleared.
	me.AttributeInformObservers(attr, idx);
}
/* END: attrIdx_display_transducer_0_PARAM44_DISP_VALUE_6_TEXT_cil_handling_attr */





    #endregion
    }
}
