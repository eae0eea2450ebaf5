// Generated code. DO NOT MODIFY!


using DeviceDriver.Types;
using Types;


// Implementation of build-in methods, their pre-conditions and attribute-computation
// algorithms.
namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
  {
      /// <summary>
      /// Computes the handling attribute for twenty-one parameters of analog_input_block_1, and
      /// every method applies one identical rule. Each method reads DATASETSTATE, WRITE_LOCK and
      /// MODE_BLK2_ACTUAL through me.m_DeviceInteraction for the given idx. It picks
      /// SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP when DATASETSTATE is 0,
      /// or when WRITE_LOCK is 1 and bit 128 of MODE_BLK2_ACTUAL is set; otherwise it picks
      /// READWRITE_NORMAL. The choice goes into the value object from me.AttributeGetValue(attr,
      /// idx), then AttributeDelFlags removes fl_HANDLING___obsolete, then AttributeInformObservers
      /// runs, always in that order. The methods are static and hold no state of their own, so
      /// everything is reached through me.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          // This runs only after the if/else, and both branches assign a value, so the attribute
          // always has a newly chosen handling here. Worked case: DATASETSTATE 1, WRITE_LOCK 1 and
          // MODE_BLK2_ACTUAL 136 give 136 & 128 = 128, which is non-zero, so the SETBY handling
          // was chosen.
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          // Called last, after the value write and the flag removal, and on every call, even when
          // the chosen handling equals the one the attribute already held.
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// &amp;&amp; binds tighter than || in C#, so the test reads as DATASETSTATE == 0 ||
      /// (WRITE_LOCK == 1 &amp;&amp; mode bit 128 set). The write lock and the mode bit only count
      /// together, never one of them alone.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          // When DATASETSTATE is 0 the || short-circuits above, so WRITE_LOCK and MODE_BLK2_ACTUAL
          // are never fetched and the SETBY handling is chosen whatever they hold.
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// If WRITE_LOCK is anything but 1, the &amp;&amp; short-circuits and MODE_BLK2_ACTUAL is not
      /// read. For example, DATASETSTATE 1 with WRITE_LOCK 0 gives READWRITE_NORMAL.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          // An exception from any read or cast above skips this line and the notification below,
          // so on failure the flag is left as it was and no observer is informed.
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// WRITE_LOCK must equal exactly 1. With DATASETSTATE 1, WRITE_LOCK 2 and MODE_BLK2_ACTUAL
      /// 255, the second test fails and READWRITE_NORMAL is chosen, even though bit 128 is set.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          // The flag is removed on both branches, because this call follows the if/else
          // unconditionally.
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Only bit 128 of MODE_BLK2_ACTUAL is examined, and every other bit is masked away. With
      /// DATASETSTATE 1 and WRITE_LOCK 1, a mode of 127 gives 127 &amp; 128 = 0 and so
      /// READWRITE_NORMAL. A mode of 128 or 255 gives the SETBY handling.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// DATASETSTATE is compared only against 0. Any non-zero value, such as 3, does not pick
      /// SETBY by itself but passes on to the WRITE_LOCK test.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          // Runs once per call, with the same attr and idx the method received.
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Each read is a direct cast. If DevParameterGetValue returns an object of another type, the
      /// cast throws InvalidCastException. A null result throws NullReferenceException, at the
      /// latest when .value is read.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// idx is passed unchanged to all three reads and to AttributeGetValue, AttributeDelFlags and
      /// AttributeInformObservers, so one call works with a single idx throughout.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          // Observers are informed even when the handling did not change, so a caller repeating
          // the computation also repeats the notification.
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// The method returns nothing. Its result is written into .value of the object
      /// AttributeGetValue returns, and AttributeGetValue is called once per call, in whichever
      /// branch is taken.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          // Comes after fl_HANDLING___obsolete is removed, so both updates precede the
          // notification.
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// The handling is recomputed from the three parameters alone. The attribute's previous
      /// handling is never read, so repeated calls with unchanged parameters give the same value.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// The D1_STATUS and D2_VALUE methods of each output use the identical rule, so for a given
      /// idx both halves of one output get the same handling.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Same rule as the D1_STATUS method above, but nothing here links the two. Each one is
      /// computed only when its own method is called.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// The reads span three blocks: DDC_addons_0, resource_block_2_0 and analog_input_block_1.
      /// The handling of this parameter therefore depends on values outside its own block.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          // Notifies for attr only. The three parameters read above are not touched here.
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Full case table for (DATASETSTATE, WRITE_LOCK, mode bit 128): (0, any, any) gives SETBY;
      /// (non-zero, 1, set) gives SETBY; (non-zero, 1, clear) gives READWRITE_NORMAL; (non-zero,
      /// not 1, any) gives READWRITE_NORMAL.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// attr is used as given. The method does not check that it is the attribute its name refers
      /// to, so the caller decides which attribute receives the result.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          // Like every method here, it ends with this call. A caller therefore gets one
          // notification per computation, not one per step.
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// There are only two outcomes. No path leaves the handling unassigned or picks a third
      /// eHandling value.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// me must be non-null. The method is static and reaches all state through me, so a null me
      /// throws NullReferenceException at the first m_DeviceInteraction access.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          // Removes fl_HANDLING___obsolete only after the new value is written, so the value is
          // never updated after the flag is gone.
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// A call makes up to three device reads: one when DATASETSTATE is 0, two when it is non-zero
      /// and WRITE_LOCK is not 1, and three otherwise.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// The rule is written out separately in each method of this class part, so any change to it
      /// has to be repeated in every one of them to keep them alike.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// Worked case: DATASETSTATE 2, WRITE_LOCK 1 and MODE_BLK2_ACTUAL 0x80. The non-zero dataset
      /// state passes on to the second test, and 0x80 &amp; 128 = 128, so the SETBY handling is
      /// chosen.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          // Follows the flag removal, matching the order used in every other method here.
          me.AttributeInformObservers(attr, idx);
      }
      /// <summary>
      /// The last of the twenty-one methods. Its logic is identical to the first, and it differs
      /// from the others only in its name.
      /// </summary>
      static void StartCompute_attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
      {
          // Computation algorithm code
          if(((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value==0 || ((CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value==1 && (((CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx))).value&128)!=0) ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.SETBY_OPCSERVER_KILLSETS_ZU_REMOVABLE___REV_HANDLING___REV_GROUP; else ((CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = eHandling.READWRITE_NORMAL;
          me.AttributeDelFlags(attr, idx, tAttributeFlags.fl_HANDLING___obsolete);
          // Runs after the value write and flag removal, whichever branch was taken.
          me.AttributeInformObservers(attr, idx);
      }

  }
} // namespace
