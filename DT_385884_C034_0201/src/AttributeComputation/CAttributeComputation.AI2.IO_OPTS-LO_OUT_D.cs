/*
 * Decides, for each of a run of handling attributes, whether the attribute is READ_ONLY or SHOW,
 * using up to three device parameters read through me.m_DeviceInteraction with the same idx. Every
 * method here applies one rule. The attribute is READ_ONLY when DATASETSTATE reads 0, or when
 * WRITE_LOCK reads 1 and MODE_BLK2_ACTUAL has bit value 128 set; otherwise it is SHOW. Each method
 * then clears ATTR_NEED_RESTART on the attribute, and only after that calls
 * AttributeInformObservers, so the value and the flag are settled before observers are notified.
 * The methods are static and take the instance as me, and the attribute they write is the one
 * passed in attr, not the one in the method's name.
 */
namespace DeviceDriver.AttributeComputation
{
    using DeviceDriver.Types;

    public partial class CAttributeComputation : DeviceDriver.AttributeComputation.IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Takes the owning instance as me instead of using this, so me must be non-null: its
        /// m_DeviceInteraction is read first. attr picks the handling attribute to write. idx picks
        /// which indexed value of each parameter, and of the attribute, is used.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM13_IO_OPTS_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            // Only DATASETSTATE is held in a local. The two later parameters are read inline
            // inside the condition, so each is fetched only if evaluation reaches it.
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            // If the result has another type, the cast throws. If it is null, reading .value below
            // throws. In both cases nothing after this point runs and the attribute is left as it
            // was.
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // Traced cases: DATASETSTATE 0 gives READ_ONLY without reading the other two
            // parameters. DATASETSTATE 2, WRITE_LOCK 1 and mode 136 (136 & 128 = 128) give
            // READ_ONLY. The same with mode 8 (8 & 128 = 0) gives SHOW. WRITE_LOCK 0 gives SHOW,
            // and the mode is never read.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // The flag is cleared on both branches, and only after the new handling value has been
            // written.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            // Observers are told last, once per call, after both the value and the flag have
            // changed.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Uses the same rule as the other handling computations here, applied to whatever
        /// attribute arrives in attr. The parameter named in the method's name plays no part in the
        /// result.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM14_STATUS_OPTS_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            // DATASETSTATE is read with the same idx that later selects the attribute value, so
            // the condition and the written result refer to the same index.
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // The || short-circuits, so a zero DATASETSTATE alone makes the attribute READ_ONLY.
            // Otherwise both halves of the && must hold. WRITE_LOCK must equal exactly 1, so a
            // value of 2 fails that half and yields SHOW.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // This runs whether READ_ONLY or SHOW was chosen, and the observer call follows it on
            // every path that gets this far.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// This method is static like its siblings, so every piece of state it reads or writes is
        /// reached through the me argument.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM15_CHANNEL_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            // uiState holds DATASETSTATE as a CAttrValueEnum1, and only its value field is used,
            // compared against 0.
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // The mode test masks with 128 and checks for a non-zero result, so other bits in
            // MODE_BLK2_ACTUAL are ignored. For example, 0x80 and 0xFF both pass, while 0x7F
            // fails.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // ATTR_NEED_RESTART is removed by AttributeDelFlags; any other flags on the attribute
            // are not named here.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            // Notification comes after the flag change, so it follows the full update for this
            // attr and idx.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// If AttributeGetValue(attr, idx) returns something other than a CAttrValueHandling, the
        /// write in either branch throws. That happens before ATTR_NEED_RESTART is cleared or any
        /// observer is called.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM16_L_TYPE_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // MODE_BLK2_ACTUAL is cast to CAttrValueBitEnum1 rather than CAttrValueEnum1, because
            // its value is tested as a bit set with & instead of being compared for equality.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // Clearing the flag depends only on the code reaching this line, not on which handling
            // value was chosen.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling depends only on the three device parameters read with idx. The attribute's
        /// previous handling value is never read.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM17_LOW_CUT_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // With DATASETSTATE 1 and WRITE_LOCK 1, a mode of 128 gives 128 & 128 = 128, which is
            // non-zero, so the result is READ_ONLY. A mode of 64 gives 64 & 128 = 0, so the result
            // is SHOW.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // The flag is removed for the same attr and idx whose handling was just set.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            // Observers for attr and idx hear of the change only after both updates are done.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Each call is independent: nothing is cached between calls, so every run reads
        /// DATASETSTATE again from the device interaction.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM18_PV_FTIME_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // Each call makes up to three parameter reads: one when DATASETSTATE is 0, two when
            // WRITE_LOCK is not 1, and three otherwise.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // The clear takes place on every path through the if.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The method returns nothing. Its result is the handling value written into the attribute
        /// for attr and idx, plus the flag and observer side effects.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM25_HI_HI_PRI_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // SHOW is the fallback. It is written whenever DATASETSTATE is non-zero and the
            // WRITE_LOCK and mode tests do not both hold.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // Clearing runs after the attribute write on both branches of the if.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The two-branch if always writes exactly one of READ_ONLY or SHOW, so no other eHandling
        /// value can come out of this method.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM26_HI_HI_LIM_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // With DATASETSTATE 5, WRITE_LOCK 0 and mode 255, the && fails on its first half, so
            // the result is SHOW even though bit 128 is set.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            // This is the last step, so observers see the attribute in its final state for this
            // call.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// me, attr and idx are passed unchanged to every call inside, so the computation is
        /// confined to that one attribute and index.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM27_HI_PRI_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // With WRITE_LOCK 1 and mode 0, the masked value is 0 and the && fails. Unless
            // DATASETSTATE is 0, the attribute gets SHOW.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // Runs after the handling value has been set, whichever branch set it.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The logic does not depend on the parameter named in the method. Two calls with the same
        /// attr and idx, and unchanged device parameters, produce the same handling.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM28_HI_LIM_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // Precedence is explicit: the zero-state test is OR-ed with the lock-and-mode pair as
            // a whole. A zero state therefore wins regardless of lock or mode.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // The flag is cleared even when the handling value it produced is the same as before.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Any exception thrown by DevParameterGetValue propagates out of this method. In that case
        /// the attribute, its flags and its observers are untouched.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM29_LO_PRI_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // DATASETSTATE 0 short-circuits the whole test. When it is non-zero, WRITE_LOCK is
            // checked first and the mode is read only if the lock is exactly 1.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            // Observers are notified once whatever the branch, even if the handling value did not
            // change.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Like the other methods here, this one reads three device parameters and writes one
        /// attribute value, one flag change and one notification.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM30_LO_LIM_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // Example: DATASETSTATE 3, WRITE_LOCK 1, mode 0x90. Then 0x90 & 128 = 128, which is
            // non-zero, so the result is READ_ONLY.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // Clearing ATTR_NEED_RESTART happens whatever the state of the other flags on the
            // attribute.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The outcome depends on the current values of the device parameters at idx, so calling
        /// again after a parameter change can flip the handling.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM31_LO_LO_PRI_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // WRITE_LOCK is compared with == 1, not tested as a bit. A lock value of 3 therefore
            // counts as not locked and leads to SHOW.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // The flag is removed on this attribute only; the parameters that were read are not
            // changed.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// attr must name an attribute whose value is a CAttrValueHandling, because both branches
        /// cast the result of AttributeGetValue to that type before writing.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM32_LO_LO_LIM_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // The mode check reads only bit value 128. A mode of 127 has every lower bit set but
            // still gives 127 & 128 = 0, so the result is SHOW.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // The flag is cleared between the attribute write and the notification, and that order
            // holds on both branches.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Each call writes its result straight into the attribute for attr and idx, and returns
        /// nothing to its caller.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM37_FSAFE_TYPE_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // Example: DATASETSTATE 0 with WRITE_LOCK 1 and mode 128 gives READ_ONLY through the
            // first test alone. The lock and mode are never read.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // ATTR_NEED_RESTART is cleared whether or not it was set before this call.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// The three parameter indexes are fixed in the code. Only me, attr and idx vary between
        /// calls.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM38_FSAFE_VAL_cil_handling_attr(
            DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
            global::Types.eOnOfflineIdx idx)
        {
            DeviceDriver.Types.CAttrValueEnum1 uiState;
            uiState =
                (DeviceDriver.Types.CAttrValueEnum1)
                me.m_DeviceInteraction.DevParameterGetValue(
                    DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
            // A READ_ONLY result needs either a zero DATASETSTATE, or both WRITE_LOCK equal to 1
            // and bit value 128 set in the mode.
            if ((uiState.value == 0) ||
                ((((DeviceDriver.Types.CAttrValueEnum1)
                   me.m_DeviceInteraction.DevParameterGetValue(
                       DeviceDriver.Types.eParamIdx.
                           idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) &&
                 ((((DeviceDriver.Types.CAttrValueBitEnum1)
                    me.m_DeviceInteraction.DevParameterGetValue(
                        DeviceDriver.Types.eParamIdx.
                            idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)))
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.READ_ONLY;
            }
            else
            {
                ((DeviceDriver.Types.CAttrValueHandling) (me.AttributeGetValue(attr, idx))).
                    value = global::Types.eHandling.SHOW;
            }
            // The flag is dropped for this attr and idx only after the handling value has been
            // stored.
            me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
            // This is the final step, so a failure in any earlier step skips the notification.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// The layout differs from the methods above, but the condition, the branches and the order
        /// of steps are identical.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me,
           DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
                DeviceDriver.Types.CAttrValueEnum1 uiState;
                // The read uses the same parameter index and idx pattern as every other method
                // here, so all of them depend on the same DATASETSTATE value.
                uiState =
                    (DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
                // Example: DATASETSTATE 1, WRITE_LOCK 1, mode 192 gives 192 & 128 = 128, which is
                // non-zero, so the result is READ_ONLY. Mode 32 gives 0 and SHOW.
                if ((uiState.value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL), idx)).value & 128) != 0)))
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.READ_ONLY;
                }
                else
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.SHOW;
                }
                // ATTR_NEED_RESTART is cleared on the same attr and idx that were just written.
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
                me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// attr decides which handling attribute is changed, and idx decides which value set is
        /// read and written.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me,
           DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
                DeviceDriver.Types.CAttrValueEnum1 uiState;
                uiState =
                    (DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
                // If WRITE_LOCK is anything but 1, the && stops before reading the mode, and a
                // non-zero DATASETSTATE then yields SHOW.
                if ((uiState.value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL), idx)).value & 128) != 0)))
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.READ_ONLY;
                }
                else
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.SHOW;
                }
                // This follows the write and runs for both handling outcomes.
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
                me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This method must not be called with a null me, because the first statement dereferences
        /// me.m_DeviceInteraction.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me,
           DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
                DeviceDriver.Types.CAttrValueEnum1 uiState;
                uiState =
                    (DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
                // Only the value fields of the returned parameter objects are compared:
                // DATASETSTATE against 0, WRITE_LOCK against 1, and the mode masked with 128.
                if ((uiState.value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL), idx)).value & 128) != 0)))
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.READ_ONLY;
                }
                else
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.SHOW;
                }
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
                // Observers are informed after the flag change, with the handling already set.
                me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Nothing is returned. The decision shows up only as the handling value stored on attr for
        /// idx.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me,
           DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
                DeviceDriver.Types.CAttrValueEnum1 uiState;
                uiState =
                    (DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
                // Example: DATASETSTATE 4, WRITE_LOCK 1, mode 0 gives 0 & 128 = 0. Neither side of
                // the || holds, so the result is SHOW.
                if ((uiState.value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL), idx)).value & 128) != 0)))
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.READ_ONLY;
                }
                else
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.SHOW;
                }
                // The flag is removed regardless of which branch ran above.
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
                me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// This method applies the same READ_ONLY or SHOW rule to attr. Adding a similar method for
        /// another attribute would need this whole condition and step order repeated.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(DeviceDriver.AttributeComputation.CAttributeComputation me,
           DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
                DeviceDriver.Types.CAttrValueEnum1 uiState;
                uiState =
                    (DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx);
                // Evaluation order is DATASETSTATE, then WRITE_LOCK, then the mode. Each later
                // read is skipped once the outcome is already fixed by an earlier value.
                if ((uiState.value == 0) || ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), idx)).value == 1) && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL), idx)).value & 128) != 0)))
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.READ_ONLY;
                }
                else
                {
                    ((DeviceDriver.Types.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = global::Types.eHandling.SHOW;
                }
                // The flag is cleared only when the handling write above completed without
                // throwing.
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.ATTR_NEED_RESTART);
                // Observers get one notification for this attr and idx, as the last action of the
                // method.
                me.AttributeInformObservers(attr, idx);
        }
    }
}
