/*
 * Decides, per device attribute, whether its handling is R or Enhanced from current device
 * parameter values, and publishes the result. Each static method gets the owning
 * CAttributeComputation as me and reads parameters through me.m_DeviceInteraction with the
 * caller's idx. It writes the choice into the CAttrValueHandling object that AttributeGetValue
 * returns for the same attr and idx, then clears afCursor and calls AttributeInformObservers. Most
 * methods share one rule: R when DATASETSTATE is 0, or when WRITE_LOCK is 1 and bit 128 of the
 * owning block's MODE_BLK2_ACTUAL is set; otherwise Enhanced. The MODE_BLK1_TARGET, SIMULATE_VALUE
 * and ENABLE_DISABLE methods use other tests.
 */
using DeviceDriver.Types;
using DeviceDriver.ExceptionDeviceDriver;
using StackTrace = System.Diagnostics.StackTrace;
using StackFrame = System.Diagnostics.StackFrame;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.AttributeComputation;


namespace DeviceDriver.AttributeComputation
{
   public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
   {
      /// <summary>
      /// Sets the PV1_MIN_INDICATOR handling by the shared rule, taking the mode bit from the
      /// adv_diag_transducer block's MODE_BLK2_ACTUAL, not from the analog input block.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM27_PV1_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // Because of short-circuiting, a DATASETSTATE of 0 yields R without reading WRITE_LOCK or
         // the mode, and a WRITE_LOCK other than 1 skips the mode read. Example: DATASETSTATE 1,
         // WRITE_LOCK 1 and mode value 136 give 136 & 128 = 128, so R; a mode value of 8 gives 8 &
         // 128 = 0, so Enhanced.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         // Runs after either branch, so afCursor is cleared whichever handling was chosen, and
         // only once the new handling has been written.
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         // Observers are told last, after both the handling write and the flag change, so a read
         // made during notification sees the finished state.
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Sets the PV2_MAX_INDICATOR handling with the same three-parameter rule and transducer mode
      /// parameter as the PV1 method above; a change to the rule has to be repeated in each copy.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM28_PV2_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // R whenever DATASETSTATE reads 0, whatever the lock says. Enhanced example: DATASETSTATE
         // 1 and WRITE_LOCK 0 evaluate as false || (false && ...), which is false.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for PV2_MIN_INDICATOR by the shared rule. Whichever branch runs fetches the
      /// attribute's value object through AttributeGetValue and sets its value field in place
      /// rather than replacing the object.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM29_PV2_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // The mode test is a bit test, not an equality: any MODE_BLK2_ACTUAL value with bit 128
         // set counts, such as 128, 130 or 255, while 127 does not.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for SV1_MAX_INDICATOR, same rule as the PV indicator methods, reading the
      /// transducer's own mode.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM30_SV1_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // WRITE_LOCK alone is not enough for R here. With WRITE_LOCK 1 and DATASETSTATE 1, a mode
         // value of 16 gives 16 & 128 = 0, so the handling becomes Enhanced.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         // Clearing afCursor is unconditional and uses the same attr and idx as the value write.
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for SV1_MIN_INDICATOR by the shared rule. Every parameter read uses the passed
      /// idx, so the same attr computed for another idx can come out differently.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM31_SV1_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // DATASETSTATE and WRITE_LOCK are read as CAttrValueEnum1 and compared as whole values,
         // while MODE_BLK2_ACTUAL is read as CAttrValueBitEnum1 and masked.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for SV2_MAX_INDICATOR; its body matches the other transducer indicator methods.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM32_SV2_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // Worked case: DATASETSTATE 0, WRITE_LOCK 0 and mode 0 still give R, because the left
         // operand of || decides on its own.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for SV2_MIN_INDICATOR, same rule and same transducer mode source.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM33_SV2_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for RJ_MAX_INDICATOR, same rule as the other indicator methods.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM34_RJ_MAX_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // Enhanced needs DATASETSTATE nonzero and either WRITE_LOCK not 1 or bit 128 clear. For
         // example, DATASETSTATE 2, WRITE_LOCK 1 and mode 64 give Enhanced.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for RJ_MIN_INDICATOR by the shared rule.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_PARAM35_RJ_MIN_INDICATOR_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for the transducer's BLOCK_TAG; although it is not an indicator, it uses the same
      /// rule and the transducer's mode.
      /// </summary>
      private static void StartCompute_attrIdx_adv_diag_transducer_0_CHAR0_adv_diag1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // The parameter indices are fixed, so only idx and the device's current values change the
         // outcome.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for the analog input block's TAG_DESC. From here on the mode bit comes from the
      /// analog input block's MODE_BLK2_ACTUAL, while DATASETSTATE and WRITE_LOCK remain the same
      /// parameters as before.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // With DATASETSTATE 1 and WRITE_LOCK 1, the result follows the analog input mode alone:
         // 128 & 128 is nonzero and gives R, and the transducer's mode value has no effect here.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for STRATEGY by the shared rule on the analog input mode.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for ALERT_KEY, same analog input variant of the rule.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for MODE_BLK1_TARGET; unlike the other mode fields in this block, it depends on
      /// WRITE_LOCK alone.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // DATASETSTATE and the mode are not read here. WRITE_LOCK 1 gives R, and any other value,
         // such as 0 or 2, gives Enhanced even when DATASETSTATE is 0 or bit 128 of the mode is
         // set.
         if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for MODE_BLK3_PERMITTED; unlike MODE_BLK1_TARGET above, it uses the full shared
      /// rule.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for MODE_BLK4_NORMAL, also under the full shared rule.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for OUT1_STATUS by the shared analog input rule.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM8_OUT1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for SIMULATE_STATUS; it follows the shared rule, not the ENABLE_DISABLE test used
      /// for SIMULATE_VALUE below.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for SIMULATE_VALUE, driven by a single parameter.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // Only the value 2 of ENABLE_DISABLE gives R; 0, 1 or any other value gives Enhanced.
         // DATASETSTATE, WRITE_LOCK and the mode are not consulted.
         if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE, idx)).value == 2){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for ENABLE_DISABLE itself; the shared rule applies only when bit 8 of the
      /// resource block's BLOCK_ERR is set.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // Two ifs share this line: the first else below belongs to the inner if, the second to
         // the outer one. So a BLOCK_ERR with bit 8 clear, such as 4, gives Enhanced without the
         // other reads. With bit 8 set, such as 12, the shared rule decides. Adding braces or
         // reordering the elses would change this pairing.
         if ((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR, idx)).value & 8) != 0) if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; }
         // Reached from all three outcomes of the nested test, so the flag is cleared whichever
         // else ran.
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         me.AttributeInformObservers(attr,idx); 
      }
      /// <summary>
      /// Handling for XD_SCALE EU_100 by the shared rule on the analog input block's mode.
      /// </summary>
      private static void StartCompute_attrIdx___analog_input_block_0_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
      {
         // Worked case: DATASETSTATE 1, WRITE_LOCK 1 and analog input mode 200 give 200 & 128 =
         // 128, so R. WRITE_LOCK 0 would give Enhanced for any mode while DATASETSTATE is nonzero.
         if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0) || ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1) && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0))){
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.R; }
         else{
             ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = global::Types.eHandling.Enhanced; } 
         me.AttributeDelFlags(attr,idx,global::Types. tAttributeFlags.afCursor); 
         // As in every method here, notification comes last, once the value and flag are settled.
         me.AttributeInformObservers(attr,idx); 
      }
   }
}
