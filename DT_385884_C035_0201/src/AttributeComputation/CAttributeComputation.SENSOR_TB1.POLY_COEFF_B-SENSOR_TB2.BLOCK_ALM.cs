/*
 * Decides, per attribute and per idx, whether a parameter's handling is read or normal, from
 * values read through m_DeviceInteraction. Each static method receives the owning
 * CAttributeComputation as me. It tests the data-set state, the resource block write lock and, for
 * most attributes, bit 128 of the owning transducer's MODE_BLK2_ACTUAL. It stores idxHandlingRead
 * or idxHandlingNormal in the attribute's CAttrValueHandling value. It then clears the doubtful
 * flag and notifies observers. Two methods use a shorter test: MODE_BLK1_TARGET checks only the
 * write lock, and BLOCK_ALM1_UNACKNOWLEDGED drops the mode bit.
 */
#region namespaces

using System.Windows.Forms;

using SDKTYPELIBLib;

using Device_Driver_Control;

using Device_Driver_Access;

using DeviceDriver.DeviceAccess;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.SystemInteraction;
using Debugger_Layer;
using SDKFFPROTOCOLLib;
using CWBaseDefinitions;

using Types;
using DeviceDriver.Types;

#endregion namespaces

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    /// <summary>
    /// Static rather than instance, so all state comes through me; attr names the handling
    /// attribute being written, and idx is passed unchanged to every parameter read and attribute
    /// access, so the decision and the result use the same idx.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM45_POLY_COEFF_B_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // Because && binds tighter than ||, this reads as state == 0 || (lock == 1 && (mode & 128)
      // != 0). If the data-set state is 0, the result is Read, and short-circuiting skips the
      // other two reads. Example: state 1, lock 1, mode 0x88 gives 0x88 & 128 = 128, so Read. With
      // mode 0x08 the mask gives 0, so Normal. With lock 0 the result is Normal whatever the mode.
      // A returned value of another type throws InvalidCastException here.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      // The doubtful flag is removed only after the new handling value is stored, so the attribute
      // is never left marked as settled with an old value.
      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      // Observers are told last, after both the value and the flags are final for this idx;
      // calling this before the two steps above would let them read a stale or still-doubtful
      // handling.
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// Same rule as the POLY_COEFF_B handler, applied to the POLY_COEFF_C handling attribute, with
    /// the transducer 1 mode parameter as the bit source.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM46_POLY_COEFF_C_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // Only one branch runs, so AttributeGetValue is fetched exactly once and its value field is
      // overwritten. Nothing from the previous handling survives into the result.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// Handling for POLY_COEFF_R0, kept in step with the other coefficient handlers so all
    /// coefficients switch between read and normal together.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM47_POLY_COEFF_R0_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // Identical condition to the other transducer 1 handlers. A change to the rule here has to
      // be repeated in each copy, or the coefficients will disagree.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      // Clears doubtful in every case, including when the result is Read. A read-only result is
      // still a determined result.
      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// POLY_COEFF_MAX handler. It depends on the same three parameters, so any change to one of
    /// them is a reason to rerun it.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM48_POLY_COEFF_MAX_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // Bit 128 is tested with a mask, not with equality. Other bits set in MODE_BLK2_ACTUAL do
      // not affect the outcome, for example 0xFF and 0x80 both give Read when the lock is 1.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// POLY_COEFF_MIN handler, with the same inputs and outcome as POLY_COEFF_MAX, so the two
    /// limits always get the same handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM49_POLY_COEFF_MIN_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // The write-lock test compares against exactly 1. Any other lock value, including 2, counts
      // as unlocked here, and the result then rests on the data-set state alone.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// Handling for DEVTEMP_MAX_INDICATOR, also driven by the transducer 1 mode, even though it is
    /// not a coefficient.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM54_DEVTEMP_MAX_INDICATOR_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // The parameter values are read fresh on each call and not cached. The result reflects
      // whatever m_DeviceInteraction returns for idx at the moment of computation.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      // Done after the value is set, as in every handler in this class part, so the order of flag
      // change and notification stays uniform.
      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// DEVTEMP_MIN_INDICATOR handler, identical to the max indicator, so both indicators are
    /// read-only or editable together.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM55_DEVTEMP_MIN_INDICATOR_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // When the data-set state is 0 the result is Read even if the write lock is 0, so that state
      // overrides the lock and the mode.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// BLOCK_TAG handling for transducer 1 follows the full three-part rule, unlike the
    /// write-lock-only MODE_BLK1_TARGET rule used for transducer 2.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_CHAR0_sens1_trans1_BLOCK_TAG_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // Same expression as above. Evaluation stops at the first || operand when it is true, so
      // reading the lock and the mode happens only when the data-set state is non-zero.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      // Flag clearing is keyed by attr and idx, so clearing it here leaves the same attribute
      // under the other idx untouched.
      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// First of the transducer 2 handlers. These keep the resource block write lock and the
    /// data-set state but take the mode bit from sensor_transducer_2, not transducer 1.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM2_TAG_DESC_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // Example: state 1, lock 1, transducer 2 mode 0x80, transducer 1 mode 0 gives Read, because
      // only the transducer 2 mode is consulted here.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// STRATEGY handling on transducer 2, using the full three-part rule with the transducer 2 mode
    /// bit.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM3_STRATEGY_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // The mode parameter is cast to CAttrValueBitEnum1, not CAttrValueEnum1, because its value
      // is used as a bit mask rather than compared for equality.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// ALERT_KEY handling on transducer 2, using the same rule and the same three inputs as
    /// TAG_DESC and STRATEGY.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM4_ALERT_KEY_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // The result depends only on the three parameter values and not on the attribute's previous
      // handling, so repeated calls with unchanged inputs give the same value.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// MODE_BLK1_TARGET uses a narrower rule than its neighbours. Neither the data-set state nor
    /// the mode bit is read here.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // Only the write lock decides. Lock 1 gives Read, and any other value gives Normal, even
      // when the data-set state is 0.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// MODE_BLK3_PERMITTED goes back to the full three-part rule, so it can become Read through the
    /// data-set state while the target attribute stays Normal.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // Example: state 0, lock 0 gives Read here. The same inputs give Normal for MODE_BLK1_TARGET
      // above.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// MODE_BLK4_NORMAL uses the same rule as MODE_BLK3_PERMITTED, so both follow the transducer 2
    /// mode bit together.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // As in the other full-rule handlers, the mode bit only matters when the write lock is
      // exactly 1.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      me.AttributeInformObservers (attr, idx);
    }

    /// <summary>
    /// The alarm acknowledgement attribute uses a two-part rule with no mode parameter, so the
    /// transducer's mode never changes its handling.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr (CAttributeComputation me, //_DT_
                                                                                    eAttributeIdx attr,
                                                                                    eOnOfflineIdx  idx)
    {
      // Read when the data-set state is 0 or the write lock is 1. Example: state 1, lock 1 gives
      // Read regardless of any mode, unlike the full-rule handlers, which would also need bit 128.
      if (((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue (eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingRead;
      else
        ((CAttrValueHandling) me.AttributeGetValue (attr, idx)).value = eHandling.idxHandlingNormal;

      me.AttributeDelFlags (attr, idx, tAttributeFlags.doubtful);
      // Notification happens on every computation, even when the handling value is unchanged, so
      // observers may be called with an unchanged result.
      me.AttributeInformObservers (attr, idx);
    }
  }
}
