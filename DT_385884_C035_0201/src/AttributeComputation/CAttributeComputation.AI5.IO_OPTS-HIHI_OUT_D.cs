/*
 * Computes the read/write handling of 22 attributes, with one static method per attribute, each
 * taking the CAttributeComputation instance as me, the attribute index and an online/offline
 * index. Every method reads device parameters through me.m_DeviceInteraction.DevParameterGetValue,
 * chooses eReadOnly or eReadWrite, and assigns that to the CAttrValueHandling object that
 * me.AttributeGetValue returns. 17 methods test three parameters: a dataset state, a write lock
 * and bit value 128 of a mode parameter. The 5 methods for the UNACKNOWLEDGED attributes leave out
 * the mode bit and test only the first two. After the write, each method clears eNonExisting on
 * the attribute and only then calls AttributeInformObservers, in the same order in all 22 methods.
 */
namespace DeviceDriver.AttributeComputation
{
    /// <summary><c>CAttributeComputation</c> realizes all methods<BR></BR>
    /// related with the computation of attributes.</summary>
    public partial class CAttributeComputation :
        IAttributeComputationDirect_ForDDMethods
    {
        //___attrIdx___analog_input_block_5_PARAM13_IO_OPTS_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Handling becomes eReadOnly when the dataset state is 0, or when the write lock
            // equals 1 and bit value 128 of the mode parameter is set; any other combination gives
            // eReadWrite. Both operators short-circuit. With a state of 0, neither the lock nor
            // the mode is read, and with a lock other than 1, the mode is not read.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // This runs after the handling is written on either branch, so the attribute is marked
            // as existing whatever the outcome. Observers are informed only after this, so at
            // notification time the new handling and the cleared flag are both in place.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM14_STATUS_OPTS_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: state 3, write lock 1, mode 0x88 (136) gives 136 & 128 = 128, which is
            // nonzero, so the handling is eReadOnly. With mode 0x08 (8) the mask gives 0 and the
            // handling is eReadWrite, even though the lock is 1.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Every method in this file clears eNonExisting unconditionally, so no combination of
            // parameter values can leave this attribute flagged as non-existing once the method
            // completes.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM15_CHANNEL_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Each DevParameterGetValue result is cast directly to the expected value class. A
            // returned object of another type throws InvalidCastException, and a null result
            // throws NullReferenceException on reading .value. Either way nothing after the
            // failing read runs, and this method has then written neither handling nor flags.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // The flag removal and the observer call use the same attr and idx as the handling
            // write above, so they act on the attribute whose handling was just computed.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM16_L_TYPE_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The mask looks only at bit value 128 of the mode parameter, and higher or lower bits
            // do not matter. For example, 200 & 128 = 128 passes, 127 & 128 = 0 fails, and 384 &
            // 128 = 128 passes, since 384 is 256 plus 128.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Swapping this call with the notification below would let observers run while
            // eNonExisting is still set on the attribute.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM17_LOW_CUT_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The dataset state test comes first, so a state of 0 alone decides eReadOnly; the
            // lock and mode matter only for a nonzero state. For example, state 0, lock 0 and mode
            // 0 still give eReadOnly.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Whichever branch ran, the attribute leaves this method with a handling of eReadOnly
            // or eReadWrite and with eNonExisting removed; no path that completes leaves the
            // handling unassigned.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM18_PV_FTIME_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The same idx is passed to all three parameter reads and to AttributeGetValue, so the
            // handling assigned under one idx is computed only from parameter values read under
            // that idx.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // The method returns nothing; its only effects are the handling assignment, this flag
            // removal and the observer notification that follows.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Unlike the methods above, this condition has no mode test: a dataset state of 0 or a
            // write lock of 1 alone gives eReadOnly, and the mode parameter is never read. For
            // example, state 2, lock 1 and mode 0 give eReadOnly here, whereas the three-parameter
            // methods give eReadWrite for the same values.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // The tail matches the three-parameter methods, so only the condition above sets this
            // attribute apart in behaviour.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM25_HI_HI_PRI_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // This is the three-parameter rule. For example, with state 1 and lock 0, the && stops
            // at the lock comparison, the mode is not fetched, and the handling is eReadWrite.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Notification is the last step and is called once per run of this method, after both
            // the handling value and the flags have been updated.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM26_HI_HI_LIM_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The write lock is compared with == 1 exactly, so any other lock value, for example
            // 2, counts as not locked here and leaves the outcome to the dataset state alone.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // An exception from the parameter reads above skips this call and the notification, so
            // in that case observers are not called and this method changes no flag.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM27_HI_PRI_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The two eHandling values are the only outcomes. The assignment goes through the
            // object AttributeGetValue returns for attr and idx, cast to CAttrValueHandling, so an
            // object of another type throws InvalidCastException before any handling is set.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Only eNonExisting is passed to AttributeDelFlags here; this method touches no other
            // flag.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM28_HI_LIM_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Outcomes of the three-parameter rule: state 0 gives eReadOnly. A nonzero state with
            // a lock other than 1 gives eReadWrite. A nonzero state with lock 1 and mode & 128
            // equal to 0 gives eReadWrite. A nonzero state with lock 1 and mode & 128 nonzero
            // gives eReadOnly.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Rerunning the method with unchanged parameters assigns the same handling, calls
            // AttributeDelFlags with eNonExisting again and notifies observers again.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM29_LO_PRI_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Each parameter is fetched afresh inside the condition rather than held in a local,
            // so the result reflects what DevParameterGetValue returns during this call.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Removing eNonExisting here concerns this attr under this idx only; the call never
            // passes another idx.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM30_LO_LIM_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The mode parameter is cast to CAttrValueBitEnum1, while the dataset state and the
            // lock are cast to CAttrValueEnum1. Changing either cast type throws
            // InvalidCastException unless the returned object is of that type.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Example: with state 5, lock 1 and mode 130, 130 & 128 = 128, so eReadOnly is
            // assigned before this flag removal and the notification.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM31_LO_LO_PRI_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // The inner parentheses group the && under the ||, so the rule reads: state == 0, or
            // (lock == 1 and mode bit 128 set). Since && already binds tighter than || in C#, the
            // parentheses only make the grouping explicit.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // After this call the attribute no longer carries eNonExisting for this idx, and the
            // observer call below follows with the new handling already assigned.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM32_LO_LO_LIM_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example with a nonzero state and lock 1: mode 127 gives 127 & 128 = 0 and so
            // eReadWrite, while mode 128 gives 128 and so eReadOnly.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // The order here is the same as elsewhere: assign the handling, clear eNonExisting,
            // then notify. Observers are called only once the first two steps are done.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // This uses the two-parameter rule of the other UNACKNOWLEDGED attributes: state 0 or
            // lock 1 gives eReadOnly. With state 0 the lock is not read either, since ||
            // short-circuits.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Even in the reduced variant the attribute is always marked existing, so the two
            // variants differ only in which handling they choose.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM34_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: state 4 with lock 1 gives eReadOnly without consulting any mode, and state
            // 4 with lock 0 gives eReadWrite.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Observers are called for this attr and idx only after the flag is cleared, the same
            // order the three-parameter methods use.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM35_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // At most two DevParameterGetValue calls happen here, and only one when the state is
            // 0. The mode parameter is not read, so its value and type have no effect on this
            // attribute.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // Both the handling and the flag change are made before the notification below, so
            // observers are called with both already applied.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // A lock of 1 makes this attribute read-only whatever the mode is. In the
            // three-parameter rule, lock 1 also needs mode bit 128 set before the result is
            // eReadOnly.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // This is the last of the reduced-condition methods. Its tail is the same flag removal
            // and notification, which do not depend on the handling chosen.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM37_FSAFE_TYPE_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // This returns to the three-parameter rule. With a nonzero state, lock 0 gives
            // eReadWrite whatever the mode, and lock 1 hands the decision to mode bit 128.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // The flag removal does not depend on the branch taken above, so eReadOnly and
            // eReadWrite attributes are both marked existing.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM38_FSAFE_VAL_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // Example: with state 0, lock 1 and mode 255, the || is true on its first test, so
            // neither the lock nor the mode is read and eReadOnly is assigned.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // As in the other methods, this comes after the handling assignment and before the
            // notification, so observers never see this attribute with its new handling and
            // eNonExisting still set.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }

        //___attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr,___quantity_complexity_2,___complex_2,___complex_3
        static void StartCompute_attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
            // This is the same three-parameter rule. Example: state 7, lock 1 and mode 64 give 64
            // & 128 = 0, so the attribute becomes eReadWrite.
            if
            (
                ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0
                ||
                (
                    ((DeviceDriver.Types.CAttrValueEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1
                    &&
                    (((DeviceDriver.Types.CAttrValueBitEnum1)  (me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0
                )
            )
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadOnly;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.eReadWrite;
            }

            // eNonExisting is removed before observers are notified with attr and idx. All methods
            // in this file use this order, so each notification follows both updates for every
            // attribute.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.eNonExisting);
            /* inform->observers */
            me.AttributeInformObservers(attr, idx);
        }
    }
}
