/*
 * Works out, for the analog input block parameters named in the method names, whether each one's
 * handling attribute is HndlWrite or HndlUnsupported, based on device parameter values read
 * through m_DeviceInteraction. Each method is static and receives the owning instance as me, the
 * attribute index and an idx that is passed unchanged to every parameter read and attribute
 * access. Each method first reads the dataset state parameter, then the write lock, and in most
 * cases the mode bit 128. It stores the result into the attribute's value holder in place, clears
 * AttrFlgDownloaded, and then informs observers. The five methods for the unacknowledged alarm
 * parameters skip the mode test.
 */
using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Sets handling for the PARAM13_IO_OPTS attribute. The result is HndlUnsupported when
        /// DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 128 of MODE_BLK2_ACTUAL is set.
        /// Otherwise it is HndlWrite.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Because && binds tighter than ||, this reads as DATASETSTATE == 0 || (WRITE_LOCK ==
            // 1 && mode bit set). Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 136 give 136 &
            // 128 = 128, so the result is HndlUnsupported. With mode 8 instead, 8 & 128 = 0, so
            // the result is HndlWrite.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            // Removes only AttrFlgDownloaded after the handling is recomputed, and leaves any
            // other flags on the attribute as they are.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            // Observers are told last, after both the value change and the flag change. A callback
            // that reads the attribute therefore sees the new handling and the cleared flag
            // together.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the same rule as the PARAM13_IO_OPTS method to PARAM14_STATUS_OPTS. The methods
        /// share no helper, so any change to the rule has to be made in every copy separately.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Short-circuit evaluation applies here. When DATASETSTATE is 0, neither WRITE_LOCK
            // nor the mode parameter is read. When WRITE_LOCK is not 1, the mode parameter is not
            // read.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM15_CHANNEL, decided by the three-parameter rule: dataset state, write
        /// lock and mode bit 128.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Each cast assumes the stored value has exactly that holder class. If it does not,
            // the cast throws InvalidCastException before any handling is stored, and the flag and
            // observer steps below are skipped.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM16_L_TYPE, using the same dataset state, write lock and mode rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // WRITE_LOCK must equal exactly 1 to count. With 0 or any other value, the handling
            // stays HndlWrite unless DATASETSTATE is 0.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM17_LOW_CUT, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The mode test masks a single bit, so only bit 128 matters. Under a lock, mode values
            // 128 and 255 both give HndlUnsupported, while 127 gives HndlWrite.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM18_PV_FTIME, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The holder returned by AttributeGetValue is changed through its value field rather
            // than replaced. The object stored for attr and idx must therefore already exist, or
            // the assignment throws NullReferenceException.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            // Clearing AttrFlgDownloaded happens on every call, whether or not the handling
            // actually changed.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Unlike the mode-checking methods, this rule for PARAM21_BLOCK_ALM1_UNACKNOWLEDGED
        /// ignores the block mode. Handling is HndlUnsupported whenever DATASETSTATE is 0 or
        /// WRITE_LOCK is 1.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1 and WRITE_LOCK 1 give HndlUnsupported here even when mode
            // bit 128 is clear, whereas PARAM18_PV_FTIME would give HndlWrite in that case. At
            // most two parameters are read.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM25_HI_HI_PRI, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0, WRITE_LOCK 0 and mode 0 give HndlUnsupported, because the
            // dataset state alone decides once it is 0.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM26_HI_HI_LIM, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Every read and the final write use the same idx. A parameter value from one index
            // therefore never decides the handling stored under another index.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM27_HI_PRI, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 0 and mode 128 give HndlWrite. The set mode bit
            // has no effect unless WRITE_LOCK is 1.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM28_HI_LIM, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // HndlWrite is reached only when DATASETSTATE is non-zero and at least one of two
            // things holds: WRITE_LOCK is not 1, or bit 128 of the mode is clear.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM29_LO_PRI, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The two outcomes are assigned in separate branches, so exactly one of
            // HndlUnsupported or HndlWrite is written on each call.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM30_LO_LIM, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // DATASETSTATE and WRITE_LOCK are cast to CAttrValueEnum1, while the mode is cast to
            // CAttrValueBitEnum1 so that it can be masked bitwise.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM31_LO_LO_PRI, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 2, WRITE_LOCK 1 and mode 0x80 give HndlUnsupported. Any
            // non-zero dataset state passes the first test, so the lock and mode decide.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM32_LO_LO_LIM, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Same condition as the other limit and priority methods; none of them looks at the
            // attribute's current handling.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM33_HI_HI_ALM1_UNACKNOWLEDGED. This uses the two-parameter rule, so the
        /// block mode is never read.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1 and WRITE_LOCK 0 give HndlWrite. The same values with
            // WRITE_LOCK 1 give HndlUnsupported, whatever the mode.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM34_HI_ALM1_UNACKNOWLEDGED, decided only by dataset state and write
        /// lock.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // There is no mode term, so MODE_BLK2_ACTUAL is not read by this method.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM35_LO_ALM1_UNACKNOWLEDGED, decided only by dataset state and write
        /// lock.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM36_LO_LO_ALM1_UNACKNOWLEDGED. This is the last of the five
        /// two-parameter methods.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The result is HndlUnsupported if either test holds. Example: DATASETSTATE 0 with
            // WRITE_LOCK 0 still gives HndlUnsupported.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM37_FSAFE_TYPE, which returns to the three-parameter rule that includes
        /// mode bit 128.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 0 give HndlWrite, because the clear
            // mode bit cancels the lock for this attribute.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM38_FSAFE_VAL, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The condition is identical to the one in PARAM37_FSAFE_TYPE, so both attributes
            // always end up with the same handling for a given idx.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM39_HIHI_OUT_D1_STATUS, decided by the three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 1, WRITE_LOCK 1 and mode 192 give 192 & 128 = 128, so the
            // result is HndlUnsupported. Other set bits in the mode do not affect the outcome.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlUnsupported; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.HndlWrite;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlgDownloaded);
            // As in every method here, notification comes after the flag is cleared.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
