/*
 * Computes the handling attribute of a series of analog_input_block_0 parameters, choosing between
 * handlingIndependentReadOnly and handlingIndependentReadCalled from device parameter values. Each
 * static method receives the CAttributeComputation instance as me and reads DATASETSTATE,
 * WRITE_LOCK and, in most methods, MODE_BLK2_ACTUAL through me.m_DeviceInteraction for one
 * online/offline index. It then writes one eHandling value into the attribute's CAttrValueHandling
 * object, clears flagValueComputed and informs the attribute's observers, in that order. Every
 * method applies the same rule except the BLOCK_ALM1_UNACKNOWLEDGED one, which leaves out the
 * mode-bit test.
 */
using DD_DataObjects;
using DD_GlobalDB;

using DeviceDriver.Tools;

using DeviceDriver.DeviceDriverBase_csharp;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using DeviceDriver.BlockTreeBuilding;
using DeviceDriver.BlockTreeBuilding.Attribute;
using DeviceDriver.BlockTreeBuilding.BT;
using DeviceDriver.BlockTreeBuilding.BTE;
using DeviceDriver.BlockTreeBuilding.Device;
using DeviceDriver.BlockTreeBuilding.Menu;
using DeviceDriver.BlockTreeBuilding.Parameter;
using DeviceDriver.BlockTreeBuilding.Relation;
using DeviceDriver.BlockTreeBuilding.ResultCache;

using Protocol_types = DevApplicationLayer.APPLICATION_CONSTANTS;

namespace DeviceDriver.AttributeComputation
{
    using DeviceDriver.debugLayer;
    
    #region CAttributeComputation Description
    ///<summary>    
    ///-DOCUMENTATION---------------------------------------------------------DOCUMENTATION
    ///-RESPONSIBILITY--
    ///An instance of this class provides for an attribute computation step in a 
    ///dependency management in a device driver.  
    ///
    ///-DOCUMENTATION---------------------------------------------------------DOCUMENTATION
    ///</summary>
    #endregion 
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		
		/// <summary>
		/// Sets the handling attribute for XD_SCALE1_EU_100. Being static, it works only through
		/// me: parameter values come from me.m_DeviceInteraction and the attribute object comes
		/// from me.AttributeGetValue. The same idx selects both, so one evaluation never mixes
		/// online and offline data. attr must name an attribute whose value object is a
		/// CAttrValueHandling, otherwise the cast throws InvalidCastException.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// The result is read-only when DATASETSTATE is 0, or when WRITE_LOCK is 1
                		// and bit mask 128 of MODE_BLK2_ACTUAL is set. Because || short-circuits,
                		// a DATASETSTATE of 0 means neither WRITE_LOCK nor the mode is read.
                		// Trace: DATASETSTATE 1, WRITE_LOCK 1 and mode 0x88 give 0x88 & 128 = 128,
                		// which is nonzero, so the result is read-only. With mode 0x08 the mask
                		// gives 0 and the result is read-called.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    // Both branches reach this call, so flagValueComputed is removed whichever handling
		    // value was chosen.
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    // Observers are informed last, after the value and flags are updated. A handler that
		    // reads the attribute back therefore sees the handling chosen above, not the previous
		    // one.
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Computes the handling attribute for XD_SCALE2_EU_0 with the same three-parameter test as
		/// XD_SCALE1_EU_100. Changing the rule means changing each method in turn, because no
		/// helper is shared.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// WRITE_LOCK is compared with exactly 1. A value of 0 or 2 makes the &&
                		// false without reading the mode, so when DATASETSTATE is nonzero the
                		// handling becomes handlingIndependentReadCalled.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for XD_SCALE3_UNITS_INDEX. The new value is written through the
		/// object that AttributeGetValue returns for attr and idx.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace with DATASETSTATE 0: the first operand is true, so the result is
                		// read-only and the WRITE_LOCK and MODE_BLK2_ACTUAL parameters are never
                		// fetched, whatever they hold.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    // The flag change uses the same attr and idx as the value write above, so it touches
		    // only the attribute entry for this online/offline index.
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for XD_SCALE4_DECIMAL, decided by the same DATASETSTATE, WRITE_LOCK
		/// and mode rule as the XD_SCALE methods above.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Only bit mask 128 of MODE_BLK2_ACTUAL counts. Mode 0x7F has every lower
                		// bit set, yet it masks to 0, so with WRITE_LOCK 1 and a nonzero
                		// DATASETSTATE the result is read-called.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Applies the same rule to OUT_SCALE1_EU_100. The mode tested is still
		/// analog_input_block_0's MODE_BLK2_ACTUAL, and the lock is the resource_block_2_0
		/// parameter, so every handling attribute here that tests them depends on the same two
		/// values.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace with mode exactly 0x80: 0x80 & 128 = 128, so once DATASETSTATE is
                		// nonzero and WRITE_LOCK is 1 the result is read-only.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for OUT_SCALE2_EU_0, computed from the same three device parameters.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// DATASETSTATE is tested only with == 0. Any nonzero value, such as 1 or
                		// 5, moves on to the WRITE_LOCK and mode test instead of deciding the
                		// result.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    // idx is passed unchanged here and to the observer call, so only the attribute entry
		    // for this index is flagged and announced.
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for OUT_SCALE3_UNITS_INDEX.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Full trace: DATASETSTATE 2 is nonzero, WRITE_LOCK 1 passes, and mode
                		// 0xFF & 128 = 128 is nonzero, so the handling becomes
                		// handlingIndependentReadOnly.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for OUT_SCALE4_DECIMAL, the last of the OUT_SCALE methods, with the
		/// same rule as the others.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// DATASETSTATE and WRITE_LOCK must come back as CAttrValueEnum1 and the
                		// mode as CAttrValueBitEnum1. A value object of any other type makes the
                		// cast throw before any handling is written.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    // If a cast above throws, this call and the observer notification are not reached, and
		    // flagValueComputed stays as it was.
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for GRANT_DENY1_GRANT.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Outcomes when DATASETSTATE is nonzero: WRITE_LOCK 1 with the 128 bit set
                		// gives read-only. WRITE_LOCK 1 without the bit, or WRITE_LOCK other than
                		// 1, gives read-called.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for GRANT_DENY2_DENY, computed with the same rule as
		/// GRANT_DENY1_GRANT.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace: DATASETSTATE 1, WRITE_LOCK 0 and mode 0x80 give read-called. The
                		// set mode bit is never examined because the && stops at WRITE_LOCK.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for IO_OPTS.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Only two handling values can result from this test, so the attribute
                		// never holds any other eHandling value after this method runs.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for STATUS_OPTS.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace: DATASETSTATE 3 and WRITE_LOCK 1 with mode 0x10 give 0x10 & 128 =
                		// 0, so the result is read-called.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for CHANNEL.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// The three parameters are read fresh through DevParameterGetValue on each
                		// call, so no earlier evaluation result is reused here.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for L_TYPE.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace: DATASETSTATE 0 with WRITE_LOCK 1 and mode 0x00 still gives
                		// read-only, because the first operand alone decides.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for LOW_CUT.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace: DATASETSTATE 1, WRITE_LOCK 1 and mode 0x81 give 0x81 & 128 = 128,
                		// which is nonzero, so the result is read-only.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for PV_FTIME, the last method in this file before the one that leaves
		/// out the mode test.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace: DATASETSTATE 1, WRITE_LOCK 2 and mode 0x80 give read-called,
                		// because WRITE_LOCK must equal 1 exactly.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for BLOCK_ALM1_UNACKNOWLEDGED. It is the only method here whose
		/// condition reads two parameters instead of three, so its outcome does not depend on
		/// MODE_BLK2_ACTUAL.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// WRITE_LOCK equal to 1 is enough on its own, and MODE_BLK2_ACTUAL is
                		// never read. Trace: DATASETSTATE 1, WRITE_LOCK 1 and mode 0x08 give
                		// read-only here, while the same inputs give read-called in the other
                		// methods of this file.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 ))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    // Flag removal and notification follow the same order as in the methods that test the
		    // mode, so observers see the same sequence whichever condition form was used.
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for HI_HI_PRI, back to the three-parameter rule with the mode test.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace: DATASETSTATE 1, WRITE_LOCK 1 and mode 0x08 give 0x08 & 128 = 0,
                		// so the result is read-called, unlike BLOCK_ALM1_UNACKNOWLEDGED for the
                		// same inputs.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for HI_HI_LIM.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace: DATASETSTATE 4, WRITE_LOCK 1 and mode 0xC0 give 0xC0 & 128 = 128,
                		// so the result is read-only.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for HI_PRI.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// With DATASETSTATE nonzero, all three conditions must line up for
                		// read-only: WRITE_LOCK exactly 1 and bit mask 128 present in the mode.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    me.AttributeInformObservers(attr, idx);
        }
		
		/// <summary>
		/// Handling attribute for HI_LIM, the last method in this part of the class, with the same
		/// rule as HI_PRI.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_0_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
                		// Trace: DATASETSTATE 1, WRITE_LOCK 1 and mode 0x40 give 0x40 & 128 = 0,
                		// so the result is read-called.
                		if ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0			|| ( ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1&&  			(((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadOnly;
		    }
		    else
		    {
			    ((CAttrValueHandling)(me.AttributeGetValue(attr,idx))).value = global::Types.eHandling.handlingIndependentReadCalled;
		    }
		    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.flagValueComputed);
		    // The notification is the final step, so observers run only once the handling value
		    // and flags for this attr and idx are settled.
		    me.AttributeInformObservers(attr, idx);
        }
	}
}
