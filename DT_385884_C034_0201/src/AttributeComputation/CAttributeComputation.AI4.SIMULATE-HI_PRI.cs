/*
 * Computes the handling attribute of several analog input block parameters, setting it to
 * eHandling.Normal or eHandling.ReadOnly from current parameter values read through
 * m_DeviceInteraction. Each static method receives the owning CAttributeComputation as me, the
 * attribute to update and an online/offline index. It uses that same index for every read and for
 * the write, so the two value sets are computed separately. Most methods apply one shared test on
 * the dataset state, write lock and actual mode. The SIMULATE_VALUE rule instead tests the
 * simulate enable parameter, and the ENABLE_DISABLE rule puts a block error bit check in front of
 * the shared test. Every method ends the same way: write the handling, clear had_expl_ref, then
 * inform observers.
 */
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.DebuggerLayer;
using DeviceDriver.HelpCodes;
using StepCards;
using DDmethods;
using Types;

namespace DeviceDriver
{
namespace AttributeComputation
{
public partial class CAttributeComputation :
	IAttributeComputationDirect_ForDDMethods
{
	//Calculation rule for attr. __analog_input_block_4_PARAM9_SIMULATE2_SIMULATE_VALUE.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Only an enable value of exactly 2 gives Normal; 0, 1 or any other value falls to
        // ReadOnly. The handling is changed through its value field. That assignment is only legal
        // C# if CAttrValueHandling is a reference type, so the write goes into the object
        // AttributeGetValue returned and no setter call follows.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2/*Active*/)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		// The flag is cleared after the handling is written in either branch, so it is dropped
		// whatever result was chosen.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		// Observers are informed last, once value and flags are final; moving this call above the
		// write would notify them before the handling changed.
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // BLOCK_ERR is a bit set and value & 8 tests bit 3 alone. For example, 0x0C (bits 2 and 3)
        // passes, since 0x0C & 8 = 8. A value of 0x04 fails and goes straight to ReadOnly without
        // reading the dataset state, write lock or mode.
        if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8 /*Out_of_Service Active*/) != 0)
		{
			// The test is A || (B && C), because && binds tighter than ||. A dataset state of 0
			// alone gives Normal; otherwise both write lock 1 and mode bit 128 are needed.
			// Short-circuiting means a state of 0 skips reading the lock and mode.
			if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
				((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		}
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		// The outer and inner else both give ReadOnly, so only the case where bit 8 is set and the
		// inner test passes reaches Normal. The flag clearing here runs for all three outcomes.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		// Notification is unconditional: no comparison with the previous handling is made, so
		// observers are informed even when the result is unchanged.
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM10_XD_SCALE1_EU_100.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Worked cases: state 0 gives Normal whatever the lock and mode. State 1 with lock 1 and
        // mode 0x88 gives Normal, since 0x88 & 128 = 128. State 1 with lock 1 and mode 0x08 gives
        // ReadOnly, since 0x08 & 128 = 0. Lock 0 gives ReadOnly unless the state is 0.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		// The flag removal is addressed by the same attr and idx pair that just received the
		// handling value.
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM10_XD_SCALE2_EU_0.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // The write lock is compared with == 1, not tested as a bit. Any other lock value, 0 or 2
        // alike, fails the second operand and leaves only the dataset state test able to give
        // Normal.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		// Informing observers needs no result from the steps above; it runs on every path that
		// reaches the end without an exception.
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // The attribute written is whichever attr the caller passes. Nothing in the body checks it
        // against the UNITS_INDEX name in the method, so the pairing rests on the caller.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM10_XD_SCALE4_DECIMAL.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Mode is read as CAttrValueBitEnum1 and masked with 128, so only bit 7 matters. For
        // example, 0x80 and 0xFF both pass, while 0x7F does not.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM11_OUT_SCALE1_EU_100.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // This condition is repeated word for word across the scale, grant/deny, option and alarm
        // rules. A change to the shared test has to be made in each method to keep them
        // consistent.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM11_OUT_SCALE2_EU_0.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Inputs are read through m_DeviceInteraction each time the method runs and none are
        // stored by it, so the result follows whatever values that call returns.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Reads happen left to right: dataset state first, then write lock. The mode is read only
        // when the lock equals 1, since && stops at a false left side.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM11_OUT_SCALE4_DECIMAL.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Example: state 2, lock 1, mode 0 gives ReadOnly; changing only the mode to 128 turns the
        // result to Normal.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		// Flag clearing and notification follow the same order here as in every other rule, so
		// observers see had_expl_ref already removed.
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM12_GRANT_DENY1_GRANT.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // GRANT handling uses the same test as the scale rules and never reads the grant or deny
        // values themselves.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM12_GRANT_DENY2_DENY.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Likewise for DENY: its handling depends only on the resource and mode parameters, not on
        // GRANT's value or handling.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM13_IO_OPTS.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // The result has two values: no path here yields any eHandling member other than Normal or
        // ReadOnly.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM14_STATUS_OPTS.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // The casts to CAttrValueEnum1 and CAttrValueBitEnum1 fix the expected value type per
        // parameter. An object of another type makes the cast throw InvalidCastException before
        // the handling is written, so the flag clearing and notification are then skipped as well.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM15_CHANNEL.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // When the lock is not 1, a dataset state of 0 is the only way left to get Normal; every
        // non-zero state then gives ReadOnly.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM16_L_TYPE.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // With the dataset state at 0, the result is Normal regardless of the mode, even when bit
        // 128 is clear.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM17_LOW_CUT.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Example for mode 0xC0: 0xC0 & 128 = 128, so with lock 1 the low cut handling becomes
        // Normal even though another mode bit is also set.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM18_PV_FTIME.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // All three reads and the write use the idx given, so a computation for one index never
        // consults parameter values of the other.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		// The flag is cleared on the Normal and ReadOnly outcomes alike; no branch keeps it.
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM25_HI_HI_PRI.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // HI_HI_PRI and the alarm rules after it share the test verbatim, and none of them reads
        // the alarm parameters.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM26_HI_HI_LIM.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // The limit's own value plays no part in its handling; only the dataset state, lock and
        // mode are read.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		me.AttributeInformObservers(attr, idx);
    }

	//Calculation rule for attr. __analog_input_block_4_PARAM27_HI_PRI.handling is 'attr'
    private static void StartCompute_attrIdx___analog_input_block_4_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
        // Like every rule here except ENABLE_DISABLE, this one never reads BLOCK_ERR, so the block
        // error bit affects only that rule among these.
        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 ||		// Reinitializing
			((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 /*Simulate Active*/) != 0)
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.Normal;
		else
			((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.ReadOnly;
		me.AttributeDelFlags(attr, idx, tAttributeFlags.had_expl_ref);
		// Notification closes the rule after the flag update, matching the order used in every
		// method here.
		me.AttributeInformObservers(attr, idx);
    }
}

}
}
