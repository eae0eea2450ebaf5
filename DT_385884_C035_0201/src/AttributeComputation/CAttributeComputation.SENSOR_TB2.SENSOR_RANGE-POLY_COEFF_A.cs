/*
 * Sets the handling attribute of twenty sensor_transducer_2 parameters to either off or cil. There
 * is one static method per parameter, and all twenty use the same rule. Each method reads three
 * device parameter values for the given online/offline index. It chooses off when the dataset
 * state is 0, or when the write lock equals 1 and bit 128 of the block's actual mode is set; every
 * other case gets cil. After storing the choice, each method clears the attribute's Dirty flag and
 * then notifies the attribute's observers, always in that order. The methods share no state of
 * their own, only the CAttributeComputation instance passed in as me.
 */
using Types;
using DeviceDriver.Types;
using DDABase = CommonDDAccess.BaseDefinitions;

using FieldbusFoundation.Base;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation
    {
        #region StartCompute

        
        /// <summary>
        /// Receives the owning instance as me instead of using this. The decision is written into
        /// the attribute held for attr at idx, and the method returns nothing.
        /// </summary>
        static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM23_SENSOR_RANGE4_DECIMAL_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Because && binds tighter than ||, the test reads as state == 0 || (lock == 1 && mode
            // bit 128 set). Example: state 0 gives off straight away, and the lock and mode
            // parameters are never read because || short-circuits.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            // Dirty is cleared only after the new handling value has been stored, so the attribute
            // is never marked clean while it still holds the previous result.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            // Observers are informed last, once both the value and the cleared flag are in place,
            // so anything they read back is the final state of this computation.
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Applies the same off/cil choice as the method above, here to the offset parameter's
    	/// handling attribute.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM24_SENSOR_OFFSET_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Worked case: state 3, lock 1, mode 0x88. Masking gives 0x88 & 128 = 128, which is
            // non-zero, so the right-hand side holds and handling becomes off.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            // The flag is cleared on both branches, so the attribute counts as computed whether it
            // ended up off or cil.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            // Observers are notified even when the new value equals the old one, because no
            // comparison with the previous handling is made.
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Uses the same three-parameter rule for the two-wire compensation handling attribute.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM25_TWO_WIRE_COMPENSATION_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // The lock must be exactly 1. With lock 2 and mode 0x80 the && part is false, so with
            // a non-zero state the result is cil.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            // Clears only the Dirty flag; any other flags set on the attribute are left untouched
            // by this call.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Decides handling for the serial-number attribute using the identical condition.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM26_SENSOR_SN_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // A mode value with bit 128 clear, for example 0x7F, masks to 0. Then even lock 1
            // cannot force off, and a non-zero state leads to cil.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Computes the max-indicator handling attribute by the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM27_SENSOR_MAX_INDICATOR_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // With lock 0 the && fails on its first operand, so the mode parameter is not read at
            // all. Example: state 2, lock 0, mode 0xFF gives cil.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            // Runs after the branch regardless of which handling value was chosen.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Computes the min-indicator handling attribute by the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM28_SENSOR_MIN_INDICATOR_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Only bit 128 of the mode is tested; all other bits are masked away. So with lock 1
            // and a non-zero state, mode 0x80 and mode 0xC1 both give off.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Sets the mains-filter handling attribute from the same state, lock and mode values.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM29_MAINS_FILTER_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Any non-zero state, such as 1, passes the first test. The result then depends
            // entirely on the lock and mode pair.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            // Clears Dirty for this attr and idx only; the same attribute at the other index keeps
            // its own flags.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Derives the high calibration point's handling attribute by the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM30_CAL_POINT_HI_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // All three reads use the same idx as the write, so the online and offline copies are
            // each decided from their own parameter values and never mixed.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Derives the low calibration point's handling attribute by the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM31_CAL_POINT_LO_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // The cast result of AttributeGetValue is modified through .value. C# allows that
            // assignment only on a reference, so the stored attribute object itself changes and no
            // separate store call is needed.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            // Comes after the assignment in both branches, so the flag always reflects a value
            // that has already been written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Chooses off or cil for the calibration-method handling attribute.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // The else branch takes every remaining case: a non-zero state together with either a
            // lock other than 1 or bit 128 clear in the mode.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            // Dirty is removed unconditionally; the method does not check whether the flag was set
            // on entry.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Chooses off or cil for the calibration-location handling attribute.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM35_SENSOR_CAL_LOC_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Example: state 1, lock 1, mode 0x00. The mask gives 0, so the && is false, and since
            // the state is non-zero the handling becomes cil.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Chooses off or cil for the calibration-date handling attribute.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM36_SENSOR_CAL_DATE_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // The state is always read first. The lock is read only when the state is non-zero,
            // and the mode only when the lock is also exactly 1.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            // Keeps the same order as the other methods here: clear the flag, then notify.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Chooses off or cil for the calibrated-by handling attribute.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM37_SENSOR_CAL_WHO_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Off is reached in two ways: by a zero state alone, or by a non-zero state combined
            // with lock 1 and bit 128 set. Any other combination falls through to cil.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Handles the A coefficient's attribute with the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM38_CVD_COEFF_A_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Example: state 0, lock 1, mode 0x80. Both sides would choose off, but only the state
            // is actually read before the result is decided.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Handles the B coefficient's attribute with the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM39_CVD_COEFF_B_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Example: state 4, lock 1, mode 0x40. Bit 128 is clear, so 0x40 & 128 = 0 and the
            // result is cil.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Handles the C coefficient's attribute with the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM40_CVD_COEFF_C_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Since lock and mode are joined by &&, both must hold together. A set mode bit alone,
            // with lock 0, never turns the handling off.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Handles the R0 coefficient's attribute with the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM41_CVD_COEFF_R0_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Example: state 1, lock 1, mode 0xFF. Masking leaves 128, so the handling is off.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Handles the coefficient maximum's attribute with the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM42_CVD_COEFF_MAX_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // The state is compared against a ushort zero and the lock against a byte one, so each
            // test matches one exact numeric value of the read parameter.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Handles the coefficient minimum's attribute with the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM43_CVD_COEFF_MIN_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // Example: state 7, lock 3, mode 0x80. The lock is not 1, so the mode is not read and
            // the result is cil.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    	/// <summary>
    	/// Handles the polynomial A coefficient's attribute, the last of the twenty methods, with
    	/// the same rule.
    	/// </summary>
    	static private void 
        StartCompute_attrIdx_sensor_transducer_2_0_PARAM44_POLY_COEFF_A_cil_handling_attr(
            CAttributeComputation me,
            eAttributeIdx attr,
            eOnOfflineIdx idx
        )
        {
            // The outcome depends only on three device parameter values at idx; neither attr nor
            // the attribute's current handling affects which branch is taken.
            if (((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == (ushort)0 || 
                ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == (byte)1 && 
                (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & (byte)128) != 0)
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_off;
            }
            else
            {
                (((CAttrValueHandling)me.AttributeGetValue(attr, idx))).value = eHandling.eHandling_cil;
            }

            // Dirty is cleared here exactly as in every method above, immediately after the
            // handling value is written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.eAttributeFlags_Dirty);
            // Notification comes last, after both the value write and the flag change.
            me.AttributeInformObservers(attr, idx);
        }

        #endregion
    }
}
