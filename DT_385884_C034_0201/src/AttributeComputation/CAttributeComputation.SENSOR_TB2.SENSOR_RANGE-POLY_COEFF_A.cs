/*
 * Works out whether each of a set of sensor transducer attributes can be written, using three
 * device parameters, through twenty static methods that all apply the same rule to the attribute
 * they are passed. Each method reads a dataset state, a resource write lock and a mode bitmask for
 * one online or offline index. It then writes HND_READWRITE or HND_READONLY into the attribute's
 * handling value, clears aufINVALID and notifies observers, in that order. The methods keep no
 * state of their own and work only on the parameters and attributes reached through the explicit
 * me argument.
 */
using CWBaseDefinitions;

using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;

using DeviceDriver.DDMethods;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Static, so the instance comes in as me; a null me fails with a NullReferenceException at
        /// the first parameter read, before any handling is written. Traced: dataset state 0 gives
        /// HND_READWRITE without reading the write lock or mode, because || stops at its first true
        /// operand.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM21_SENSOR_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Each read is cast directly, so a parameter whose value is not a CAttrValueEnum1 or
            // CAttrValueBitEnum1 throws InvalidCastException and leaves the handling and flags
            // untouched. Mask 128 tests the top bit of the low byte: mode 0x88 (136) passes, while
            // 0x08 (8) fails.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            // The flag is removed only after the new handling is in place, not before it.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            // Observers are told last, after both the value and the flag have changed, so one that
            // reads the attribute on notification sees the new handling with aufINVALID already
            // cleared.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 1, write lock 1, mode 255 gives 255 &amp; 128 = 128, which is
        /// non-zero, so the attribute becomes HND_READWRITE.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM22_SENSOR_OFFSET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The write lock must equal exactly 1. With a non-zero dataset state, a lock value of
            // 0 or 2 makes the && false whatever the mode holds, and the result is HND_READONLY.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 3, write lock 1, mode 0 gives 0 &amp; 128 = 0, so the second
        /// operand fails and the attribute is set to HND_READONLY.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM23_TWO_WIRE_COMPENSATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The mode is tested as a bit set, not compared as a whole. Other bits set alongside
            // 128, as in 0xC0, do not change the outcome.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 0, write lock 0, mode 0 gives HND_READWRITE, because the first
        /// test alone is enough. The write lock that would otherwise block it is never consulted.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM24_SENSOR_SN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Only one branch runs, so AttributeGetValue is called once per invocation, and the
            // handling object it returns is overwritten; its previous handling is never read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The result depends only on the three parameters and idx, not on the attribute's current
        /// handling. Two calls in a row with unchanged parameters therefore write the same value
        /// and notify observers both times.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM25_SENSOR_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Operands are evaluated left to right: the mode parameter is fetched only when the
            // dataset state is non-zero and the write lock is exactly 1.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 1, write lock 1, mode 128 gives 128 &amp; 128 = 128. The single
        /// tested bit on its own is enough for HND_READWRITE.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM26_SENSOR_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The same idx is passed to every parameter read and to the attribute, so one call
            // never mixes online and offline values.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 1, write lock 0, mode 0x80 gives HND_READONLY; a set mode bit has
        /// no effect unless the write lock is 1.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM27_MAINS_FILTER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Each method holds its own copy of this condition. Altering the rule for one
            // attribute leaves the others as they are unless every copy is edited.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            // If the handling write above throws, this flag removal and the notification below are
            // skipped, and the flags stay as they were.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 2, write lock 1, mode 0x40 (64) gives 64 &amp; 128 = 0. The
        /// attribute becomes HND_READONLY even though the write lock test holds.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM28_CAL_POINT_HI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // There are only two outcomes. Any combination not matched, such as write lock 7 with
            // a non-zero dataset state, falls through to HND_READONLY.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Writes to whichever attr the caller passes. Nothing here checks that attr matches the
        /// parameter in the method name, so that pairing comes from the caller.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM29_CAL_POINT_LO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 1, write lock 1, mode 0x81 (129) gives 129 &amp; 128 = 128, so
        /// HND_READWRITE; the low bit set alongside it plays no part.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM32_SENSOR_CAL_METHOD_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Because the dataset state test comes first, a zero state hides the write lock
            // entirely. Write lock 1 with mode 0 and write lock 0 with mode 0 both give
            // HND_READWRITE here.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 1, write lock 1, mode 0x7F (127) gives 127 &amp; 128 = 0, and so
        /// HND_READONLY. Every bit below the tested one is set, yet none of them counts.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM33_SENSOR_CAL_LOC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 0, write lock 1, mode 0x80 satisfies both halves of the || and
        /// still yields HND_READWRITE, the same as when only one half holds.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM34_SENSOR_CAL_DATE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            // Flag removal and notification run after both branches, so an attribute moved to
            // HND_READONLY is notified just as one moved to HND_READWRITE.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 1, write lock 3, mode 0xFF gives HND_READONLY, since the write
        /// lock is compared for equality with 1 rather than tested as a bit.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM35_SENSOR_CAL_WHO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 4, write lock 1, mode 0x90 (144) gives 144 &amp; 128 = 128, so
        /// HND_READWRITE. Any non-zero dataset state passes evaluation on to the write lock and
        /// mode test.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM36_CVD_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 1, write lock 1, mode 0x10 (16) gives 16 &amp; 128 = 0, so
        /// HND_READONLY.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM37_CVD_COEFF_B_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Parentheses group the write lock and mode tests as one operand of the ||. The rule
            // reads state == 0 OR (lock == 1 AND bit set), not (state == 0 OR lock == 1) AND bit
            // set.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 0, write lock 5, mode 0 gives HND_READWRITE; the unusual write
        /// lock is never read when the dataset state is 0.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM38_CVD_COEFF_C_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 1, write lock 1, mode 0xA0 (160) gives 160 &amp; 128 = 128, so
        /// HND_READWRITE.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM39_CVD_COEFF_R0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 1, write lock 1, mode 0x20 (32) gives 32 &amp; 128 = 0, so
        /// HND_READONLY.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM40_CVD_COEFF_MAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 6, write lock 0, mode 0 gives HND_READONLY, since neither a zero
        /// dataset state nor the write lock condition holds.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM41_CVD_COEFF_MIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Traced: dataset state 0, write lock 0, mode 0xFF gives HND_READWRITE through the first
        /// test alone.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM42_POLY_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The mode is cast to CAttrValueBitEnum1 while the other two reads use
            // CAttrValueEnum1. A type mismatch on the mode parameter therefore fails only when
            // evaluation reaches that third read.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READWRITE;
            else
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = global::Types.eHandling.HND_READONLY;

            // This runs whichever branch was taken, so every call that gets this far ends with
            // aufINVALID removed from the attribute.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.aufINVALID);
            // Observers hear of the change for this attr and idx only after the flag is gone, the
            // same order every method in this file follows.
            me.AttributeInformObservers(attr, idx);
        }
    }
}
