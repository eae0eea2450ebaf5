/*
 * Computes a handling value for a group of sensor-transducer and display-transducer attributes
 * from current device parameter values, then publishes it. Each static method receives the owning
 * CAttributeComputation as me and reads one to three parameters through
 * me.m_DeviceInteraction.DevParameterGetValue for the given idx. It writes handling value 3 when
 * its condition holds and 1 otherwise into the object that me.AttributeGetValue returns, then
 * clears attribute flag 4 and calls AttributeInformObservers, in that order. The methods share no
 * state beyond me. They differ only in the condition, which is built from DATASETSTATE being 0,
 * WRITE_LOCK being 1 and, in some methods, bit 128 of a block's MODE_BLK2_ACTUAL.
 */
namespace DeviceDriver.AttributeComputation {
  using global::Types;
  using DeviceDriver.Types;
  using DeviceDriver.HelperServices;
  using DeviceDriver.DeviceInteraction;
  using DeviceDriver.DebugSupport;

  using DDService;

  public partial class CAttributeComputation :  IAttributeComputationDirect_ForDDMethods {

    /// <summary>
    /// Sets POLY_COEFF_B's handling to 3 when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit
    /// 128 of the sensor transducer's MODE_BLK2_ACTUAL is set, and to 1 otherwise. The same idx is
    /// used for every read and for the write, so the result for one idx depends only on parameter
    /// values stored under that idx. Nothing is returned; the result lives in the attribute object
    /// itself.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM45_POLY_COEFF_B_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Short-circuit evaluation fixes the read order. If DATASETSTATE is 0, neither WRITE_LOCK
      // nor the mode parameter is read, and the mode parameter is read only when WRITE_LOCK is 1.
      // Example: DATASETSTATE 2, WRITE_LOCK 1, MODE_BLK2_ACTUAL 136 gives 136 & 128 = 128, which
      // is nonzero, so handling becomes 3.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      // Runs on both branches after the value is stored, so every call ends with flag 4 removed
      // whichever handling value was chosen.
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      // Observers are notified last, after both the value write and the flag change, so any
      // observer that queries the attribute during notification sees the state this call produced.
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// Applies the same three-parameter rule as the POLY_COEFF_B method to POLY_COEFF_C; the two
    /// give matching handling only while their conditions are edited together.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM46_POLY_COEFF_C_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 8. Here 8 & 128 is 0, so the AND
      // part fails, and DATASETSTATE is not 0, so the else branch stores handling 1.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// Same rule for POLY_COEFF_R0, with the mode bit taken from the sensor transducer block rather
    /// than the attribute's own value.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM47_POLY_COEFF_R0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // The casts expect DevParameterGetValue to return CAttrValueEnum1 for DATASETSTATE and
      // WRITE_LOCK and CAttrValueBitEnum1 for the mode parameter. Any other runtime type throws
      // InvalidCastException before the attribute is written, so flag 4 stays set and no observer
      // is told.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      // Observers are informed even when the handling value equals the one already stored, because
      // no comparison with the old value is made.
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// POLY_COEFF_MAX follows the sensor-transducer rule unchanged; its handling depends only on
    /// the three parameters, never on the coefficient value itself.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM48_POLY_COEFF_MAX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: DATASETSTATE 0 makes the whole condition true at once and gives handling 3,
      // whatever WRITE_LOCK and the mode parameter hold.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      // Flag 4 is removed through AttributeDelFlags rather than by rewriting all flags, so other
      // flags set on the attribute for this idx are left as they were.
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// POLY_COEFF_MIN uses the identical condition, so with the same inputs it always gets the same
    /// handling as POLY_COEFF_MAX.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM49_POLY_COEFF_MIN_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: WRITE_LOCK 0 and DATASETSTATE 3 make both OR operands false without reading
      // MODE_BLK2_ACTUAL, so handling becomes 1.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      // Clearing happens after the assignment, so an exception thrown by the AttributeGetValue
      // cast leaves flag 4 still set.
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DEVTEMP_MAX_INDICATOR uses the same sensor-transducer rule, even though the attribute itself
    /// is an indicator rather than a coefficient.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM54_DEVTEMP_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Bit 128 is tested with a mask, so other bits in MODE_BLK2_ACTUAL never affect the result.
      // Example: 255 & 128 and 128 & 128 both give 128.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DEVTEMP_MIN_INDICATOR pairs with the max indicator; both read the same three parameters and
    /// so move between 1 and 3 together.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_PARAM55_DEVTEMP_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // CAttrValueBitEnum1 is used only for the mode parameter because its value is tested as a
      // bit set, while the other two parameters are compared as whole numbers.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// BLOCK_TAG of the sensor transducer is the last attribute here that takes its mode bit from
    /// the sensor transducer block. The display-transducer methods that follow read their own
    /// block's MODE_BLK2_ACTUAL.
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_2_0_CHAR0_sens2_trans1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: DATASETSTATE 5, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0. The AND fails on 0 & 128, so
      // handling is 1.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// TAG_DESC of the display transducer keeps the three-parameter form, but the mode bit comes
    /// from display_transducer_0's MODE_BLK2_ACTUAL. The sensor block's mode therefore no longer
    /// matters here.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: a sensor mode with bit 128 set and a display mode of 8, with WRITE_LOCK 1 and
      // DATASETSTATE nonzero, gives handling 1, because only the display mode is read.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// STRATEGY uses the display-transducer form of the rule, identical to TAG_DESC.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // The same idx indexes all three reads, so mixing values from different idx sets cannot
      // occur within one evaluation.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// ALERT_KEY uses the display-transducer three-parameter rule unchanged.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: DATASETSTATE 1, WRITE_LOCK 1, display MODE_BLK2_ACTUAL 128 gives 128 & 128 = 128,
      // so handling 3.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// MODE_BLK1_TARGET depends on WRITE_LOCK alone. DATASETSTATE and the mode parameter are not
    /// read, so a DATASETSTATE of 0 does not force handling 3 here.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: DATASETSTATE 0 with WRITE_LOCK 0 gives handling 1 here, whereas the
      // three-parameter methods give 3 for the same input.
      if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      // The flag is cleared and observers informed exactly as in the other methods; only the
      // condition differs.
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// MODE_BLK3_PERMITTED returns to the full display-transducer rule, unlike MODE_BLK1_TARGET
    /// above it, so the mode bit and DATASETSTATE matter again.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// MODE_BLK4_NORMAL also uses the full display-transducer rule.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: DATASETSTATE 4, WRITE_LOCK 1, display MODE_BLK2_ACTUAL 64. Since 64 & 128 is 0,
      // handling becomes 1.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// From here on, each method drops the mode-bit test. Handling is 3 when DATASETSTATE is 0 or
    /// WRITE_LOCK is 1, whatever the block mode, and 1 otherwise.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Only two parameters are read, and WRITE_LOCK is read only when DATASETSTATE is nonzero.
      // Example: DATASETSTATE 2, WRITE_LOCK 1 gives handling 3.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DISP_ALTERNATING_TIME uses the two-parameter rule.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM14_DISP_ALTERNATING_TIME_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: DATASETSTATE 2, WRITE_LOCK 0 makes both operands false, so handling is 1.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DISP_SOURCE_1 uses the two-parameter rule; the DISP_VALUE_1 description and format methods
    /// below use the same rule.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM17_DISP_SOURCE_1_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // The CAttrValueEnum1 casts carry the same type expectation as the other methods; a mismatch
      // throws before any write.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DISP_VALUE_1_DESC shares the two-parameter rule, so its handling follows DISP_SOURCE_1 for
    /// equal inputs.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM18_DISP_VALUE_1_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DISP_VALUE_1_FORMAT shares the two-parameter rule.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM19_DISP_VALUE_1_FORMAT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DISP_SOURCE_2 shares the two-parameter rule with the other display source and value methods.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM22_DISP_SOURCE_2_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      // Example: DATASETSTATE 0 gives handling 3 without reading WRITE_LOCK at all.
      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DISP_VALUE_2_DESC shares the two-parameter rule.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM23_DISP_VALUE_2_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DISP_VALUE_2_FORMAT shares the two-parameter rule.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM24_DISP_VALUE_2_FORMAT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      me.AttributeInformObservers(attr, idx);
    }
    
    /// <summary>
    /// DISP_SOURCE_3 shares the two-parameter rule and, like every method here, ends by clearing
    /// flag 4 and then notifying observers.
    /// </summary>
    private static void StartCompute_attrIdx_display_transducer_0_PARAM27_DISP_SOURCE_3_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx idx)
    {

      if((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1))) // cil expression
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(3); // cil expression
      } else
      {
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)(1); // cil expression
      }
      me.AttributeDelFlags(attr, idx, (tAttributeFlags)(4));
      // The notification happens once per call, for this attr and idx only; other attributes
      // computed here are not informed by it.
      me.AttributeInformObservers(attr, idx);
    }
  } // end class CAttributeComputation
} // end namespace DeviceDriver.AttributeComputation
