/*
 * Computes handling attributes for parameters of a proportional-integral-derivative block. Each
 * method reads other device parameter values through me.m_DeviceInteraction and stores the result
 * in the CAttrValueHandling held for the attribute passed in. The method for the mode block's
 * target element stores handling value 3 when the resource block write lock equals 1, and 1
 * otherwise. Every later method stores 3 when the data set state equals 0, or when the lock equals
 * 1 and the actual mode has bit 0x80 set, and 1 otherwise. Each method then clears the attribute's
 * Invalid flag and informs observers, all for the same online/offline index, and the methods are
 * static, so everything they read or change goes through the me argument.
 */
#region "Using"
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Microsoft.Win32;
using Tools;
using CommonEventLogHelper;
using Types;
using FieldbusFoundation.FF_HSE;
using FieldbusFoundation.FF_H1;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using CommonFF.HseRemoteMgt;
using ComInterfaces;
using DeviceDriver;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.FBBlockManagement;
using DeviceDriver.Types;

using DT_385884_C034_0201;
#endregion

namespace DeviceDriver.AttributeComputation
{
  public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
  {
    #region "cil handling_attr"
    /// <summary>
    /// Handling for the TARGET element of MODE_BLK. Unlike the methods below, it looks only at the
    /// write lock and ignores both the data set state and the actual mode. The same idx is passed
    /// to the parameter read and to the attribute write, so both always refer to the same
    /// online/offline index.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The enum value 1 is cast to int and compared with the raw lock value. Lock 1 gives
      // handling 3; any other value, including 0 or a number outside the enum, gives 1. The cast
      // to CAttrValueEnum1 throws InvalidCastException if the device interaction returns another
      // value type for this parameter, and then nothing below runs.
      if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1))
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      // Runs after either branch has stored a value. Without it the attribute would still carry
      // the Invalid flag even though its handling was just recomputed.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      // Observers are told only after both the value and the flag are updated, so a handler that
      // reads the attribute back sees the new handling without the Invalid flag. Moving this call
      // earlier would let a handler see the old state.
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the PERMITTED element of MODE_BLK, using the combined rule that every remaining
    /// method in this region repeats.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The test short-circuits. When the data set state equals 0, the other two parameters are
      // not read at all, and the actual mode is read only when the lock equals 1. Example: state
      // 1, lock 1 and actual 0x88 give 0x88 & 0x80 = 0x80, which is non-zero, so handling 3. The
      // same values with actual 0x08 give 0 and handling 1.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      // Both branches assign before this line, so the flag is cleared only on an attribute whose
      // handling was just set.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      // Keeps the same order as the target method: value first, then flag, then notification.
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the NORMAL element of MODE_BLK. Its rule matches the PERMITTED method exactly,
    /// but the two are separate code, so a change to one of them does not carry over to the other.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example where the lock alone is not enough: state 1, lock 1 and actual 0x10 give 0x10 &
      // 0x80 = 0, so the else branch stores handling 1. With lock 0 the mode is never read, and
      // the result is 1 whatever the actual mode is.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      // Clearing Invalid happens on both outcomes, so a handling of 1 is marked just as current as
      // a handling of 3.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the STATUS element of OUT. It depends on this block's MODE_BLK and on the
    /// resource block's write lock, not on the output value or status itself.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // A data set state of 0 decides the result on its own. With state 0, lock 0 and actual 0x00,
      // the first operand is already true, so handling 3 is stored without reading the lock or the
      // mode.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the EU_100 element of PV_SCALE. It uses the same three parameters as the
    /// methods above and reads nothing from PV_SCALE itself.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Bit 0x80 is tested on its own, so the other bits of the actual mode make no difference.
      // 0x80, 0x81 and 0xFF all pass the mode test, while 0x7F does not.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      // An exception from a cast or a null value in the condition would skip this line, so a
      // failed read leaves the Invalid flag as it was.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the EU_0 element of PV_SCALE. This method makes its own DevParameterGetValue
    /// calls rather than sharing a result with the EU_100 method above.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Each operand is compared as an integer. A lock value of 2 simply fails the equality with
      // 1, so with state 1 it leads to handling 1 no matter what the actual mode is.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the UNITS_INDEX element of PV_SCALE. Since the rule and inputs match the EU_100
    /// and EU_0 methods, all three give the same handling when computed from the same parameter
    /// values.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: state 1, lock 1 and actual 0x80 give handling 3. State 1, lock 0 and actual 0x80
      // give handling 1, because the && needs the lock as well as the mode bit.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      // The Invalid flag is removed only from attr for this idx. The parameters that were read are
      // not touched.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the DECIMAL element of PV_SCALE, following the same rule as the other PV_SCALE
    /// elements.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The casts differ by operand. The state and the lock are read as CAttrValueEnum1, and the
      // actual mode as CAttrValueBitEnum1. A value of another type at run time throws
      // InvalidCastException from this condition.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the EU_100 element of OUT_SCALE. Like the PV_SCALE methods, it keys on the
    /// block's own MODE_BLK rather than on anything in OUT_SCALE.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The full truth table has two cases for handling 3: state equal to 0, or state not 0 with
      // lock 1 and bit 0x80 set. Every other combination stores 1.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the EU_0 element of OUT_SCALE.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Because && binds tighter than ||, the data set state check alone is enough to select 3.
      // The lock and the mode bit only count when both hold together.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      // Placed after the if/else so that it runs once, whichever branch was taken.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the UNITS_INDEX element of OUT_SCALE.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: state 2, lock 1 and actual 0xC0 give 0xC0 & 0x80 = 0x80, so handling 3 even
      // though bit 0x40 is also set.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the DECIMAL element of OUT_SCALE, the last of the OUT_SCALE group.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // If the lookup for any operand that gets evaluated returns null, the .value access throws
      // NullReferenceException. The handling is then not assigned, the flag is not cleared and no
      // observer is informed.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      // Runs only when the condition evaluated without an exception, so observers are informed
      // only about a handling that was actually stored.
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the GRANT element of GRANT_DENY. It uses the same rule as the scale elements,
    /// even though this is a different kind of parameter.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: state 1 and lock 0 give handling 1. The actual mode is not read, because the &&
      // stops at the lock test.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the DENY element of GRANT_DENY, computed separately from GRANT with an
    /// identical rule.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The state test converts enum value 0 to int, so it matches a stored raw value of 0
      // regardless of which name the enum gives that value.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for PV_FTIME, which is addressed directly rather than as an element of a record.
    /// The same three inputs decide it.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM16_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: state 0 gives handling 3 for any lock and any actual mode, since neither of those
      // is read.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the EU_100 element of TRK_SCALE.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: state 1, lock 1 and actual 0x00 give 0 for the mode test, so handling 1. Setting
      // bit 0x80, for example actual 0x80, would switch the result to 3.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the EU_0 element of TRK_SCALE.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // The lock is read from the resource block, while the actual mode comes from this PID
      // block's MODE_BLK. A change in either one can change the result here.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the UNITS_INDEX element of TRK_SCALE.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: state 1, lock 3 and actual 0x80 give handling 1, because only the exact lock
      // value 1 enables the mode test.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the DECIMAL element of TRK_SCALE, closing the TRK_SCALE group.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Only two handling values come out of this condition: 3 when it is true, and 1 when it is
      // false.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the EU_100 element of FF_SCALE.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: state 0, lock 1 and actual 0x80 give handling 3 through the first operand alone.
      // The lock and the mode are not read, even though they would also lead to 3.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      // Clears Invalid for this idx only. The attribute under the other online/offline index keeps
      // whatever flags it already had.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    /// <summary>
    /// Handling for the EU_0 element of FF_SCALE, the last method in this region, with the same
    /// rule as the ones before it.
    /// </summary>
    static void StartCompute_attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
    {
      // Example: state 1, lock 1 and actual 0x7F give 0x7F & 0x80 = 0, so handling 1 even though
      // every other mode bit is set.
      if(
         ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == (int)((eDDC_addons_0_LOCAL4___DDC__DATASETSTATE)0) /* DDC_addons_0_LOCAL4_::_DDC::DATASETSTATE(OFFLINE) ERROR ATTRIBUTE */
         ||
         (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == (int)((eresource_block_2_0_PARAM34_WRITE_LOCK)1) /* resource_block_2_0_PARAM34_WRITE_LOCK(Locked)                                */
           && ((((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80 /* Out of Service                                              */) != 0)
         )
        )
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)3;
      else
        ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (eHandling)1;
      // As in every method here, the flag is cleared before observers are informed, so a notified
      // handler never sees this attribute still marked Invalid.
      me.AttributeDelFlags(attr, idx, tAttributeFlags.attrFlags_Invalid);
      me.AttributeInformObservers(attr, idx);
    }
    #endregion
  }
}
