/*
 * Works out whether each of a set of input-selector and PID-block attributes is READ_WRITE or
 * READ, based on current device parameter values, with one static method per attribute. Each
 * method reads parameters through me.m_DeviceInteraction.DevParameterGetValue for the given
 * on/offline index. It writes the chosen Handling into the value object that me.AttributeGetValue
 * returns, then clears isMethodComputed, then informs observers, in that order. Most methods give
 * READ_WRITE when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 128 of the owning block's
 * MODE_BLK2_ACTUAL is set. Two methods, for BLOCK_ALM UNACKNOWLEDGED and MODE_BLK TARGET, use
 * narrower conditions.
 */
using System;

using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
	/// <summary>
	/// Sets the handling of the input selector's OUT_RANGE DECIMAL attribute. The instance arrives
	/// as me because the method is static. attr names the attribute slot that is written, and idx
	/// is the on/offline index passed to every parameter read. So the handling stored for one index
	/// depends only on parameter values read at that same index.
	/// </summary>
	private static void StartCompute_attrIdx___input_selector_0_PARAM8_OUT_RANGE4_DECIMAL_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// The || short-circuits, so when DATASETSTATE is 0 the result is READ_WRITE and neither
		// WRITE_LOCK nor the mode is read. Otherwise WRITE_LOCK must equal 1 and the masked mode
		// must be nonzero. Example: DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 136 give 136
		// & 128 = 128, so READ_WRITE. With mode 8, 8 & 128 = 0, so READ. Any WRITE_LOCK other than
		// 1, such as 0 or 2, gives READ unless DATASETSTATE is 0.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		// Runs after the handling has been written on either branch, so the flag is removed only
		// once attr holds its new value for idx.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		// Observers are told last, after the value write and the flag removal. A callback that
		// reads attr for idx therefore sees the new handling and no isMethodComputed flag.
		me.AttributeInformObservers(attr, idx);
		// Nothing is returned; the outcome reaches callers only through the attribute value and
		// the observer notification.
		return;
	}

	/// <summary>
	/// GRANT element of the input selector's GRANT_DENY. It uses the same three parameters and the
	/// same rule as the OUT_RANGE DECIMAL method above, written out again inline.
	/// </summary>
	private static void StartCompute_attrIdx___input_selector_0_PARAM9_GRANT_DENY1_GRANT_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// Because & is applied on UInt64, only the bit with value 128 decides the mode part. Mode
		// 0xFF gives 128 and counts, while mode 0x7F gives 0 and does not.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		// The flag is cleared with the same attr and idx that received the handling, so only this
		// attribute slot at this index is affected.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// DENY element of the input selector's GRANT_DENY, under the same rule as the GRANT element.
	/// The two elements get the same handling whenever they are computed from the same parameter
	/// values.
	/// </summary>
	private static void StartCompute_attrIdx___input_selector_0_PARAM9_GRANT_DENY2_DENY_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// The mode is read from the input selector block's MODE_BLK2_ACTUAL. The PID methods
		// further down read the PID block's MODE_BLK2_ACTUAL instead, so the same WRITE_LOCK can
		// give different handling in the two blocks.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		// The notification passes idx, so observers of the other on/offline index are informed
		// only when this method runs for that index.
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// BLOCK_ALM UNACKNOWLEDGED uses a looser rule because the mode is never read: WRITE_LOCK 1
	/// alone gives READ_WRITE. Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 8 give READ_WRITE
	/// here, where the neighbouring methods give READ.
	/// </summary>
	private static void StartCompute_attrIdx___input_selector_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// At most two reads happen: DATASETSTATE, then WRITE_LOCK only if DATASETSTATE is not 0.
		// DATASETSTATE 3 with WRITE_LOCK 0 falls to the else branch and gives READ.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1 ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		// The trailing steps are the same as in the three-part methods, so observers see no
		// difference in how this attribute is updated.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// BLOCK_TAG character attribute of the input selector. It uses the full three-part rule and
	/// reads the mode from the input selector block, like the OUT_RANGE and GRANT_DENY methods.
	/// </summary>
	private static void StartCompute_attrIdx___input_selector_0_CHAR0___is_character1_BLOCK_TAG_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// If DATASETSTATE is 0, the other two reads are skipped. If WRITE_LOCK is not 1, the &&
		// skips the mode read as well.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// First of the PID block methods. The rule is the same three-part one, except that
	/// MODE_BLK2_ACTUAL is read from the PID block. Every method writes the full condition out
	/// inline, so changing the rule means editing each method separately.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM2_TAG_DESC_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// Example: DATASETSTATE 2, WRITE_LOCK 1, PID mode 0x90 gives 0x90 & 0x80 = 0x80, which is
		// nonzero, so READ_WRITE. With WRITE_LOCK 1 and PID mode 0x10, the mask gives 0, so READ.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		// The flag is removed on both branches, so a READ result also ends the computed state for
		// this slot.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// STRATEGY attribute of the PID block, under the same three-part rule with the PID mode.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM3_STRATEGY_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// ALERT_KEY attribute of the PID block, under the same three-part rule with the PID mode.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM4_ALERT_KEY_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		// Informing observers after the flag removal holds here as in every method in this file.
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// MODE_BLK TARGET has the narrowest rule: only WRITE_LOCK is read, and DATASETSTATE is
	/// ignored. DATASETSTATE 0 with WRITE_LOCK 0 gives READ here, although every other method in
	/// this file would give READ_WRITE when DATASETSTATE is 0.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// The condition and the READ_WRITE branch share one line. The else below supplies READ for
		// any WRITE_LOCK value other than 1, and there is a single parameter read whatever the
		// outcome.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1 ) ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		// Although its condition differs, this method finishes with the same flag removal and
		// notification as the others, so callers can treat all methods alike.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// MODE_BLK PERMITTED goes back to the three-part rule, unlike TARGET just above. The PID
	/// mode's bit 128 therefore matters here but not for TARGET.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// Example: DATASETSTATE 1, WRITE_LOCK 1, PID mode 0 gives READ for PERMITTED, while TARGET
		// would give READ_WRITE with the same values.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// MODE_BLK NORMAL uses the three-part rule with the PID mode, the same as PERMITTED.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// OUT VALUE attribute of the PID block, under the three-part rule with the PID mode.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM9_OUT2_VALUE_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// The mode here is the PID block's MODE_BLK2_ACTUAL. If the input selector's mode has bit
		// 128 set but the PID mode does not, the result is still READ.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// PV_SCALE EU_100 element. The four PV_SCALE elements (EU_100, EU_0, UNITS_INDEX, DECIMAL)
	/// each have their own method with the same rule. They give the same handling for the same
	/// parameter values, but each slot is written and announced separately.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// PV_SCALE EU_0 element, under the same rule as EU_100.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// PV_SCALE UNITS_INDEX element, under the same rule as the other PV_SCALE elements.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// PV_SCALE DECIMAL element, under the same rule as the other PV_SCALE elements.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE4_DECIMAL_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		// Only this element's slot is cleared and announced. The other PV_SCALE elements change
		// only when their own methods run.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// OUT_SCALE EU_100 element. The four OUT_SCALE methods repeat the PV_SCALE rule exactly, with
	/// the PID mode.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// OUT_SCALE EU_0 element, under the same rule as EU_100.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// OUT_SCALE UNITS_INDEX element, under the same rule as the other OUT_SCALE elements.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// OUT_SCALE DECIMAL element, under the same rule as the other OUT_SCALE elements.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// Example: DATASETSTATE 0 gives READ_WRITE even when WRITE_LOCK is 0 and the PID mode is
		// 0, because the first operand already decides the ||.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		me.AttributeInformObservers(attr, idx);
		return;
	}

	/// <summary>
	/// GRANT element of the PID block's GRANT_DENY. It mirrors the input selector's GRANT method
	/// but reads the PID block's mode.
	/// </summary>
	private static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr( CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) 
	{
		// The input selector's GRANT and this GRANT can differ only through the mode operand,
		// because DATASETSTATE and WRITE_LOCK are the same parameters in both.
		if ( ((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (Byte)0
			||  (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (Byte)1
					&& (  ((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( DeviceDriver.Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value
						& (UInt64)128)
					!= (UInt64)0
				) ) 
			((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ_WRITE;
		else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue( attr, idx)).value = Handling.READ;

		// As everywhere in this file, the flag removal comes after the value write and before
		// notification.
		me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.isMethodComputed);
		// Notification is the last side effect. An exception thrown earlier in the method leaves
		// observers uninformed and the flag still set.
		me.AttributeInformObservers(attr, idx);
		return;
	}
  }
}
