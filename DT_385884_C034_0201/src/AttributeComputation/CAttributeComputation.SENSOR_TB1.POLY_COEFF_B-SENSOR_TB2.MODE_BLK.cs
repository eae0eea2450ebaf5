/*
 * Sets the handling of each sensor-transducer attribute to readonly or normal when computation
 * starts. It reads device parameters through m_DeviceInteraction and writes the result into the
 * attribute's CAttrValueHandling value. Every method is static and receives the owning
 * CAttributeComputation as me, the attribute to update, and an eOnOfflineIdx that is passed
 * unchanged to every parameter read and attribute write. All methods except MODE_BLK1_TARGET apply
 * one shared rule over three parameters: DATASETSTATE, the resource_block_2_0 WRITE_LOCK, and the
 * MODE_BLK2_ACTUAL of their own transducer. MODE_BLK1_TARGET tests WRITE_LOCK alone. Every method
 * ends in the same order: write the handling, clear attrCILHandlingAssigned, then inform
 * observers.
 */
using System;
using Types;
using DeviceDriver.Types;
 using CWDeviceDriver = DeviceDriver.Types;
using CWSystem = System;
namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    ///  CAttributeComputation
    /// </summary>
    /// <remarks>Purpose: Attribute compute class to realize startup, shut down and recurring attribute computations</remarks>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region StartComputeFunctions
        /// <summary>
        /// Sets the handling of POLY_COEFF_B. C# binds &amp;&amp; tighter than ||, so the test
        /// reads DATASETSTATE == 0 || (WRITE_LOCK == 1 &amp;&amp; (MODE_BLK2_ACTUAL &amp; 0x80) !=
        /// 0). Example: DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x88 give 0x88 &amp; 0x80
        /// = 0x80, so the result is readonly. With 0x08 instead, the mask gives 0, so the result is
        /// normal. When DATASETSTATE is 0, the other two parameters are never read, because ||
        /// short-circuits.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM43_POLY_COEFF_B_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            // The flag is cleared only after the handling value has been written, and only on this
            // attribute for this idx, whichever branch was taken.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            // Observers are informed last, so both the new handling and the cleared flag are in
            // place before any notification goes out.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the same rule to POLY_COEFF_C. Each DevParameterGetValue result is cast with as,
        /// so a parameter that does not hold a CAttrValueEnum1 or CAttrValueBitEnum1 yields null.
        /// Reading .value on that null throws NullReferenceException, so these parameters must
        /// exist with those types before this runs.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM44_POLY_COEFF_C_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            // The flag is cleared in both branches, so the attribute loses attrCILHandlingAssigned
            // whether it ended readonly or normal.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            // Notification happens even when the handling equals its earlier value, because no old
            // and new values are compared.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to POLY_COEFF_R0. WRITE_LOCK must equal exactly 1 to count. A value of
        /// 0 or 2 makes the &amp;&amp; term false, so with DATASETSTATE non-zero the handling
        /// becomes normal whatever the mode bits are.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM45_POLY_COEFF_R0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to POLY_COEFF_MAX. Only bit 0x80 of MODE_BLK2_ACTUAL is tested and
        /// every other bit is ignored. For example, 0x7F masks to 0, so with DATASETSTATE non-zero
        /// the handling stays normal even when WRITE_LOCK is 1.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM46_POLY_COEFF_MAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to POLY_COEFF_MIN, reading sensor_transducer_1's MODE_BLK2_ACTUAL like
        /// the other coefficient methods.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM47_POLY_COEFF_MIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to RJ_MAX_INDICATOR, using the transducer 1 mode parameter.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM52_RJ_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to RJ_MIN_INDICATOR. The condition is repeated in each method rather
        /// than shared, so a change to the rule has to be made in every copy to keep these
        /// attributes alike.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM53_RJ_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to transducer 1's BLOCK_TAG. The condition is identical to the
        /// coefficient methods, so BLOCK_TAG becomes readonly under exactly the same parameter
        /// values.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_CHAR0_sens1_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* Do not allow to change block tag, if proce is offline    */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// This is the first transducer 2 method. The mode bit is now read from
        /// sensor_transducer_2's MODE_BLK2_ACTUAL. DATASETSTATE and WRITE_LOCK remain the same
        /// parameters the transducer 1 methods read, so one WRITE_LOCK value affects attributes on
        /// both transducers.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to STRATEGY. Example: DATASETSTATE 1, WRITE_LOCK 0 and transducer 2
        /// mode 0x80 make the &amp;&amp; term false, so the result is normal. The mode bit only
        /// matters when WRITE_LOCK is 1.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to ALERT_KEY. DATASETSTATE 0 alone is enough for readonly; WRITE_LOCK 0
        /// with mode 0x00 still gives readonly.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Sets the handling of MODE_BLK1_TARGET from WRITE_LOCK alone. Neither DATASETSTATE nor
        /// the mode parameter is read, so this attribute can stay normal while other transducer 2
        /// attributes are readonly because DATASETSTATE is 0.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: WRITE_LOCK 1 gives readonly. A value of 0, or any other value, gives
            // normal, even when bit 0x80 of the transducer 2 mode is set.
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            // Clearing and notification follow in the same order as in the three-parameter
            // methods, so nothing differs after the handling is chosen.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to MODE_BLK3_PERMITTED. Unlike MODE_BLK1_TARGET, this element uses the
        /// full three-parameter test, so DATASETSTATE 0 makes it readonly even when WRITE_LOCK is
        /// not 1.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Applies the rule to MODE_BLK4_NORMAL, the same as MODE_BLK3_PERMITTED. The tested bit
        /// comes from MODE_BLK2_ACTUAL, not from the attribute being set.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            /* set to readonly if dataset is active and not first proce */
            if ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx) as CWDeviceDriver.CAttrValueEnum1).value == 0 ||
                (me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx) as CWDeviceDriver.CAttrValueEnum1).value == 1 &&
                ((me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx) as CWDeviceDriver.CAttrValueBitEnum1).value & 0x80) != 0x0)
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.@readonly;
            else
                (me.AttributeGetValue(attr, idx) as CWDeviceDriver.CAttrValueHandling).value = eHandling.normal;
            // The flag is cleared after the handling write here too, for the same attr and idx
            // that were used to read the handling value.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.attrCILHandlingAssigned);
            // Observers for this attribute and idx are informed exactly once per call.
            me.AttributeInformObservers(attr, idx);
        }

        #endregion StartComputeFunctions
    }
}
