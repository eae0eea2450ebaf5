namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// Class providing calculation of attributes of a device for DDMethod-requests
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region  computation-methods of INCAnalogInput

        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM4_ALERT_KEY_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM5_MODE_BLK1_TARGET_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if write-lock of device is signalized
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM8_OUT1_STATUS_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM8_OUT1_STATUS_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if simulate disabled
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE, idx))).value == (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM9SIMULATE5ENABLEDISABLE.e_ENABLED))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if ((((global::DeviceDriver.Types.CAttrValueBitEnum2)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx))).value & (int)(CINArrayAIBlock.eResourceBlock20PARAM6BLOCKERRBitIdx.eBis_SIMULATE_ACTIVE)) != 0) // ENABLED
                if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                    || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                    && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                    ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
                else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM10_XD_SCALE1_EU_100_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM10_XD_SCALE2_EU_0_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM12_GRANT_DENY2_DENY_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM13_IO_OPTS_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
       /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM14_STATUS_OPTS_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Update method for computation of:
        /// "attrIdx__analog_input_block_5_PARAM15_CHANNEL_cil_handling_attr"
        /// That attribute value is set to "Handling.Inactiv" if device is not in data-mode or Device is simulating
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_5_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, global::DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // is result dependent on device-data which need not be computed ?
            if    (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (int)(CINArrayAIBlock.eDDCAddons0LOCAL4DDCDATASETSTATE.eno_OPERATION_MODE_DATA)
                || (((global::DeviceDriver.Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (int)(CINArrayAIBlock.eResourceBlock20PARAM34WRITELOCK.eno_UNLOCK)
                && (((global::DeviceDriver.Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(global::DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (int)(CINArrayAIBlock.eAnalogInputBlock5PARAM5MODEBLK2ACTUALBitIdx.eBis_OUT_OF_SERVICE)) != 0))
                ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isActiv;
            else ((global::DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.isInactiv;
            // deactivate attribute-computation
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.hasPriority);

            // should I inform observers - normally this triggers an update of ui-elements
            me.AttributeInformObservers(attr, idx);
        }
        #endregion
    }
}
