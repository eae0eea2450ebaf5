using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.SDKBackend;
using CWBase;
using _DiagnoseSoftware;
using _DiagnoseSoftware.Erweitert;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// Enthält die Berechnungsroutinen für Attributwerte
	/// !!!Alle Methodennamen haben Großschreibung zu haben.
	/// die Namen sind von der CAttrIdxArray Klasse abhängig
	/// </summary>
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// Decides whether OUT_SCALE EU_100 of the analog input block may be edited. It does this
		/// for the view selected by idx, and every read and the write use that same idx. The method
		/// is static and works on the instance passed as me.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			// The setting is Disabled when the data set state is 0. It is also Disabled when the
			// write lock is exactly 1 and the actual mode has the bit with value 128 set. Every
			// other combination gives Enabled. Example: write lock 1 with mode 0x88 gives 0x88 AND
			// 128 = 128, so Disabled. Write lock 1 with mode 0x08 gives 0, so Enabled. Write lock
			// 2 gives Enabled whatever the mode. Because of || and &&, the write lock is read only
			// when the state is not 0, and the mode only when the write lock is 1. If a read
			// returns a value of another type, the cast throws InvalidCastException. The handling
			// is then left unwritten, eToBeUpdated stays set and no observer is informed.
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			// Observers are informed only after the handling is written and eToBeUpdated is
			// cleared. Anything they read back during the notification already sees the new
			// handling and no pending update. Calling this earlier would hand them a stale
			// handling.
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of OUT_SCALE EU_0 with the same condition and step order as EU_100.
		/// A change to the locking rule has to be repeated in every method of this file, or these
		/// settings stop switching together.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of OUT_SCALE UNITS_INDEX. The condition and the order of write,
		/// flag clearing and notification match EU_100.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of OUT_SCALE DECIMAL. It uses the same rule as the other OUT_SCALE
		/// members, so the whole scale becomes editable or locked at once.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of GRANT_DENY GRANT with the same condition as the scale settings.
		/// The data set state 0 case disables it regardless of the write lock.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of GRANT_DENY DENY. The rule is identical to GRANT, so both members
		/// of GRANT_DENY are always enabled or disabled together for a given idx.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of IO_OPTS with the shared condition. eToBeUpdated is cleared for
		/// this attribute only, never for other attributes.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of STATUS_OPTS with the shared condition and step order.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of CHANNEL. It is locked only by data set state 0, or by write lock
		/// 1 together with the mode bit 128. A write lock alone does not disable it.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of L_TYPE with the shared condition. The mode bit alone, without
		/// write lock 1, leaves it Enabled.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of LOW_CUT with the same condition and step order as the other
		/// settings in this file.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of PV_FTIME with the shared condition. Observers are informed last,
		/// as in EU_100.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		
		/// <summary>
		/// Decides the handling of HI_HI_PRI. The alarm priorities and limits below all use the
		/// same rule as the scale settings.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of HI_HI_LIM with the same rule as HI_HI_PRI, so a limit and its
		/// priority are enabled or disabled together.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of HI_PRI with the shared condition and step order.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of HI_LIM with the same rule as HI_PRI.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of LO_PRI with the shared condition and step order.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of LO_LIM with the same rule as LO_PRI.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of LO_LO_PRI with the shared condition and step order.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		/// <summary>
		/// Decides the handling of LO_LO_LIM with the same rule as LO_LO_PRI.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
		
		/// <summary>
		/// Decides the handling of FSAFE_TYPE with the shared condition. A change to the rule here
		/// alone would let it differ from every other setting of the block.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_3_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
		{
			if ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value, 0)) || ((EQUAL(((CAttrValueEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value, 1)) && (NEQUAL((BITAND(((CAttrValueBitEnum1)(object)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx))).value, 128)), 0)))) { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Disabled; } else { ((CAttrValueHandling)(object)(me.AttributeGetValue(attr, idx))).value = eHandling.Enabled; }
			// to notify the VisWorkingEngine at the very end, so that it has the chance to query the DD again
			me.AttributeDelFlags(attr, idx, tAttributeFlags.eToBeUpdated);
			me.AttributeInformObservers(attr, idx);	// then everybody is informed about value and/or state change

		}
	}
}
