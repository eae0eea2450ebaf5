/*
 * Computes a handling state, either enabled or notAvail, for a series of resource block
 * attributes, one static method per attribute, each taking the owning CAttributeComputation as me
 * together with the attribute and an eOnOfflineIdx. Each method reads one to three device
 * parameter values through me.m_DeviceInteraction.DevParameterGetValue and decides the state from
 * DATASETSTATE, WRITE_LOCK and, for some attributes, bit 128 of MODE_BLK2_ACTUAL. It writes that
 * state into the attribute's value object. Every method then clears the forceInitial flag and
 * informs observers, in that order, after the write. The one idx argument is passed to every read
 * and to the write, so results under different idx values never mix.
 */
namespace DeviceDriver.AttributeComputation
{
	#region Using
	
	using CWBaseDefinitions;                            // basic CW Definition of object types

	using DeviceDriver.Types;							// Datatypes and Implementation
	using DeviceDriver.DD;								// general DD Classes
	using DeviceDriver.DeviceObjectModel;					// DOM
	using DeviceDriver.ErrorHandling;					// CuW major class for DD implementation
	using DeviceDriver.DeviceInteraction;				// CProducerConsumer
	using CuWDebugger;									// CCuWDebugger
	using global::Types;								// OPC-like data type definitions

	// implementation specific
	using DeviceDriver.Types.DDMethodExtension;
	#endregion

	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region generated methods
		/// <summary>
		/// Marks ALERT_KEY notAvail when DATASETSTATE equals 0, or when WRITE_LOCK equals 1 and bit
		/// 128 of MODE_BLK2_ACTUAL is set; otherwise it is enabled. Because of short-circuit
		/// evaluation, MODE_BLK2_ACTUAL is read only when DATASETSTATE is nonzero and WRITE_LOCK is
		/// 1. Example: with DATASETSTATE 1, WRITE_LOCK 1 and mode 136, 136 &amp; 128 = 128, so
		/// notAvail; mode 8 gives 0, so enabled. The write comes before AttributeDelFlags and
		/// AttributeInformObservers, so observers are told only after the new value is stored.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Unlike the attributes around it, MODE_BLK1_TARGET depends on WRITE_LOCK alone:
		/// DATASETSTATE and MODE_BLK2_ACTUAL are never read. With DATASETSTATE 0 and WRITE_LOCK 0
		/// this attribute is enabled, while ALERT_KEY becomes notAvail. Only the exact value 1
		/// locks it; a WRITE_LOCK of 0 or 2 yields enabled.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Same rule as ALERT_KEY. Each DevParameterGetValue result is cast directly, so a value
		/// that is not a CAttrValueEnum1, or a CAttrValueBitEnum1 for the mode, throws
		/// InvalidCastException before the attribute is touched. In that case no flag is cleared
		/// and no observer is informed.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// With WRITE_LOCK 0 the mode bit does not matter: DATASETSTATE 1, WRITE_LOCK 0 and mode
		/// 128 still yield enabled, because the &amp;&amp; needs both a lock value of 1 and the set
		/// bit.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// The mode test masks only bit 128 (0x80). Other bits of MODE_BLK2_ACTUAL never make the
		/// result notAvail; a mode of 127 gives 127 &amp; 128 = 0, so with DATASETSTATE 1 and
		/// WRITE_LOCK 1 the attribute is enabled.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Shares the GRANT rule, so GRANT and DENY get the same handling for a given idx and the
		/// same parameter values. The DATASETSTATE test comes first in the ||, so DATASETSTATE 0
		/// yields notAvail without reading WRITE_LOCK, whatever lock or mode value is stored.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY2_DENY_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// AttributeDelFlags removes forceInitial after each computation, whichever branch was
		/// taken, so the flag is cleared for notAvail and enabled alike. AttributeInformObservers
		/// then runs for attr and idx even when the new state equals the previous one, since no
		/// comparison is made.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM16_RESTART_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// From here on the rule drops the mode test: notAvail when DATASETSTATE is 0 or WRITE_LOCK
		/// is 1. So with DATASETSTATE 1 and WRITE_LOCK 1 this attribute is notAvail for any mode
		/// value, even mode 8, where ALERT_KEY would be enabled.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Truth table of the two-parameter rule: DATASETSTATE 0 gives notAvail for any lock value;
		/// DATASETSTATE 1 with lock 1 gives notAvail; DATASETSTATE 1 with lock 0 gives enabled.
		/// DATASETSTATE 5 with lock 3 also gives enabled, as only exact 0 and exact 1 count.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Both reads are cast to CAttrValueEnum1 and compared with integer literals. WRITE_LOCK is
		/// fetched only when DATASETSTATE is nonzero, so a WRITE_LOCK value of another type throws
		/// only in that case.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM56_FD_FAIL_MAP_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// The result goes into the object AttributeGetValue returns for attr and idx. That object
		/// must be a CAttrValueHandling, or the cast throws before the value is set and the flag
		/// and observer steps are skipped.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM57_FD_OFFSPEC_MAP_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// attr comes from the caller and is used for the write, the flag removal and the observer
		/// call, while the parameters read are fixed in the method body. Passing a different attr
		/// applies the FD_MAINT_MAP rule to that attribute.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM58_FD_MAINT_MAP_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Uses the same two-parameter rule as the other map attributes, so the FAIL, OFFSPEC,
		/// MAINT and CHECK maps compute the same handling whenever they are evaluated against the
		/// same DATASETSTATE and WRITE_LOCK values under one idx.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM59_FD_CHECK_MAP_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// The mask attributes follow the map rule. Example: DATASETSTATE 1 with WRITE_LOCK 0 gives
		/// enabled; after WRITE_LOCK becomes 1 under the same idx, the next computation gives
		/// notAvail.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM60_FD_FAIL_MASK_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Only parameter values under idx are consulted. The attribute's own current handling is
		/// overwritten without being read, so an earlier result never influences this one.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM61_FD_OFFSPEC_MASK_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// The method is static and receives the instance as me, so every access to state goes
		/// through me: m_DeviceInteraction for the reads, and AttributeGetValue, AttributeDelFlags
		/// and AttributeInformObservers for the result.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM62_FD_MAINT_MASK_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Clearing forceInitial follows the write, so by the time the flag is gone the attribute
		/// already holds the handling computed here; observers are informed last of all.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM63_FD_CHECK_MASK_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Like BLOCK_ALM1 and WRITE_ALM1, this alarm attribute ignores MODE_BLK2_ACTUAL. Mode 136
		/// with DATASETSTATE 1 and WRITE_LOCK 0 gives enabled.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM64_FD_FAIL_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Example with DATASETSTATE 0: the || is true at its first operand, so WRITE_LOCK is not
		/// fetched, and the attribute becomes notAvail before forceInitial is cleared and observers
		/// are told.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM65_FD_OFFSPEC_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// There is no mode condition here, so a WRITE_LOCK of exactly 1 is enough on its own:
		/// DATASETSTATE 2 with WRITE_LOCK 1 gives notAvail, and DATASETSTATE 2 with WRITE_LOCK 0
		/// gives enabled.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM66_FD_MAINT_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Observers are informed for attr under idx only. Values and flags stored under other idx
		/// values are left unchanged and are not announced by this call.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM67_FD_CHECK_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// The priority attributes get the same enabled or notAvail handling as the alarm and map
		/// attributes. The method returns nothing and reports its outcome only through the stored
		/// attribute value and the observer call.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM68_FD_FAIL_PRI_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Example: DATASETSTATE 1 and WRITE_LOCK 0 give enabled; once that value is written,
		/// forceInitial is removed and observers run. An exception from any earlier cast skips both
		/// steps.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM69_FD_OFFSPEC_PRI_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		/// <summary>
		/// Last of the two-parameter group: notAvail for DATASETSTATE 0 or WRITE_LOCK 1, enabled
		/// otherwise. Each attribute holds its own copy of the condition, so changing the rule for
		/// one attribute means editing only its own method, and changing it for all means editing
		/// each one.
		/// </summary>
		private static void StartCompute_attrIdx___resource_block_2_0_PARAM70_FD_MAINT_PRI_cil_handling_attr (CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx) { if ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)) { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.notAvail; } else { ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = global::Types.eHandling.enabled; } me.AttributeDelFlags (attr, idx, global::Types.tAttributeFlags.forceInitial); me.AttributeInformObservers (attr, idx); } 
		#endregion
	}
}
