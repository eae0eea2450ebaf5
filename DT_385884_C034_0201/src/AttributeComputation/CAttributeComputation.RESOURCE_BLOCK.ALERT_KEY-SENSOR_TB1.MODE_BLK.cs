/*
 * Decides, separately for each online/offline index, whether each listed resource block or sensor
 * transducer parameter is handled as Enabled or Disabled, based on the current values of other
 * device parameters. Each method reads those parameters through
 * m_DeviceInteraction.DevParameterGetValue and writes the result into the handling attribute that
 * AttributeGetValue returns. It then clears AF_InDetermination and informs observers, always in
 * that order. Most methods disable when the dataset state is 0, or when the write lock is 1 and
 * bit 128 of the owning block's MODE_BLK2_ACTUAL is set. The two MODE_BLK1_TARGET methods test the
 * write lock alone. The sensor transducer methods read the resource block's write lock but their
 * own block's mode.
 */
using Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;


namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
        /// <summary>
    /// StartCompute for    _resource_block_2_0_PARAM4_ALERT_KEY_cil_handling_attr ->  resource_block_2_0_PARAM4_ALERT_KEY
    /// </summary>
    private static void StartCompute_attrIdx___resource_block_2_0_PARAM4_ALERT_KEY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The result is Disabled when the dataset state is 0, or when the write lock is 1 and
      // MODE_BLK2_ACTUAL has bit 128 set; otherwise it is Enabled. Because || and &&
      // short-circuit, a dataset state of 0 means neither the lock nor the mode is read, and a
      // lock other than 1 means the mode is not read. Example: state 1, lock 1 and mode 136 give
      // 136 & 128 = 128, so Disabled; mode 8 gives 0, so Enabled. Each cast throws
      // InvalidCastException if the stored value is of another type.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                     idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK             ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                   ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // The flag is cleared only after the handling value has been written, so the attribute
      // leaves its in-determination state already holding its final result.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Observers are told last, once both the value and the flags are settled. Calling this
      // earlier would let them see a stale handling value or a flag that is still set.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    _resource_block_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr ->  resource_block_2_0_PARAM5_MODE_BLK1_TARGET
    /// </summary>
    private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // Only the write lock is checked here; the dataset state and block mode are ignored.
      // Example: dataset state 0 with lock 0 gives Enabled, where the sibling methods' rule would
      // give Disabled. Any lock value other than 1, such as 0 or 2, gives Enabled.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,               idx)).value == 1 )  //LOCKED
            ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else  ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // The same ordering applies as in the other methods: value first, then the flag, so the
      // attribute is never marked determined while still holding its previous handling value.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Observers are notified whichever branch ran, even if the handling value did not change
      // from its earlier state.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    _resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr ->  resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED
    /// </summary>
    private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // PERMITTED uses the same three-parameter rule as ALERT_KEY, not the lock-only rule of
      // TARGET. Example: state 2, lock 1 and mode 128 give Disabled; state 2, lock 0 and mode 255
      // give Enabled, because the && stops at the lock and the mode is never read.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                     idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK             ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                   ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // The flag is cleared only on this normal path. An exception from a cast or a failed
      // parameter read above would leave AF_InDetermination set.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Notification follows the flag change so that listeners see a finished attribute.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    _resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr ->  resource_block_2_0_PARAM5_MODE_BLK4_NORMAL
    /// </summary>
    private static void StartCompute_attrIdx___resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // NORMAL follows the same rule and reads the same resource block mode. Only bit 128 is
      // tested: mode 127 leaves it clear and gives Enabled even with lock 1, while mode 129 sets
      // it and gives Disabled.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                     idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK             ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                   ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // Clearing happens for the given attr and idx only; the other index keeps its own flags
      // until it is computed.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Observers of this attribute at this index are told that the new handling value is
      // available.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    _resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_cil_handling_attr ->  resource_block_2_0_PARAM14_GRANT_DENY1_GRANT
    /// </summary>
    private static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // GRANT uses the identical rule. The other bits of MODE_BLK2_ACTUAL do not matter, so under
      // lock 1 the values 128, 129 and 255 all give Disabled, and 0 through 127 all give Enabled.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                     idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK             ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                   ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // As in every method here, the flag is cleared after the value assignment and not before it.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // This is the final step, run after the value and the flag are both settled.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    _resource_block_2_0_PARAM14_GRANT_DENY2_DENY_cil_handling_attr ->  resource_block_2_0_PARAM14_GRANT_DENY2_DENY
    /// </summary>
    private static void StartCompute_attrIdx___resource_block_2_0_PARAM14_GRANT_DENY2_DENY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // DENY shares GRANT's rule. With a dataset state other than 0 and lock 0, the result is
      // Enabled whatever the mode holds.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                     idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK             ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                   ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // Clears the in-determination marker that this computation is resolving.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Notifies listeners once the result is complete.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    _resource_block_2_0_PARAM16_RESTART_cil_handling_attr ->  resource_block_2_0_PARAM16_RESTART
    /// </summary>
    private static void StartCompute_attrIdx___resource_block_2_0_PARAM16_RESTART_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // RESTART is decided the same way. Example: state 0 gives Disabled even when the lock is 0,
      // because the first operand of || already decides the result.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                     idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK             ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                   ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // The same flag clearing follows the write, keeping the order used throughout.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Observers learn of the result only after it is final.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    _resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG_cil_handling_attr ->  resource_block_2_0_CHAR0
    /// </summary>
    private static void StartCompute_attrIdx___resource_block_2_0_CHAR0___res_2_character1_BLOCK_TAG_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // CHAR0 uses the same rule as the other resource block entries, reading the resource block's
      // own MODE_BLK2_ACTUAL.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                     idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK             ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                   ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // The flag is removed once the handling value has been stored.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Observers are informed as the last step.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    sensor_transducer_1_0_PARAM2_TAG_DESC_cil_handling_attr ->  sensor_transducer_1_0_PARAM2_TAG_DESC
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM2_TAG_DESC_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // For the sensor transducer, the mode comes from sensor_transducer_1_0's MODE_BLK2_ACTUAL,
      // while the lock is still the resource block's WRITE_LOCK. Example: lock 1 with resource
      // block mode 128 but transducer mode 0 gives Enabled, because only the transducer's bit 128
      // is tested.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                                 idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK                         ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                           ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // The same write-then-clear order is used as for the resource block methods.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Listeners are informed after the transducer attribute is settled.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    sensor_transducer_1_0_PARAM3_STRATEGY_cil_handling_attr ->  sensor_transducer_1_0_PARAM3_STRATEGY
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM3_STRATEGY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // STRATEGY uses the transducer rule: state 0 disables; otherwise lock 1 together with
      // transducer mode bit 128 disables; anything else enables.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                                 idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK                         ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                           ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // Clears the flag for this attr and idx pair only.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Notification comes last.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    sensor_transducer_1_0_PARAM4_ALERT_KEY_cil_handling_attr ->  sensor_transducer_1_0_PARAM4_ALERT_KEY
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM4_ALERT_KEY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // ALERT_KEY on the transducer mirrors the resource block ALERT_KEY method, but reads the
      // transducer's mode instead of the resource block's.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                                 idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK                         ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                           ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // The flag is cleared only after the handling value has been written.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Observers are told the final value.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr ->  sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // The transducer TARGET ignores both the dataset state and the transducer mode, and depends
      // only on the resource block's write lock. Lock 1 gives Disabled; any other value gives
      // Enabled.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 )  //LOCKED
            ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else  ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // The order is the same as in the lock-and-mode methods, even though fewer parameters are
      // read.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Observers are notified whichever branch ran.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr ->  sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // PERMITTED on the transducer uses the three-parameter rule with the transducer's mode.
      // Example: state 1, lock 1 and transducer mode 200 give 200 & 128 = 128, so Disabled.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                                 idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK                         ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                           ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // The flag is cleared once the value has been assigned.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // Observers are notified after the flag change.
      me.AttributeInformObservers (attr,idx);
    }

        /// <summary>
    /// StartCompute for    sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr ->  sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL
    /// </summary>
    private static void StartCompute_attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
    {
      // NORMAL on the transducer follows the same rule. Example: state 1, lock 1 and transducer
      // mode 64 give 64 & 128 = 0, so Enabled.
      if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,                                 idx)).value == 0 ||
            (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam___resource_block_2_0_PARAM34_WRITE_LOCK                         ,                       idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx .idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL,               idx)).value & 128) != 0)
            ) ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Disabled;   //handling-mechanism
      else                                                                                                                                                                                           ((CAttrValueHandling)me.AttributeGetValue (attr,idx)).value = eHandling.Enabled;   //handling-mechanism

      // Clears the in-determination marker for this attribute and index.
      me.AttributeDelFlags(attr,idx,  tAttributeFlags.AF_InDetermination );
      // The final notification, made once the result is settled, as in every method here.
      me.AttributeInformObservers (attr,idx);
    }

  }
}
