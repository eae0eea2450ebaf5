using Types;

namespace DeviceDriver.Types
{
    /// <summary>
    /// TLO ids of the MODE_BLK record of each block.
    /// </summary>
    internal enum eClassItemId : uint
    {
        clsItemId___resource_block_2_0 = 177,
        clsItemId_sensor_transducer_1_0 = 190,
        clsItemId_sensor_transducer_2_0 = 199,
        clsItemId_display_transducer_0 = 208,
        clsItemId_adv_diag_transducer_0 = 216,
        clsItemId___analog_input_block_0 = 222,
        clsItemId___analog_input_block_1 = 243,
        clsItemId___analog_input_block_2 = 264,
        clsItemId___analog_input_block_3 = 285,
        clsItemId___analog_input_block_4 = 306,
        clsItemId___analog_input_block_5 = 327,
        clsItemId___input_selector_0 = 348,
        clsItemId___proportional_integral_derivative_block_0 = 365
    }

    /// <summary>
    /// The record members mapItemXMember2Param resolves; the same ids as CDDMethod.eUsedMemberIds.
    /// </summary>
    internal enum eTransducerMember : uint
    {
        mbrIdTransdcr_act_mode = 0x80000000,
        mbrIdTransdcr_tgt_mode = 0x80000001,
        mbrIdTransdcr_range3units = 0x80000002,
        mbrIdTransdcr_range2 = 0x80000003,
        mbrIdTransdcr_range1 = 0x80000004,
        mbrIdTransdcr_stsp_value = 0x80000005
    }

    /// <summary>
    /// The handling values as CAttributeComputation.AI2.BLOCK_TAG-AI3.GRANT_DENY.cs,
    /// CAttributeComputation.AI5.HIHI_OUT_D-IS.OUT_RANGE.cs and
    /// CAttributeComputation.IS.OUT_RANGE-PID.GRANT_DENY.cs spell them: 3 where the rule's
    /// condition holds (read and write), 1 otherwise (read only).
    /// </summary>
    internal static class Handling
    {
        internal const eHandling READ_WRITE = eHandling.fREAD | eHandling.fWRITE;
        internal const eHandling READ = eHandling.fREAD;
    }
}
