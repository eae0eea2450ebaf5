/*
 * Decides, for each attribute and each eOnOfflineIdx set, whether a parameter of
 * analog_input_block_2 is handled as READONLY or READ_WRITE. Every method reads device parameters
 * through m_DeviceInteraction, writes the result into the eHandling value from AttributeGetValue,
 * clears DIFFERENTFLAG and then informs observers, in that order. All methods but one use the same
 * rule: read-only when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 128 of MODE_BLK2_ACTUAL
 * is set. The BLOCK_ALM1_UNACKNOWLEDGED method drops the mode test, so WRITE_LOCK alone locks it.
 * The methods are static and keep no state; all data comes through me for the given attr and idx.
 */
using System.Runtime;
using Types;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.CommunicationPrimitives;
using DeviceDriver.AccessAdmin;
using DeviceDriver.AccessData;
using DeviceDriver.GeneratedFunctions;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Remanent;
using DeviceDriver.DialogMethod;


namespace DeviceDriver.AttributeComputation 
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region COMPUTE HANDLING ATTRIBUTE METHODS
        // Compute handling attributes
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The || short-circuits, so when DATASETSTATE is 0 the result is READONLY and neither
            // WRITE_LOCK nor the mode is read. The && means the mode is only read when WRITE_LOCK
            // is 1. Example: DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0x88 gives 0x88 & 128
            // = 128, which is non-zero, so READONLY. With 0x08 the mask gives 0, so READ_WRITE.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            // Runs on both branches, after the new handling is stored, so the flag is cleared
            // whatever the outcome.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            // Called last, once the value and the flags are final, so observers are only told
            // after the new state is in place.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same test as the XD_SCALE1_EU_100 method above; only attr differs. Both ends of the
        /// scale therefore get the same handling when computed from the same parameter values.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The same idx is passed to every parameter read and to AttributeGetValue. The result
            // for one set is derived only from parameters of that same set.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            // The flag is cleared for this attr and idx only; other attributes and the other set
            // keep their flags.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            // Observers are informed even when the handling has not changed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Uses the shared three-parameter rule. If WRITE_LOCK is 0 and DATASETSTATE is non-zero,
        /// the unit index stays READ_WRITE whatever the block mode is.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each value is cast through object to a concrete type. A stored value of another type
            // throws InvalidCastException. A null passes the cast but then fails on .value with a
            // NullReferenceException.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            // Clearing comes after the assignment, so the flag is never removed from an attribute
            // that still holds its old handling.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Result table shared with the other XD_SCALE members. DATASETSTATE 0 gives READONLY.
        /// DATASETSTATE non-zero, WRITE_LOCK 1 and mode 0x80 gives READONLY. The same values with
        /// mode 0x10 give READ_WRITE.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // WRITE_LOCK is compared with exactly 1. Any other value, such as 0 or 2, leaves the
            // parameter writable as long as DATASETSTATE is non-zero.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The OUT_SCALE members use the same test as XD_SCALE. They read MODE_BLK2_ACTUAL of this
        /// block, and no OUT_SCALE parameter is consulted.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The mask keeps only bit 7. Mode 0x7F gives 0, so READ_WRITE. Mode 0xFF gives 128, so
            // READONLY when WRITE_LOCK is 1 and DATASETSTATE is non-zero.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Lower end of the output scale. It is handled exactly as the upper end in the method
        /// above.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // MODE_BLK2_ACTUAL is cast to CAttrValueBitEnum1 and masked. DATASETSTATE and
            // WRITE_LOCK are cast to CAttrValueEnum1 and compared for equality.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Follows the shared rule for the output scale unit index.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // DATASETSTATE is read first and decides alone when it is 0. WRITE_LOCK and the mode
            // only matter when DATASETSTATE is non-zero.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Decimal places of the output scale; shared rule, no parameter of its own is read.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // With DATASETSTATE 3, WRITE_LOCK 1 and mode 0x00, the mask yields 0, so the result is
            // READ_WRITE despite the lock.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// GRANT member of GRANT_DENY. It uses the same three-parameter test as the scale members.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The value object from AttributeGetValue is written in either branch. Exactly one of
            // READONLY or READ_WRITE is set, with no third outcome.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// DENY member. It gets the same handling as GRANT for the same parameter values.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 0 gives READONLY at once, even with WRITE_LOCK 0 and a mode
            // lacking bit 128.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Shared rule applied to IO_OPTS.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // The three reads go through m_DeviceInteraction on each call, so each computation
            // uses the values available at that moment.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Shared rule applied to STATUS_OPTS.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Mode 0x80 with WRITE_LOCK 0 gives READ_WRITE. The && needs both conditions, and the
            // mode is not even read here.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Shared rule applied to CHANNEL.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Both results hinge on the same nested condition. Changing it here changes the
            // handling of CHANNEL only, since each method holds its own copy.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Shared rule applied to L_TYPE.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Shared rule applied to LOW_CUT.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Shared rule applied to PV_FTIME.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Differs from its neighbours: the mode test is left out. WRITE_LOCK equal to 1 makes
        /// BLOCK_ALM1_UNACKNOWLEDGED read-only in any block mode.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Only DATASETSTATE and WRITE_LOCK are read. Example: DATASETSTATE 1, WRITE_LOCK 1 and
            // mode 0x00 give READONLY here, whereas the other methods give READ_WRITE for the same
            // values.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            // Same clear-then-notify sequence as the other methods, despite the shorter condition.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// HI_HI_PRI uses the three-parameter rule, not the two-parameter one of the alarm member
        /// above.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// HI_HI_LIM gets the same handling as HI_HI_PRI for the same parameter values.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// HI_PRI follows the shared three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// HI_LIM follows the shared three-parameter rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE non-zero, WRITE_LOCK 1, mode 0xC0 gives 0xC0 & 128 = 128, so
            // READONLY.
            if ((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || (((((CAttrValueEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)))).value == 1) && ((((((CAttrValueBitEnum1)((object)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)))).value & (int)(128)) != 0x0))))
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READONLY;
            else
                ((CAttrValueHandling)((object)me.AttributeGetValue(attr, idx))).value = eHandling.READ_WRITE;
            // The flag is cleared for this idx after the handling is written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.DIFFERENTFLAG);
            // Last step, so observers are informed after the value and flag are updated.
            me.AttributeInformObservers(attr, idx);
        }
        #endregion
    }
}
