/*
 * Recomputes whether one attribute, for one online/offline index, is handled read-write or is
 * statically not handled, using parameter values fetched fresh through m_DeviceInteraction on
 * every call. Every method runs three steps in a fixed order: it writes the chosen eHandling into
 * the attribute's handling value, clears IS_INITIALIZED on that attribute, then informs the
 * attribute's observers. Eighteen of the 21 methods share one condition built from the
 * dataset-state parameter, the resource write lock and bit 128 of an analog input block's actual
 * mode. The other three use only the write lock, only a simulate switch, or a block-error bit
 * placed in front of the shared condition. The methods are static and receive the owning instance
 * as me, so every value they read or write goes through that instance.
 */
using Types;
using DeviceDriverAccess.Core.Interfaces.Base;

using DeviceArchive;
using CWBaseDefinitions;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Workarounds;
using Utility;
using Transmitter;

namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation: IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// Sets not handled when the dataset state reads 0, or when the write lock reads 1 while
        /// bit 128 of analog input block 2's actual mode is set; otherwise sets read-write. Because
        /// &amp;&amp; binds tighter than ||, the test is A || (B &amp;&amp; C). A dataset state of
        /// 0 short-circuits the test, so the lock and the mode are not read at all in that case.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_2_PARAM41_LO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
// Worked example: dataset state 1, write lock 1 and actual mode 0x88 give 0x88 & 128 = 128, which
// is nonzero, so the result is IS_NOT_HANDLED_STATIC. With mode 0x08 the mask gives 0, so the
// result is IS_HANDLED_RW even though the lock is set. Each cast must match the type of the stored
// parameter value, or the cast throws before any handling is written.
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /LO_OUT_D1.COMM_STATUS/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
// Runs after the handling is stored and before observers are told, so anything notified next finds
// the new handling with IS_INITIALIZED already removed.
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
// Notification comes last. If it moved above the write or the flag removal, observers could read
// the previous handling or a stale flag.
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Uses the block 2 condition unchanged. Only the attribute passed in as attr differs, because the
/// method name plays no part at run time.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
// Example: a dataset state of 0 yields IS_NOT_HANDLED_STATIC even with lock 0 and mode 0, because
// the left side of || alone decides.
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /LOLO_OUT_D1.COMM_STATUS/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
// Called after the flag removal, so observers never see the new handling while IS_INITIALIZED is
// still set from an earlier computation.
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// The three parameters are read again for the given idx on every call, so the online and offline
/// indexes can end up with different handling for the same attribute.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
// Example: lock 0 with dataset state 1 gives IS_HANDLED_RW whatever the mode holds, because the &&
// term needs the lock to equal exactly 1.
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /LOLO_OUT_D2/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Same block 2 rule for this attribute. Changing the mask or the lock value here would split its
/// handling from its sibling attributes, which test the identical expression.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM43_ALM_OUT_D_MODE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
// Example: dataset state 2, lock 1 and mode 0x80 give 0x80 & 128 = 128, so the result is not
// handled. Any dataset state other than 0 falls through to the lock-and-mode term.
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /ALM_OUT_D.COMM_STATUS/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Same block 2 condition. The mode is cast to CAttrValueBitEnum1 and masked, while the lock and
/// dataset state are compared as whole enum values.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /ALM_OUT_D1/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Same block 2 condition applied to this attribute.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /ALM_OUT_D2/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Last method that tests block 2's actual mode. All block 2 methods share the resource write lock
/// and the dataset-state parameter with the block 3 methods below.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_2_CHAR0___ai_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /ai_character1/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// From here on, the mode bit comes from analog input block 3's actual mode. The write lock and
/// dataset state still come from the same resource and add-on parameters that the block 2 methods
/// use.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
// Example: lock 1, block 2 mode bit set and block 3 mode 0 give IS_HANDLED_RW here, because only
// block 3's mode is tested.
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /TAG_DESC/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Block 3 condition, identical in shape to the tag description method above.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /STRATEGY/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Block 3 condition applied to this attribute.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
// Example: dataset state 1, lock 1 and block 3 mode 0x7F give 0x7F & 128 = 0, so the result is
// IS_HANDLED_RW.
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /ALERT_KEY/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Drops the dataset-state and mode terms. A write lock of exactly 1 on its own makes this
/// attribute not handled, and any other lock value leaves it read-write whatever the dataset state
/// or actual mode holds.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
// Example: dataset state 0 with lock 0 gives IS_HANDLED_RW here, while the sibling permitted and
// normal methods give IS_NOT_HANDLED_STATIC for the same inputs.
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1)
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Uses the full block 3 condition, unlike the target method above. So with lock 1 and the mode bit
/// clear, permitted stays read-write while target becomes not handled.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /MODE_BLK/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Same full block 3 condition as permitted, so these two always agree for a given idx.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /MODE_BLK/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Block 3 condition applied to this attribute.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM8_OUT1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /OUT1/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Block 3 condition. The simulate enable/disable method further down falls back to this same
/// expression when its block-error bit is set.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE1_SIMULATE_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /SIMULATE/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Handling depends only on the simulate enable/disable parameter. A value of 2 makes this
/// attribute not handled, and any other value, such as 0 or 1, leaves it read-write. The lock, mode
/// and dataset state are not read.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE2_SIMULATE_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE,idx)).value==2)//UserFile : /SIMULATE/VariableHandling
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
// Flag removal and notification follow the same order as in the other methods, even though only
// one parameter decides the result.
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// The first else pairs with the inner if and the second else with the outer if, because C# binds
/// each else to the nearest unmatched if. When bit 8 of the resource block error is clear, the
/// result is read-write without any further reads. Only when that bit is set does the shared block
/// 3 condition decide.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
// Example: block error 0x0C gives 0x0C & 8 = 8, so the inner test runs. Block error 0x04 gives 0,
// so IS_HANDLED_RW is set directly. The block error is cast to CAttrValueBitEnum2, not the
// CAttrValueBitEnum1 used for the mode.
if((((CAttrValueBitEnum2)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM6_BLOCK_ERR,idx)).value&8)!=0)
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /SIMULATE/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
// Reached from all three branches of the nested if, so the flag is cleared whichever branch set
// the handling.
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Block 3 condition for the first scale member.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
// Example: dataset state 1, lock 1 and block 3 mode 0x80 give IS_NOT_HANDLED_STATIC. With lock 0
// the same mode gives IS_HANDLED_RW.
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /XD_SCALE1/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Tests the same expression as the XD_SCALE1 method, so the scale members switch together for a
/// given idx. Editing only one of them would let them diverge.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /XD_SCALE1/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Same condition as the other scale members. Units index handling follows the lock and mode
/// exactly like the range limits.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /XD_SCALE1/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
me.AttributeInformObservers(attr,idx);
}
/// <summary>
/// Same condition as the other scale members.
/// </summary>
private static void StartCompute_attrIdx___analog_input_block_3_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx idx)
{
if(((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value==0//☯UserFile : /XD_SCALE1/ConditionAccess☯
||((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value==1
&&(((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(DeviceDriver.Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL,idx)).value&128)!=0)//☯/UserFile☯
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_NOT_HANDLED_STATIC;
else
	((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value=eHandling.IS_HANDLED_RW;
me.AttributeDelFlags(attr,idx,tAttributeFlags.IS_INITIALIZED);
// As in every method, the observers run last and see the handling chosen above with IS_INITIALIZED
// already removed.
me.AttributeInformObservers(attr,idx);
}
}
}
