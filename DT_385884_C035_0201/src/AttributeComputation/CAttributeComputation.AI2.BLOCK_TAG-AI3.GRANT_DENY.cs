/*
 * Works out whether each analog input block attribute is shown as READ_WRITE or READ, based on
 * current device parameter values. Each static handler receives the owning CAttributeComputation,
 * the attribute index and an online/offline index. It reads its inputs through
 * m_DeviceInteraction.DevParameterGetValue using that same index and writes the result into the
 * attribute's CAttrValueHandling value. After storing the value, every handler clears IsConsistent
 * on that attribute and then informs its observers. Three rules appear: a
 * dataset-state/write-lock/actual-mode test, a write-lock-only test for the target mode, and a
 * simulate-enable test, with the enable/disable attribute adding a BLOCK_ERR gate in front of the
 * first rule.
 */
using Types;
using DeviceDriver.Types;

using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Handler for the block tag attribute. Every parameter it reads is fetched with the
		/// caller's idx, so computing the online and the offline copy are separate calls that may
		/// give different handling for the same attr.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_2_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// && binds tighter than ||, so this reads as DATASETSTATE == 0 || (WRITE_LOCK == 1 && bit 128
	// set in MODE_BLK2_ACTUAL). A zero dataset state alone gives READ_WRITE (3); the
	// write lock only counts together with bit 128. Example: state 1, lock 1, actual 0x88 gives
	// READ_WRITE; state 1, lock 1, actual 0x08 gives READ; state 0 gives READ_WRITE whatever the
	// other two hold. Both operators short-circuit, so the lock is not read when the state is 0,
	// and the mode is not read when the lock is not 1.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Only IsConsistent is removed from attr at idx; other flags on the attribute keep their
	// state. The flag is cleared after the handling value has been stored, never before.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observers are notified last, so any observer that reads the attribute sees both the new
	// handling value and the cleared flag.
	me.AttributeInformObservers( attr, idx );
}
		
		/// <summary>
		/// Handler for the tag description. It applies the same three-parameter rule as the block
		/// tag, so the two attributes are normally writable under the same device conditions.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM2_TAG_DESC_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Trace with dataset state 2 and lock 0: the left operand is false, and the && stops at the
	// lock, so the actual mode is never fetched and the result is READ.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clearing the flag here, after the store, follows the same order as every other handler in
	// this class.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observers are informed once per call, even when the handling value is the same as before.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the strategy attribute, using the dataset-state/write-lock/actual-mode rule.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM3_STRATEGY_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Trace with dataset state 0: only the first parameter is fetched, and READ_WRITE follows
	// without reading the lock or the actual mode.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears only IsConsistent on the strategy attribute at the given idx.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Notifies observers after both the value and the flag are settled.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the alert key attribute, using the three-parameter rule.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM4_ALERT_KEY_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Bit 128 is tested with a mask, so other bits of the actual mode do not matter. For example,
	// 0x80 and 0xFF both pass, while 0x7F fails. The mask only matters when the state is nonzero
	// and the lock is 1.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Same flag step as the other handlers: the store comes first, then the flag removal.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observers run after the flag change.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Unlike the permitted and normal modes, the target mode ignores the dataset state and the
		/// actual mode, so only the write lock decides. With the lock not 1 it stays READ even
		/// while bit 128 is set or the dataset state is 0.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Only the exact value 1 gives READ_WRITE; 0 and any other value leave the target READ.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 ){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears IsConsistent for the target mode attribute after the lock-only decision.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Notifies observers of the target mode handling.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the permitted mode. Unlike the target mode handler above, it also depends on
		/// the dataset state and the actual mode.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Trace with dataset state 3, lock 1, actual mode 0x80: the left operand is false, the lock is
	// 1, and bit 128 is set, so the result is READ_WRITE. With lock 0 instead, the result is READ.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Flag removal follows the stored value.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observer notification comes last.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the normal mode. It uses the same rule as the permitted mode, so both mode
		/// fields change between READ and READ_WRITE together.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Each parameter value is cast to a concrete CAttrValue class. If DevParameterGetValue returns
	// another type, the cast throws InvalidCastException before anything is written, leaving the
	// handling value, flags and observers untouched.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears only IsConsistent on the normal mode attribute.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Informs observers of the normal mode handling.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the output value field, using the dataset-state/write-lock/actual-mode rule.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM8_OUT2_VALUE_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// The if tests three separate parameters, each fetched fresh on every call. No result is
	// cached, so repeated calls reflect the latest device values.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Flag removal happens after the value is set.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observers are informed after the flag is cleared.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the simulated status. Its handling depends only on the simulate
		/// enable/disable parameter and ignores the write lock and the dataset state.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Only the exact value 2 gives READ_WRITE (3); every other value, 0 included, leaves it READ.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2 ){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears IsConsistent after the simulate-based decision.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Notifies observers of the simulated status handling.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the simulated value. It shares the rule of the simulated status, so the two
		/// become writable together when the enable/disable parameter is 2.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Trace: an enable/disable value of 1 gives READ and 2 gives READ_WRITE. The value is compared
	// with ==, so no range check is made.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2 ){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Flag removal comes after the store.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observers run last.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the simulate enable/disable attribute. It passes through two gates: first
		/// bit 8 of BLOCK_ERR, then the three-parameter rule, and both must pass for READ_WRITE.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// When bit 8 is clear the result is READ whatever the lock, dataset state or mode hold.
	// Example: BLOCK_ERR 0x0008 goes on to the inner test, 0x0010 gives READ at once. BLOCK_ERR
	// is read as CAttrValueBitEnum2, not CAttrValueBitEnum1.
	if( (((Types.CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0 ){
		// This test is reached only when bit 8 is set. Trace: with BLOCK_ERR 0x0008, state 1 and
		// lock 0 give READ, while state 0 gives READ_WRITE. With BLOCK_ERR 0x0000, none of these
		// three parameters is read.
		if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
			((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
		}
		else {
			((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
		}
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// IsConsistent is cleared on both branches because this line sits after the outer if/else.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observers are notified whichever gate decided the result.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the upper transducer scale value. Each of the four XD_SCALE handlers uses
		/// the three-parameter rule, so the scale fields always share one handling value for a
		/// given idx.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Trace with state 1, lock 1, actual 0x00: bit 128 is clear, so the result is READ, even
	// though the lock is 1.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears only IsConsistent on this scale field.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Informs observers of this scale field's handling.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the lower transducer scale value, using the same rule as the upper value.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// The dataset state is tested first, so a zero state makes the field writable before the lock
	// is consulted.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Flag removal follows the stored value.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observers run after the flag change.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the transducer scale units index, using the same rule as the other XD_SCALE
		/// fields.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// The result is written with AttributeGetValue(attr, idx), so the handling for the online and
	// offline copies is stored separately.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears IsConsistent on the units index at this idx.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Notifies observers of the units index handling.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the transducer scale decimal count, the last of the four XD_SCALE fields.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Any nonzero dataset state sends the decision to the lock-and-mode part; for example, 1 and 5
	// are handled the same.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Flag removal comes after the store.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observer notification comes last.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the upper output scale value. The four OUT_SCALE handlers repeat the
		/// XD_SCALE rule, so output and transducer scales become writable under the same
		/// conditions.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Trace with state 2, lock 1, actual 0x81: bit 128 is set, so the result is READ_WRITE.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears only IsConsistent on this output scale field.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Informs observers of this output scale field's handling.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the lower output scale value.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// A lock value of 0 or 2 fails the == 1 test, so with a nonzero dataset state the field stays
	// READ.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Flag removal follows the stored value.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observers run after the flag change.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the output scale units index.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// The actual mode is cast to CAttrValueBitEnum1, while the dataset state and lock are cast to
	// CAttrValueEnum1. Changing a cast changes which value classes are accepted without an
	// exception.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears IsConsistent on the units index.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Notifies observers of the units index handling.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the output scale decimal count, the last of the OUT_SCALE fields.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Trace with state 0, lock 0, actual 0: the first operand alone is true, so the result is
	// READ_WRITE.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Flag removal comes after the store.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Observer notification comes last.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// GRANT and DENY both use the TAG_DESC rule, so they become READ_WRITE and READ
		/// together.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Trace for GRANT with state 1, lock 1, actual 0x80: the result is READ_WRITE, and the DENY
	// handler below gives the same result for the same inputs.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears IsConsistent on the GRANT field.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Informs observers of the GRANT handling.
	me.AttributeInformObservers( attr, idx );
}

		/// <summary>
		/// Handler for the DENY field. It evaluates the same condition as GRANT, fetching the
		/// parameters itself rather than reusing GRANT's result.
		/// </summary>
		private static void
		StartCompute_attrIdx___analog_input_block_3_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(
			CAttributeComputation me,
			Types.eAttributeIdx attr,
			global::Types.eOnOfflineIdx idx
		)
		{
	// Since each handler reads the parameters separately, GRANT and DENY can differ only if a
	// parameter value changes between their two calls.
	if( ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0){
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ_WRITE;
	}
	else {
		((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = Handling.READ;
	}
	// Clears IsConsistent on the DENY field after its value is set.
	me.AttributeDelFlags( attr, idx, (global::Types.tAttributeFlags)(global::Types.eAttributeFlags.IsConsistent) );
	// Notifies observers of the DENY handling, last of all steps.
	me.AttributeInformObservers( attr, idx );
}

	}
}
