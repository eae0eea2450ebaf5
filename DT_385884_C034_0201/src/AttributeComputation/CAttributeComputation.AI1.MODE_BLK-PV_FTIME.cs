/*
 * Works out an On/Off handling attribute for elements of the analog input block from current
 * device parameter values. Each static method receives the instance as me, reads parameters
 * through me.m_DeviceInteraction for the given idx, and writes Off or On into the attribute's
 * CAttrValueHandling. It then clears the attribute's Dirty flag and informs its observers, in that
 * order. Most methods share one test built from DATASETSTATE, WRITE_LOCK and MODE_BLK2_ACTUAL. The
 * SIMULATE value element depends only on ENABLE_DISABLE, and ENABLE_DISABLE applies the shared
 * test only when a bit in BLOCK_ERR is set.
 */
using ComWrapper;
using DeviceDriver.Types;
using Global = global::Types;

namespace DeviceDriver.AttributeComputation
{
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Handling for the normal-mode element of MODE_BLK. All three device parameters are read
		/// with the same idx that selects the attribute, so the result comes from one consistent
		/// parameter set. The result is written through .value on the object AttributeGetValue
		/// returns, and the cast requires that object to be a CAttrValueHandling.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			// Because && binds tighter than ||, this reads as DATASETSTATE == 0 || (WRITE_LOCK ==
			// 1 && (MODE_BLK2_ACTUAL & 128) > 0). With DATASETSTATE 0 the result is Off, and
			// short-circuiting skips reading the other two parameters. Otherwise, WRITE_LOCK 1
			// with ACTUAL 136 gives 136 & 128 = 128, so Off. WRITE_LOCK 1 with ACTUAL 8 gives 0,
			// so On. Any WRITE_LOCK other than 1 gives On.
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			// Both branches above fall through to here, so the Dirty flag is removed whichever
			// value was chosen. It is removed only after the value has been stored.
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			// Observers are informed last, so any that read the attribute during notification see
			// the value written above, and the flag removal has already happened.
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// This method repeats the same three-parameter test for the status of OUT. The code is
		/// duplicated rather than shared, so a change to the rule has to be made in every copy to
		/// keep these attributes consistent.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM8_OUT1_STATUS_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			// The casts fix the expected value types: DATASETSTATE and WRITE_LOCK must be
			// CAttrValueEnum1, and MODE_BLK2_ACTUAL must be CAttrValueBitEnum1. Any other type
			// makes a cast throw before the attribute is touched.
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			// Flag removal and notification sit after the if/else rather than in each branch, so
			// they run for Off and On alike.
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// The status element of SIMULATE is decided by the shared test. Unlike the value element
		/// handled next, it does not consult ENABLE_DISABLE.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			// If MODE_BLK2_ACTUAL has bit value 128 clear, for example 0 or 127, a WRITE_LOCK of 1
			// on its own does not turn this attribute Off.
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// This handling depends only on the ENABLE_DISABLE element of SIMULATE. That element is
		/// read as a device parameter, not through the handling attribute that the next method
		/// computes for it.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			// Only the exact value 2 yields Off; 0, 1 or any other value yields On. DATASETSTATE
			// and the write lock play no part here, so this attribute can be On even when the
			// shared test would give Off.
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE, idx))).value == 2)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// A two-level rule applies here. The shared three-parameter test is used only when bit
		/// value 8 is set in the resource block's BLOCK_ERR. With that bit clear, the attribute is
		/// On whatever the other parameters hold.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			// BLOCK_ERR is cast to CAttrValueBitEnum2, not to the CAttrValueBitEnum1 used for
			// MODE_BLK2_ACTUAL. For example, BLOCK_ERR 12 gives 12 & 8 = 8 and enters the nested
			// test. BLOCK_ERR 4 gives 4 & 8 = 0 and goes straight to On, without reading
			// DATASETSTATE, WRITE_LOCK or MODE_BLK2_ACTUAL.
			if ((((CAttrValueBitEnum2)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx))).value & 8) > 0)
			{
				// This uses the same condition and precedence as the single-level methods.
				// DATASETSTATE 0 forces Off; otherwise Off needs both WRITE_LOCK 1 and bit value
				// 128 in MODE_BLK2_ACTUAL.
				if( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
				  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
				}
				else
				{
					((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
				}
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			// All three assignments above lead here, so the flag is removed whether the outer or
			// the inner test decided the result.
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// XD_SCALE is handled element by element. This method and the next three compute the same
		/// result for EU_100, EU_0, UNITS_INDEX and DECIMAL, since all four evaluate the same
		/// parameters for the same idx.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE1_EU_100_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			// With DATASETSTATE 1 and WRITE_LOCK 0, the first operand is false and the && stops at
			// WRITE_LOCK. MODE_BLK2_ACTUAL is then never read, and the result is On.
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			// If any cast above throws, execution never reaches these two calls. The Dirty flag
			// then stays set and observers are not informed for that attempt.
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// EU_0 follows the same rule as EU_100. Nothing here compares the two scale limits, so for
		/// the same parameter values both elements get the same handling.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE2_EU_0_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// The units code itself is not read when deciding this element's handling; only mode, lock
		/// and dataset state matter.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// The stored number of decimals likewise plays no part; the result comes from the three
		/// shared parameters alone.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// OUT_SCALE repeats the XD_SCALE pattern for its four elements, with the same three
		/// parameters deciding each result.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			// Every lookup passes the caller's idx unchanged, so handling computed for one idx
			// value never reads parameters belonging to another.
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// This element gets the same handling as EU_100 of OUT_SCALE for the same parameter
		/// values.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// The units element of OUT_SCALE is decided without reading the units value itself.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// This is the last OUT_SCALE element and uses the same shared test as the other three.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// GRANT takes its handling from the shared test; the grant bits themselves are not read.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// DENY mirrors GRANT, so for the same parameter values both elements of GRANT_DENY are On
		/// or Off together.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY2_DENY_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// The IO_OPTS option bits do not influence their own handling; only the three shared
		/// parameters do.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM13_IO_OPTS_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// STATUS_OPTS is handled like IO_OPTS, from the shared test alone.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM14_STATUS_OPTS_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// The configured CHANNEL value is not part of the decision.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// L_TYPE handling comes from the shared test, independent of the stored linearisation type
		/// value.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM16_L_TYPE_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// LOW_CUT follows the shared test; its numeric value is not examined.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			me.AttributeInformObservers( attr, idx);
		}
		/// <summary>
		/// PV_FTIME uses the shared three-parameter test like the methods before it.
		/// </summary>
		static void StartCompute_attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_handling_attr( CAttributeComputation me,  eAttributeIdx  attr,  Global.eOnOfflineIdx  idx)
		{
			// A DATASETSTATE of 0 gives Off here too, with WRITE_LOCK and MODE_BLK2_ACTUAL left
			// unread.
			if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
			  || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) > 0)
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOff___Off;
			}
			else
			{
				((CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Global.eHandling.hndlOn___On;
			}
			// The flag is removed only once the assignment above has succeeded.
			me.AttributeDelFlags( attr, idx, Global.tAttributeFlags.attrflgDirty___Dirty);
			// Notification again comes after the value write and the flag removal, matching every
			// other method in this file.
			me.AttributeInformObservers( attr, idx);
		}
	}
}
