/*
 * Decides, for twenty sensor transducer attributes, whether each one's handling is read-write or
 * read-only, using three device parameter values read through the shared m_DeviceInteraction.
 * Every method applies the same rule. The result is read-write when the dataset state parameter is
 * 0, or when the write lock parameter equals 1 and bit 0x80 of the actual mode bit enum is set;
 * otherwise it is read-only. After storing the handling in the attribute's value object, each
 * method clears fHandlingInvalid and then notifies observers for the same attribute and index. The
 * methods are static and receive the instance as me, and they share nothing else.
 */
namespace DeviceDriver.AttributeComputation
{
    using global::Types;
    using DeviceDriver.Types;
    using DeviceDriver.DeviceInteraction;


    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Source of every parameter value read below. Each static method reaches it through its me
        /// argument, so it must be set on the instance before any of them runs; otherwise the first
        /// DevParameterGetValue call throws NullReferenceException.
        /// </summary>
        CProducerConsumer m_DeviceInteraction;

        /// <summary>
        /// Computes the handling of the attribute passed as attr, under index idx. The body uses
        /// attr only as the target to write to, so the result depends only on the three parameters
        /// read in the condition. The handling is stored on the object that AttributeGetValue
        /// returns, then the invalid flag is cleared and observers are told.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Because && binds tighter than ||, this reads as DATASETSTATE == 0 || (WRITE_LOCK ==
            // 1 && (MODE_BLK2_ACTUAL & 128) != 0). For example, state 0 gives read-write without
            // reading the other two. State 1 with write lock 1 and mode 0x88 gives read-write,
            // since 0x88 & 0x80 = 0x80. State 1 with write lock 2 gives read-only, and the mode is
            // never read. Each cast throws InvalidCastException if the parameter object is of
            // another type.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            // Cleared only after the new handling is stored, so the flag is lifted once the value
            // it guards has been computed; the same order holds in every method here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            // Called last, so observers run with both the new handling and the cleared flag in
            // place; swapping these two calls would let observers see the attribute still marked
            // invalid.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same rule as the PARAM23 computation, for PARAM24. The result reflects only the
        /// parameter values at the moment of the call; nothing here caches or watches them.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM24_SENSOR_OFFSET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // If DATASETSTATE is nonzero and WRITE_LOCK is 0, the && short-circuits,
            // MODE_BLK2_ACTUAL is not read, and the attribute ends up read-only.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Identical decision for PARAM25. Since attr and idx are passed straight through, calling
        /// it with a different attr would compute that attribute's handling by the same rule.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM25_TWO_WIRE_COMPENSATION_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Example: DATASETSTATE 3, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x40 give 0x40 & 0x80 =
            // 0, so the right side is false and the else branch sets read-only.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM26 under idx. Bits other than 0x80 in MODE_BLK2_ACTUAL have no effect
        /// here, so 0x80 and 0xFF both satisfy the mode test.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM26_SENSOR_SN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            // Runs after both branches, so the flag is cleared whether the result is read-write or
            // read-only.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Same three-parameter rule for PARAM27. WRITE_LOCK is compared with exactly 1, so any
        /// other value, including 0 or 2, leaves only the DATASETSTATE test able to grant write
        /// access.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM27_SENSOR_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM28. DATASETSTATE is compared with exactly 0, so any nonzero value hands the
        /// decision to the WRITE_LOCK and mode tests.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM28_SENSOR_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            // Observers are told on every run, even when the handling value is the same as after
            // the previous computation.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Handling for PARAM29. The read-write result combines the fREAD and fWRITE flags, so a
        /// reader testing fWRITE alone sees write access only from the first branch.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM29_MAINS_FILTER_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            // Uses the same attr and idx as the write above, so the flag cleared belongs to the
            // attribute just updated.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM30. All three parameters are read with the same idx as the attribute, so the
        /// handling under one index depends only on parameter values under that index.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM30_CAL_POINT_HI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM31. A MODE_BLK2_ACTUAL of 0 with WRITE_LOCK 1 and DATASETSTATE 2 yields
        /// read-only, since 0 &amp; 128 is 0.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM31_CAL_POINT_LO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM34. The two handling values written are the only ones any method here produces:
        /// fREAD alone, or fREAD with fWRITE.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            // Each DevParameterGetValue result is dereferenced at once, so a null return would
            // throw NullReferenceException before any handling is written, and the invalid flag
            // would stay set.
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM35. If any cast or call in the condition throws, neither AttributeDelFlags nor
        /// AttributeInformObservers runs, so observers are not told.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM35_SENSOR_CAL_LOC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM36. The condition is evaluated afresh on each call, so repeating the call with
        /// unchanged parameters writes the same handling and notifies observers again.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM36_SENSOR_CAL_DATE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM37. Example: DATASETSTATE 0, WRITE_LOCK 0 and MODE_BLK2_ACTUAL 0 still give
        /// read-write, because the left side of || decides alone.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM37_SENSOR_CAL_WHO_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM38. The write lock and mode tests only count together: WRITE_LOCK 1 without bit
        /// 0x80, or bit 0x80 without WRITE_LOCK 1, both give read-only when DATASETSTATE is
        /// nonzero.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM38_CVD_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM39. The attribute value is cast to CAttrValueHandling, so attr must name an
        /// attribute whose value object has that type; otherwise the cast throws before the
        /// handling is stored.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM39_CVD_COEFF_B_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM40. The handling is assigned to the value field of the object returned by
        /// AttributeGetValue. A field can only be assigned through a cast result when the type is a
        /// reference type, so that object is updated in place.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM40_CVD_COEFF_C_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM41. DATASETSTATE and WRITE_LOCK are read as CAttrValueEnum1 and compared as
        /// whole values, while MODE_BLK2_ACTUAL is read as CAttrValueBitEnum1 and tested by mask.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM41_CVD_COEFF_R0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM42. Example: DATASETSTATE 1, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x80 give
        /// read-write; changing only WRITE_LOCK to 0 flips it to read-only.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM42_CVD_COEFF_MAX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM43. With DATASETSTATE 0 only that one parameter is read, so the other two need
        /// not hold values of the expected types for the call to succeed.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM43_CVD_COEFF_MIN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// For PARAM44, the last handling computation here. It writes the handling, clears
        /// fHandlingInvalid and notifies observers in the same order as the rest.
        /// </summary>
        private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM44_POLY_COEFF_A_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
            if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD | eHandling.fWRITE; // READ_WRITE
            }
            else
            {
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.fREAD; // READ_ONLY
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.fHandlingInvalid);
            me.AttributeInformObservers(attr, idx);
        }

    }
}
