/*
 * Computes a handling value for a series of analog_input_block_0 attributes from three device
 * parameters. Every method here reads DATASETSTATE, WRITE_LOCK and MODE_BLK2_ACTUAL through
 * me.m_DeviceInteraction for the given idx and sets the attribute's handling to (eHandling)3 or
 * (eHandling)1. All 21 methods use the same rule: handling 3 when DATASETSTATE is 0, or when
 * WRITE_LOCK is 1 and bit 128 of MODE_BLK2_ACTUAL is set, and handling 1 otherwise. After writing
 * the value, each method removes ATTR_FLAGS_FORCE_HANDLING and then calls
 * AttributeInformObservers, in that order. The methods are static and work only through the
 * instance passed as me.
 */
using Unify;
using Types;
using DeviceDriver.Types;
using DeviceDriver.Interfaces;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AlgorithmExecution;
using DeviceDriver;
using DeviceDriver.Utilities;
using DeviceDriver.ParameterSetupAccess;
using DeviceDriver.TableManipulation;
using DeviceDriver.LocalFromRemoteComputation;



namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Sets the handling of attr for idx from three device parameters and returns nothing. The
		/// result is visible only through the attribute value, its flags and the observer call.
		/// Because the method is static, it reaches parameter and attribute access only through me.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// C# evaluates this condition left to right and short-circuits it. A DATASETSTATE of 0
			// picks handling 3 without reading WRITE_LOCK or MODE_BLK2_ACTUAL, and
			// MODE_BLK2_ACTUAL is read only when WRITE_LOCK is exactly 1. A call therefore makes
			// one, two or three parameter reads.
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			// Runs after either branch, so the force-handling flag is cleared whichever handling
			// was chosen. If a parameter read or cast above throws, neither this nor the
			// notification runs, and the flag stays as it was.
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			// Comes last so that observers run after the new handling value is set and the flag is
			// removed. Moving it earlier would let them see the previous state.
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// Applies the same rule to XD_SCALE3_UNITS_INDEX. Trace: DATASETSTATE 1, WRITE_LOCK 1,
		/// MODE_BLK2_ACTUAL 128. Then 128 &amp; 128 is 128, which is nonzero, so handling becomes
		/// 3.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Only bit 128 of MODE_BLK2_ACTUAL counts. With DATASETSTATE 1 and WRITE_LOCK 1, a
			// mode value of 127 gives 127 & 128 = 0 and handling 1. A mode value of 136 gives 128
			// and handling 3.
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// XD_SCALE4_DECIMAL. WRITE_LOCK is compared for equality with 1, not tested as a bit. So a
		/// WRITE_LOCK of 0 or 2 leads to handling 1 whenever DATASETSTATE is nonzero, whatever the
		/// mode bits are.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The first two parameters are cast to CAttrValueEnum1 and the mode to
			// CAttrValueBitEnum1. A result of another runtime type makes the cast throw
			// InvalidCastException, and a null result throws NullReferenceException at .value.
			// Either happens before anything is written.
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// OUT_SCALE1_EU_100. The same idx is passed to every parameter read and to the attribute
		/// access. The handling chosen for one index is therefore derived only from parameter
		/// values read for that index.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Any nonzero DATASETSTATE, such as 5, does not by itself give handling 3. It only
			// moves the decision on to WRITE_LOCK and the mode bit.
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// OUT_SCALE2_EU_0. The method writes to attr as passed and never checks it against the
		/// attribute in its own name. The caller decides which attribute receives the result.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Trace: DATASETSTATE 0 gives handling 3 even with WRITE_LOCK 0 and MODE_BLK2_ACTUAL
			// 0, because the first operand of || is already true.
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// OUT_SCALE3_UNITS_INDEX. AttributeGetValue is called once per call, inside whichever
		/// branch is taken. The handling is assigned to the value field of the object it returns,
		/// not passed to a setter.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Trace for handling 1: DATASETSTATE 3, WRITE_LOCK 1, MODE_BLK2_ACTUAL 8. Then 8 & 128
			// is 0, so the && is false, the || is false, and the else branch runs.
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// OUT_SCALE4_DECIMAL. Handling is only ever set to 3 or 1 here. Once the reads succeed, no
		/// input combination leaves the previous handling in place.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// GRANT_DENY1_GRANT. The method updates only the attr it is given, so the GRANT and DENY
		/// entries each get their handling from their own call.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Trace: DATASETSTATE 1, WRITE_LOCK 0, MODE_BLK2_ACTUAL 128 gives handling 1.
			// MODE_BLK2_ACTUAL is not read at all once WRITE_LOCK differs from 1.
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// GRANT_DENY2_DENY. Parameters are read through me.m_DeviceInteraction on every call, and
		/// this method keeps nothing between calls.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// IO_OPTS. There are eight combinations of the three tests: DATASETSTATE zero, WRITE_LOCK
		/// one, and mode bit set. Five of them give handling 3, namely the four with DATASETSTATE
		/// zero plus the one with both other tests true. The other three give handling 1.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// STATUS_OPTS. The mask 128 is 0x80, bit 7 counting from 0. A mode value whose set bits
		/// are all below it, such as anything from 0 to 127, never reaches handling 3 through the
		/// WRITE_LOCK path.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// CHANNEL. The condition reads only device parameters and never the attribute's current
		/// handling. The result does not depend on what the attribute held before the call.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM15_CHANNEL_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// Only the value member of each returned parameter object takes part in the decision.
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// L_TYPE. A second call with unchanged parameters writes the same handling again, clears
		/// an already cleared flag and informs observers again. Nothing here skips the notification
		/// when the value is unchanged.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM16_L_TYPE_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// LOW_CUT. Trace: DATASETSTATE 2, WRITE_LOCK 1, MODE_BLK2_ACTUAL 255. Then 255 &amp; 128 =
		/// 128, so handling becomes 3.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// PV_FTIME. Not all three parameters come from analog_input_block_0: WRITE_LOCK is read
		/// from resource_block_2_0 and DATASETSTATE from DDC_addons_0. A change in either of those
		/// can change the handling computed here.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// HI_HI_PRI. Trace: DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 64. Then 64 &amp; 128 =
		/// 0, so handling becomes 1.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// HI_HI_LIM. me is used only through m_DeviceInteraction and the Attribute methods. A null
		/// me throws NullReferenceException at the first parameter read, before any attribute is
		/// touched.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// HI_PRI. Trace: DATASETSTATE 0 with MODE_BLK2_ACTUAL 128 gives handling 3 through the
		/// first test alone. In that case the mode bit is never read.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// HI_LIM. The result of AttributeGetValue is cast to CAttrValueHandling in whichever
		/// branch runs. An attribute value of another type throws there, before the flag is cleared
		/// or observers are told.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM28_HI_LIM_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// LO_PRI. Trace: DATASETSTATE 4, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0. Then 0 &amp; 128 = 0,
		/// so handling becomes 1.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM29_LO_PRI_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}
                

		/// <summary>
		/// LO_LIM, the last of the 21 methods with this rule. A change to the condition, the two
		/// handling values, or the order of flag clearing and notification must be made in each of
		/// them to keep these attributes consistent.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM30_LO_LIM_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)3;
			else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)1;
        
			me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_FLAGS_FORCE_HANDLING);
			me.AttributeInformObservers(attr, idx);
		}

	}
}
