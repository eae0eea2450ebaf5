/*
 * Decides, for each listed analog input block attribute and for each online or offline dataset,
 * whether the attribute may be written, by setting its handling value to Write or ReadOnly. Each
 * static method receives the owning CAttributeComputation as me. It reads the dataset state, the
 * resource block write lock and a block's actual mode through me.m_DeviceInteraction with the idx
 * it was given, and stores the result in the handling object that me.AttributeGetValue returns.
 * Every method then clears the Modify flag on the attribute and only after that informs its
 * observers, so a notification always follows a finished computation. Block 0 attributes are
 * tested against block 0's actual mode and block 1 attributes against block 1's, while
 * MODE_BLK1_TARGET looks only at the write lock.
 */
using _device;

using d = DeviceDriver.Types;
using dInt = DeviceDriver.DeviceInteraction;
using idx = global::Types.eOnOfflineIdx;
using h = global::Types;
using ddcInt = DD.CWCommonDefinitions;

using DeviceDriver.DeviceInteraction;
using Tools;
using DD;
using DD.VdSSerialCommunication;
using DD.CWCommonDefinitions;
using DeviceDriver.Storage;
using DeviceDriver.ServiceIntf;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// Beinhaltet alle AttributeComputation Methodenimplementierungen.
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {

        #region Methods

        #region local Methods

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // Since && binds tighter than ||, this condition reads ONLINE || (Lock && OOS). When the
    // dataset state is ONLINE the parameter becomes writable whatever the write lock or block mode
    // holds. Otherwise it needs both the write lock equal to Lock and the OOS bit set in the
    // actual block mode. The same grouping is used in every method of this file that has three
    // terms.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The Modify flag is removed after the handling value has been written, and on both
            // branches, so it is dropped whether the outcome was Write or ReadOnly.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Observers are informed last, once the handling value and the flag are both settled.
            // An observer that reads the attribute during the notification therefore sees the
            // value just computed for this attr and idx.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
    // Same rule as the LO_LO_PRI handling: ONLINE, or Lock together with OOS in the block 0
    // actual mode, gives Write; anything else gives ReadOnly.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The flag removal does not depend on the condition above. Write and ReadOnly outcomes
            // both reach this line.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Notification is sent on every call, even when the computed handling equals what the
            // attribute already held. The code never compares the old value with the new one.
            me.AttributeInformObservers(attr, idx);       
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM37_FSAFE_TYPE
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // Worked case. The dataset state is not ONLINE, the write lock is Lock, and block 0's actual
    // mode has the OOS bit set together with other bits. The mask test is still nonzero, so the
    // result is Write. If the write lock is anything other than Lock, the && short-circuits and
    // the actual mode parameter is not read at all.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // Only the Modify flag is passed here. Any other flags the attribute carries are left
            // as they were.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Observers of this attribute hear about the new handling only through this call, so
            // it must stay after the assignment.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM38_FSAFE_VAL
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM38_FSAFE_VAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
    // Each read casts the object returned by DevParameterGetValue to CAttrValueEnum1 or
    // CAttrValueBitEnum1. An object of an incompatible type makes the cast throw
    // InvalidCastException before any handling is written.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // If a read or cast in the condition throws, this line and the notification below are
            // skipped. The attribute then keeps its previous handling and its Modify flag.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Same ordering as every method here: assign the handling, clear Modify, then notify.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // The dataset state is read first. When it equals ONLINE, the || short-circuits, so neither
    // the write lock nor block 0's actual mode is fetched for this idx.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The flag is cleared for this idx only. The other dataset index of the same attribute
            // is not touched.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Notification targets the same attr and idx pair whose handling was just set.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D2_VALUE
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
    // Each comparison uses the integer value of an enum constant. The stored dataset state must
    // equal DATASETSTATE___ONLINE exactly, and the write lock must equal Lock exactly. For the
    // actual mode only the bits of the OOS mask matter.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The flag is removed after the assignment whichever branch ran.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Observers are called with the same idx used for every parameter read above.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // HI output status: ONLINE gives Write; otherwise only Lock together with OOS gives Write.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // Clearing Modify here follows the HI status handling assignment on either branch.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Observers of the HI status attribute are informed only after that attribute's flag
            // is cleared.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM40_HI_OUT_D2_VALUE
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM40_HI_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // Example for the HI value attribute. The dataset state is not ONLINE, the write lock is Lock,
    // and the actual mode lacks the OOS bit. The pair (Lock && OOS) is false, nothing else can
    // make the condition true, and the attribute becomes ReadOnly.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // Runs on both branches, so a ReadOnly result also drops the Modify flag.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // The notification carries no value. Observers have to read the attribute again to
            // learn whether it became Write or ReadOnly.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // The same idx is passed to all three reads and to AttributeGetValue. The online and offline
    // datasets are therefore decided separately, and one may end up Write while the other is
    // ReadOnly.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The flag is removed only after the LO status handling has been stored.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Notification comes last, as in the other methods.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM41_LO_OUT_D2_VALUE
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // The LO value attribute uses the same three parameters as the LO status attribute, so for one
    // idx both always receive the same handling.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // Clears Modify for the LO value attribute on both outcomes.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Observers are told after the flag change, never before it.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // LOLO output status uses the same grouping, ONLINE || (Lock && OOS).
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The LOLO status result is final at this point, so clearing the flag cannot race with
            // a half-set handling inside this method.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Informs observers of the LOLO status attribute for this idx.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D2_VALUE
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // The LOLO value attribute runs the identical three-term test against block 0's actual mode.
    // For a given idx it therefore always matches the LOLO status attribute.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The flag is removed whether Write or ReadOnly was chosen.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Observers are notified once the value and the flag are consistent.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM43_ALM_OUT_D_MODE
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // The ALM_OUT_D_MODE handling uses the same test. Nothing in the condition reads the current
    // value of the attribute being computed, so the result depends only on the three device
    // parameters.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // Clears Modify for ALM_OUT_D_MODE after its handling is stored.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Informs observers of ALM_OUT_D_MODE for this idx.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // ALM status: with the dataset ONLINE this is Write even when the write lock is not Lock and
    // block 0 has no OOS bit.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The flag is removed on both branches of the ALM status decision.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Notification follows the flag change.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D2_VALUE
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // The ALM value attribute is gated by exactly the same inputs as the ALM status attribute, so
    // for one idx the two cannot differ.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The Modify flag is cleared for the ALM value attribute regardless of outcome.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Observers learn of the new ALM value handling here.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_0_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // The block tag character is gated like the other block 0 parameters. With the dataset state
    // not ONLINE, it stays ReadOnly unless the write lock is Lock and OOS is set.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The block tag handling is cleared of Modify after assignment, as in every other
            // method.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Informs observers of the block tag attribute for this idx.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_1_PARAM2_TAG_DESC
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // From here on the mode test reads block 1's actual mode. The dataset state and the write lock
    // still come from the same parameters used for block 0. An OOS bit set only on block 0 does
    // not make TAG_DESC writable unless the dataset is ONLINE.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // Clears Modify for TAG_DESC after the handling is set.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Notification for TAG_DESC follows the flag change.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_1_PARAM3_STRATEGY
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
        {
    // STRATEGY example. The dataset is not ONLINE, the write lock is Lock, and block 1's actual
    // mode has OOS, so the result is Write. Block 0's mode has no effect on this attribute.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // Removes the Modify flag on both outcomes for STRATEGY.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Observers of STRATEGY are informed last.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_1_PARAM4_ALERT_KEY
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // ALERT_KEY shares STRATEGY's inputs, block 1's actual mode among them, so for the same idx
    // both attributes always get the same handling.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // The flag is cleared after the ALERT_KEY handling is written.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Notification for ALERT_KEY follows.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_1_PARAM5_MODE_BLK1_TARGET
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // Unlike every other method here, only the write lock is tested. Lock gives Write and any
    // other value gives ReadOnly, regardless of the dataset state or any actual mode. For example,
    // an ONLINE dataset with the write lock not Lock gives ReadOnly here, while the neighbouring
    // block 1 attributes would be Write.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // Even with the single-term condition, the flag handling and order stay the same as in
            // the other methods.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // Observers of MODE_BLK1_TARGET are informed after the flag is cleared.
            me.AttributeInformObservers(attr, idx);
        }

        /// <summary>
        /// Startcompute für  attrIdx___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, d.eAttributeIdx attr, h.eOnOfflineIdx idx)
        {
    // PERMITTED returns to the three-term rule with block 1's actual mode, so its handling can
    // differ from MODE_BLK1_TARGET's. With the write lock Lock, the dataset not ONLINE and no OOS
    // bit, TARGET is Write while PERMITTED is ReadOnly. With the dataset ONLINE and the write lock
    // not Lock, the reverse holds.
    if(((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == (int)h.eDDC_Addons___DATASETSTATE.DATASETSTATE___ONLINE 
 || ((d.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == (int)h.eResource_block_2___WRITE_LOCK.Lock 
 && (((d.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(d.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL,idx)).value & (int)h.eAnalog_input_block___MODE_BLK__ACTUAL.OOS) != 0)
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.Write;
    }
    else
    {
        ((d.CAttrValueHandling)(me.AttributeGetValue(attr, idx))).value = h.eHandling.ReadOnly;
    }
            // Clears Modify for PERMITTED on either branch.
            me.AttributeDelFlags(attr, idx, h.tAttributeFlags.Modify);
            // The last notification in the file, issued once the PERMITTED handling and flag are
            // settled.
            me.AttributeInformObservers(attr, idx);
        }


        #endregion



        #endregion
    }
}
