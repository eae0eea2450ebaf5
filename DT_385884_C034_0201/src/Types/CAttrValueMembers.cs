/*
 * Declares a nested internal enum inside the partial class CAttrValueMembers. Its explicit integer
 * values rise from 0 to 2308 and split one flat index space into consecutive named ranges. Read as
 * first indices, each member marks where its range begins and the next member's value marks where
 * it ends, so a range's size exists only as the gap between the two; no member stores a length.
 * The names group the ranges by block, and within a block by parameter table, list views and
 * per-parameter member sets, and lastplusone closes the final range.
 */
using System.Dynamic;
using HART_Builder.DataTypes;
using System.Xml.Serialization;

using DeviceDriver.CUIWrapper;
using DeviceDriver;
using SDKTYPELIBLib;
using CWBaseDefs;

namespace DeviceDriver.Types
{
    public partial class CAttrValueMembers : CAttrValueListValueBase
    {
        /// <summary>
        /// Every member has an explicit initializer, and the values only ascend, so member order
        /// matches range order. C# gives a member without an initializer the previous value plus
        /// one and accepts duplicate values without complaint. A member added here without its own
        /// number could therefore quietly take the start of the next range and shrink a neighbour
        /// to zero width. The underlying type is the default int, which holds 2308 with room to
        /// spare.
        /// </summary>
        internal enum eMembersFirstIdx
        {
            /// <summary>
            /// The resource block's ranges run from 0 up to 161, where the first sensor transducer
            /// starts, so the block is 161 slots wide. Its parameter range is 51 wide: 51 minus 0.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_parameters_attr = 0,
            /// <summary>
            /// Spans 51 to 55, four slots, matching the four PARAM_LIST view ranges that follow.
            /// Every block with a parameter-list range in this enum gives it the same width of 4.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_parameter_lists_attr = 51,
            /// <summary>
            /// Two slots, 55 and 56. Parameters, parameter lists and local parameters do not keep
            /// one order across blocks. Here lists come before locals, the first sensor transducer
            /// puts locals before lists, and several later blocks put locals first of all, so code
            /// must not assume a fixed order of these three within a block.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_local_parameters_attr = 55,
            /// <summary>
            /// The four view ranges of this block differ in width. 66 minus 57 gives 9, then 14, 9
            /// and 19 (108 minus 89), each width set only by the next member's value.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 57,
            attrIdx___resource_block_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 66,
            attrIdx___resource_block_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 80,
            attrIdx___resource_block_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 89,
            /// <summary>
            /// MODE_BLK ranges are four slots wide in every block that has one, here 108 to 111.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr = 108,
            /// <summary>
            /// Widest single-parameter range in this block: 127 minus 112 gives 15 slots.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM8_TEST_RW_cil_members_attr = 112,
            /// <summary>
            /// Two slots, 127 and 128; GRANT_DENY takes two in each block that has it.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM14_GRANT_DENY_cil_members_attr = 127,
            /// <summary>
            /// UPDATE_EVT and BLOCK_ALM each span five slots wherever they appear, here 129 to 133
            /// and 134 to 138.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT_cil_members_attr = 129,
            attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM_cil_members_attr = 134,
            /// <summary>
            /// ALARM_SUM spans four slots, 139 to 142, the same width as in the analog input and
            /// PID blocks.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr = 139,
            /// <summary>
            /// Five slots, 143 to 147.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM40_WRITE_ALM_cil_members_attr = 143,
            /// <summary>
            /// Every CHAR0 range in the enum is 13 wide, here 148 to 160. Each one closes its
            /// block, so the next member starts the next block's ranges.
            /// </summary>
            attrIdx___resource_block_2_0_CHAR0___res_2_character_cil_members_attr = 148,
            /// <summary>
            /// The first sensor transducer occupies 161 up to 329, 168 slots. Its parameter range
            /// is 55 wide, from 161 to 215.
            /// </summary>
            attrIdx_sensor_transducer_1_0_cil_block_parameters_attr = 161,
            /// <summary>
            /// Here local parameters, two slots, sit between parameters and parameter lists.
            /// </summary>
            attrIdx_sensor_transducer_1_0_cil_block_local_parameters_attr = 216,
            attrIdx_sensor_transducer_1_0_cil_block_parameter_lists_attr = 218,
            /// <summary>
            /// Views are 15, 13, 15 and 26 wide: 237 minus 222, 250 minus 237, 265 minus 250 and
            /// 291 minus 265.
            /// </summary>
            attrIdx_sensor_transducer_1_0_PARAM_LIST1_VIEW_1_cil_members_attr = 222,
            attrIdx_sensor_transducer_1_0_PARAM_LIST2_VIEW_2_cil_members_attr = 237,
            attrIdx_sensor_transducer_1_0_PARAM_LIST3_VIEW_3_cil_members_attr = 250,
            attrIdx_sensor_transducer_1_0_PARAM_LIST4_VIEW_4_cil_members_attr = 265,
            attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK_cil_members_attr = 291,
            attrIdx_sensor_transducer_1_0_PARAM7_UPDATE_EVT_cil_members_attr = 295,
            attrIdx_sensor_transducer_1_0_PARAM8_BLOCK_ALM_cil_members_attr = 300,
            /// <summary>
            /// A one-slot range: 306 minus 305. Ranges can be as narrow as one, so no minimum width
            /// of two holds across the enum.
            /// </summary>
            attrIdx_sensor_transducer_1_0_PARAM11_COLLECTION_DIRECTORY_cil_members_attr = 305,
            /// <summary>
            /// PRIMARY_VALUE and SENSOR_VALUE take two slots each, SENSOR_RANGE takes four (310 to
            /// 313) and RJ_VALUE takes two.
            /// </summary>
            attrIdx_sensor_transducer_1_0_PARAM13_PRIMARY_VALUE_cil_members_attr = 306,
            attrIdx_sensor_transducer_1_0_PARAM18_SENSOR_VALUE_cil_members_attr = 308,
            attrIdx_sensor_transducer_1_0_PARAM21_SENSOR_RANGE_cil_members_attr = 310,
            attrIdx_sensor_transducer_1_0_PARAM48_RJ_VALUE_cil_members_attr = 314,
            attrIdx_sensor_transducer_1_0_CHAR0_sens1_trans_cil_members_attr = 316,
            /// <summary>
            /// The second sensor transducer has the same total width, 168. From its views onward
            /// every value is the first one's plus 168, so 222 plus 168 gives 390 and 316 plus 168
            /// gives 484. Only local parameters and parameter lists swap places: lists sit at 384
            /// to 387 and locals at 388 and 389.
            /// </summary>
            attrIdx_sensor_transducer_2_0_cil_block_parameters_attr = 329,
            attrIdx_sensor_transducer_2_0_cil_block_parameter_lists_attr = 384,
            attrIdx_sensor_transducer_2_0_cil_block_local_parameters_attr = 388,
            attrIdx_sensor_transducer_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 390,
            attrIdx_sensor_transducer_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 405,
            attrIdx_sensor_transducer_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 418,
            attrIdx_sensor_transducer_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 433,
            attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK_cil_members_attr = 459,
            attrIdx_sensor_transducer_2_0_PARAM7_UPDATE_EVT_cil_members_attr = 463,
            attrIdx_sensor_transducer_2_0_PARAM8_BLOCK_ALM_cil_members_attr = 468,
            attrIdx_sensor_transducer_2_0_PARAM11_COLLECTION_DIRECTORY_cil_members_attr = 473,
            attrIdx_sensor_transducer_2_0_PARAM13_PRIMARY_VALUE_cil_members_attr = 474,
            attrIdx_sensor_transducer_2_0_PARAM18_SENSOR_VALUE_cil_members_attr = 476,
            attrIdx_sensor_transducer_2_0_PARAM21_SENSOR_RANGE_cil_members_attr = 478,
            attrIdx_sensor_transducer_2_0_PARAM48_RJ_VALUE_cil_members_attr = 482,
            attrIdx_sensor_transducer_2_0_CHAR0_sens2_trans_cil_members_attr = 484,
            /// <summary>
            /// The display transducer starts with a one-slot local-parameter range at 497, then
            /// parameters from 498 to 544 (47 slots). The block ends at 648, 151 slots in all.
            /// </summary>
            attrIdx_display_transducer_0_cil_block_local_parameters_attr = 497,
            attrIdx_display_transducer_0_cil_block_parameters_attr = 498,
            attrIdx_display_transducer_0_cil_block_parameter_lists_attr = 545,
            /// <summary>
            /// Views are 11, 9, 11 and 29 wide.
            /// </summary>
            attrIdx_display_transducer_0_PARAM_LIST1_VIEW_1_cil_members_attr = 549,
            attrIdx_display_transducer_0_PARAM_LIST2_VIEW_2_cil_members_attr = 560,
            attrIdx_display_transducer_0_PARAM_LIST3_VIEW_3_cil_members_attr = 569,
            attrIdx_display_transducer_0_PARAM_LIST4_VIEW_4_cil_members_attr = 580,
            attrIdx_display_transducer_0_PARAM5_MODE_BLK_cil_members_attr = 609,
            attrIdx_display_transducer_0_PARAM7_UPDATE_EVT_cil_members_attr = 613,
            attrIdx_display_transducer_0_PARAM8_BLOCK_ALM_cil_members_attr = 618,
            /// <summary>
            /// The six DISP_VALUE ranges are two slots each, at every second number from 623 to
            /// 633. The parameter numbers in their names jump by six while their slots are
            /// contiguous, so the number in a name is not a slot offset.
            /// </summary>
            attrIdx_display_transducer_0_PARAM12_DISP_VALUE_1_cil_members_attr = 623,
            attrIdx_display_transducer_0_PARAM18_DISP_VALUE_2_cil_members_attr = 625,
            attrIdx_display_transducer_0_PARAM24_DISP_VALUE_3_cil_members_attr = 627,
            attrIdx_display_transducer_0_PARAM30_DISP_VALUE_4_cil_members_attr = 629,
            attrIdx_display_transducer_0_PARAM36_DISP_VALUE_5_cil_members_attr = 631,
            attrIdx_display_transducer_0_PARAM42_DISP_VALUE_6_cil_members_attr = 633,
            attrIdx_display_transducer_0_CHAR0_disp_trans_cil_members_attr = 635,
            /// <summary>
            /// Ranges for adv_diag_transducer_0 run from 648 to 796, 148 slots. Parameters take 42
            /// of them (690 minus 648), and locals come between parameters and lists as in the
            /// first sensor transducer.
            /// </summary>
            attrIdx_adv_diag_transducer_0_cil_block_parameters_attr = 648,
            attrIdx_adv_diag_transducer_0_cil_block_local_parameters_attr = 690,
            attrIdx_adv_diag_transducer_0_cil_block_parameter_lists_attr = 692,
            /// <summary>
            /// Views here are 31, 8, 31 and 3 wide. The last, 766 to 768, ties with one input
            /// selector view as the narrowest view range in the enum.
            /// </summary>
            attrIdx_adv_diag_transducer_0_PARAM_LIST1_VIEW_1_cil_members_attr = 696,
            attrIdx_adv_diag_transducer_0_PARAM_LIST2_VIEW_2_cil_members_attr = 727,
            attrIdx_adv_diag_transducer_0_PARAM_LIST3_VIEW_3_cil_members_attr = 735,
            attrIdx_adv_diag_transducer_0_PARAM_LIST4_VIEW_4_cil_members_attr = 766,
            attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK_cil_members_attr = 769,
            attrIdx_adv_diag_transducer_0_PARAM7_UPDATE_EVT_cil_members_attr = 773,
            attrIdx_adv_diag_transducer_0_PARAM8_BLOCK_ALM_cil_members_attr = 778,
            attrIdx_adv_diag_transducer_0_CHAR0_adv_diag_cil_members_attr = 783,
            /// <summary>
            /// Each of the six analog input blocks takes 184 slots, 796 to 979 for this one, and
            /// starts with one local-parameter slot.
            /// </summary>
            attrIdx___analog_input_block_0_cil_block_local_parameters_attr = 796,
            /// <summary>
            /// 45 parameter slots, 797 to 841.
            /// </summary>
            attrIdx___analog_input_block_0_cil_block_parameters_attr = 797,
            attrIdx___analog_input_block_0_cil_block_parameter_lists_attr = 842,
            /// <summary>
            /// Views are 13, 4, 13 and 22 wide in each analog input block.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 846,
            attrIdx___analog_input_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 859,
            attrIdx___analog_input_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 863,
            attrIdx___analog_input_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 876,
            /// <summary>
            /// From MODE_BLK on, widths follow a pattern. MODE_BLK, the two scales and ALARM_SUM
            /// take four slots. PV, OUT, GRANT_DENY, FIELD_VAL and the five OUT_D ranges take two.
            /// SIMULATE, UPDATE_EVT, BLOCK_ALM and the four level alarms take five.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM5_MODE_BLK_cil_members_attr = 898,
            attrIdx___analog_input_block_0_PARAM7_PV_cil_members_attr = 902,
            attrIdx___analog_input_block_0_PARAM8_OUT_cil_members_attr = 904,
            attrIdx___analog_input_block_0_PARAM9_SIMULATE_cil_members_attr = 906,
            attrIdx___analog_input_block_0_PARAM10_XD_SCALE_cil_members_attr = 911,
            attrIdx___analog_input_block_0_PARAM11_OUT_SCALE_cil_members_attr = 915,
            attrIdx___analog_input_block_0_PARAM12_GRANT_DENY_cil_members_attr = 919,
            attrIdx___analog_input_block_0_PARAM19_FIELD_VAL_cil_members_attr = 921,
            attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT_cil_members_attr = 923,
            attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM_cil_members_attr = 928,
            attrIdx___analog_input_block_0_PARAM22_ALARM_SUM_cil_members_attr = 933,
            attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM_cil_members_attr = 937,
            attrIdx___analog_input_block_0_PARAM34_HI_ALM_cil_members_attr = 942,
            attrIdx___analog_input_block_0_PARAM35_LO_ALM_cil_members_attr = 947,
            attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM_cil_members_attr = 952,
            attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D_cil_members_attr = 957,
            attrIdx___analog_input_block_0_PARAM40_HI_OUT_D_cil_members_attr = 959,
            attrIdx___analog_input_block_0_PARAM41_LO_OUT_D_cil_members_attr = 961,
            attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D_cil_members_attr = 963,
            attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D_cil_members_attr = 965,
            attrIdx___analog_input_block_0_CHAR0___ai_character_cil_members_attr = 967,
            /// <summary>
            /// Each later analog input block repeats block 0's layout shifted by a multiple of 184.
            /// 796 plus 184 gives 980 here, and 967 plus 184 gives 1151, this block's CHAR0 start.
            /// Every block holds its own literal numbers, so a width changed in one block is not
            /// carried to the others.
            /// </summary>
            attrIdx___analog_input_block_1_cil_block_local_parameters_attr = 980,
            attrIdx___analog_input_block_1_cil_block_parameters_attr = 981,
            attrIdx___analog_input_block_1_cil_block_parameter_lists_attr = 1026,
            attrIdx___analog_input_block_1_PARAM_LIST1_VIEW_1_cil_members_attr = 1030,
            attrIdx___analog_input_block_1_PARAM_LIST2_VIEW_2_cil_members_attr = 1043,
            attrIdx___analog_input_block_1_PARAM_LIST3_VIEW_3_cil_members_attr = 1047,
            attrIdx___analog_input_block_1_PARAM_LIST4_VIEW_4_cil_members_attr = 1060,
            attrIdx___analog_input_block_1_PARAM5_MODE_BLK_cil_members_attr = 1082,
            attrIdx___analog_input_block_1_PARAM7_PV_cil_members_attr = 1086,
            attrIdx___analog_input_block_1_PARAM8_OUT_cil_members_attr = 1088,
            attrIdx___analog_input_block_1_PARAM9_SIMULATE_cil_members_attr = 1090,
            attrIdx___analog_input_block_1_PARAM10_XD_SCALE_cil_members_attr = 1095,
            attrIdx___analog_input_block_1_PARAM11_OUT_SCALE_cil_members_attr = 1099,
            attrIdx___analog_input_block_1_PARAM12_GRANT_DENY_cil_members_attr = 1103,
            attrIdx___analog_input_block_1_PARAM19_FIELD_VAL_cil_members_attr = 1105,
            attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT_cil_members_attr = 1107,
            attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM_cil_members_attr = 1112,
            attrIdx___analog_input_block_1_PARAM22_ALARM_SUM_cil_members_attr = 1117,
            attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM_cil_members_attr = 1121,
            attrIdx___analog_input_block_1_PARAM34_HI_ALM_cil_members_attr = 1126,
            attrIdx___analog_input_block_1_PARAM35_LO_ALM_cil_members_attr = 1131,
            attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM_cil_members_attr = 1136,
            attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D_cil_members_attr = 1141,
            attrIdx___analog_input_block_1_PARAM40_HI_OUT_D_cil_members_attr = 1143,
            attrIdx___analog_input_block_1_PARAM41_LO_OUT_D_cil_members_attr = 1145,
            attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D_cil_members_attr = 1147,
            attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D_cil_members_attr = 1149,
            attrIdx___analog_input_block_1_CHAR0___ai_character_cil_members_attr = 1151,
            /// <summary>
            /// Block 2 starts at 796 plus 2 times 184, 1164.
            /// </summary>
            attrIdx___analog_input_block_2_cil_block_local_parameters_attr = 1164,
            attrIdx___analog_input_block_2_cil_block_parameters_attr = 1165,
            attrIdx___analog_input_block_2_cil_block_parameter_lists_attr = 1210,
            attrIdx___analog_input_block_2_PARAM_LIST1_VIEW_1_cil_members_attr = 1214,
            attrIdx___analog_input_block_2_PARAM_LIST2_VIEW_2_cil_members_attr = 1227,
            attrIdx___analog_input_block_2_PARAM_LIST3_VIEW_3_cil_members_attr = 1231,
            attrIdx___analog_input_block_2_PARAM_LIST4_VIEW_4_cil_members_attr = 1244,
            attrIdx___analog_input_block_2_PARAM5_MODE_BLK_cil_members_attr = 1266,
            attrIdx___analog_input_block_2_PARAM7_PV_cil_members_attr = 1270,
            attrIdx___analog_input_block_2_PARAM8_OUT_cil_members_attr = 1272,
            attrIdx___analog_input_block_2_PARAM9_SIMULATE_cil_members_attr = 1274,
            attrIdx___analog_input_block_2_PARAM10_XD_SCALE_cil_members_attr = 1279,
            attrIdx___analog_input_block_2_PARAM11_OUT_SCALE_cil_members_attr = 1283,
            attrIdx___analog_input_block_2_PARAM12_GRANT_DENY_cil_members_attr = 1287,
            attrIdx___analog_input_block_2_PARAM19_FIELD_VAL_cil_members_attr = 1289,
            attrIdx___analog_input_block_2_PARAM20_UPDATE_EVT_cil_members_attr = 1291,
            attrIdx___analog_input_block_2_PARAM21_BLOCK_ALM_cil_members_attr = 1296,
            attrIdx___analog_input_block_2_PARAM22_ALARM_SUM_cil_members_attr = 1301,
            attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM_cil_members_attr = 1305,
            attrIdx___analog_input_block_2_PARAM34_HI_ALM_cil_members_attr = 1310,
            attrIdx___analog_input_block_2_PARAM35_LO_ALM_cil_members_attr = 1315,
            attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM_cil_members_attr = 1320,
            attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D_cil_members_attr = 1325,
            attrIdx___analog_input_block_2_PARAM40_HI_OUT_D_cil_members_attr = 1327,
            attrIdx___analog_input_block_2_PARAM41_LO_OUT_D_cil_members_attr = 1329,
            attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D_cil_members_attr = 1331,
            attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D_cil_members_attr = 1333,
            attrIdx___analog_input_block_2_CHAR0___ai_character_cil_members_attr = 1335,
            /// <summary>
            /// Block 3 starts at 796 plus 3 times 184, 1348.
            /// </summary>
            attrIdx___analog_input_block_3_cil_block_local_parameters_attr = 1348,
            attrIdx___analog_input_block_3_cil_block_parameters_attr = 1349,
            attrIdx___analog_input_block_3_cil_block_parameter_lists_attr = 1394,
            attrIdx___analog_input_block_3_PARAM_LIST1_VIEW_1_cil_members_attr = 1398,
            attrIdx___analog_input_block_3_PARAM_LIST2_VIEW_2_cil_members_attr = 1411,
            attrIdx___analog_input_block_3_PARAM_LIST3_VIEW_3_cil_members_attr = 1415,
            attrIdx___analog_input_block_3_PARAM_LIST4_VIEW_4_cil_members_attr = 1428,
            attrIdx___analog_input_block_3_PARAM5_MODE_BLK_cil_members_attr = 1450,
            attrIdx___analog_input_block_3_PARAM7_PV_cil_members_attr = 1454,
            attrIdx___analog_input_block_3_PARAM8_OUT_cil_members_attr = 1456,
            attrIdx___analog_input_block_3_PARAM9_SIMULATE_cil_members_attr = 1458,
            attrIdx___analog_input_block_3_PARAM10_XD_SCALE_cil_members_attr = 1463,
            attrIdx___analog_input_block_3_PARAM11_OUT_SCALE_cil_members_attr = 1467,
            attrIdx___analog_input_block_3_PARAM12_GRANT_DENY_cil_members_attr = 1471,
            attrIdx___analog_input_block_3_PARAM19_FIELD_VAL_cil_members_attr = 1473,
            attrIdx___analog_input_block_3_PARAM20_UPDATE_EVT_cil_members_attr = 1475,
            attrIdx___analog_input_block_3_PARAM21_BLOCK_ALM_cil_members_attr = 1480,
            attrIdx___analog_input_block_3_PARAM22_ALARM_SUM_cil_members_attr = 1485,
            attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM_cil_members_attr = 1489,
            attrIdx___analog_input_block_3_PARAM34_HI_ALM_cil_members_attr = 1494,
            attrIdx___analog_input_block_3_PARAM35_LO_ALM_cil_members_attr = 1499,
            attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM_cil_members_attr = 1504,
            attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D_cil_members_attr = 1509,
            attrIdx___analog_input_block_3_PARAM40_HI_OUT_D_cil_members_attr = 1511,
            attrIdx___analog_input_block_3_PARAM41_LO_OUT_D_cil_members_attr = 1513,
            attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D_cil_members_attr = 1515,
            attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D_cil_members_attr = 1517,
            attrIdx___analog_input_block_3_CHAR0___ai_character_cil_members_attr = 1519,
            /// <summary>
            /// Block 4 starts at 796 plus 4 times 184, 1532.
            /// </summary>
            attrIdx___analog_input_block_4_cil_block_local_parameters_attr = 1532,
            attrIdx___analog_input_block_4_cil_block_parameters_attr = 1533,
            attrIdx___analog_input_block_4_cil_block_parameter_lists_attr = 1578,
            attrIdx___analog_input_block_4_PARAM_LIST1_VIEW_1_cil_members_attr = 1582,
            attrIdx___analog_input_block_4_PARAM_LIST2_VIEW_2_cil_members_attr = 1595,
            attrIdx___analog_input_block_4_PARAM_LIST3_VIEW_3_cil_members_attr = 1599,
            attrIdx___analog_input_block_4_PARAM_LIST4_VIEW_4_cil_members_attr = 1612,
            attrIdx___analog_input_block_4_PARAM5_MODE_BLK_cil_members_attr = 1634,
            attrIdx___analog_input_block_4_PARAM7_PV_cil_members_attr = 1638,
            attrIdx___analog_input_block_4_PARAM8_OUT_cil_members_attr = 1640,
            attrIdx___analog_input_block_4_PARAM9_SIMULATE_cil_members_attr = 1642,
            attrIdx___analog_input_block_4_PARAM10_XD_SCALE_cil_members_attr = 1647,
            attrIdx___analog_input_block_4_PARAM11_OUT_SCALE_cil_members_attr = 1651,
            attrIdx___analog_input_block_4_PARAM12_GRANT_DENY_cil_members_attr = 1655,
            attrIdx___analog_input_block_4_PARAM19_FIELD_VAL_cil_members_attr = 1657,
            attrIdx___analog_input_block_4_PARAM20_UPDATE_EVT_cil_members_attr = 1659,
            attrIdx___analog_input_block_4_PARAM21_BLOCK_ALM_cil_members_attr = 1664,
            attrIdx___analog_input_block_4_PARAM22_ALARM_SUM_cil_members_attr = 1669,
            attrIdx___analog_input_block_4_PARAM33_HI_HI_ALM_cil_members_attr = 1673,
            attrIdx___analog_input_block_4_PARAM34_HI_ALM_cil_members_attr = 1678,
            attrIdx___analog_input_block_4_PARAM35_LO_ALM_cil_members_attr = 1683,
            attrIdx___analog_input_block_4_PARAM36_LO_LO_ALM_cil_members_attr = 1688,
            attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D_cil_members_attr = 1693,
            attrIdx___analog_input_block_4_PARAM40_HI_OUT_D_cil_members_attr = 1695,
            attrIdx___analog_input_block_4_PARAM41_LO_OUT_D_cil_members_attr = 1697,
            attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D_cil_members_attr = 1699,
            attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D_cil_members_attr = 1701,
            attrIdx___analog_input_block_4_CHAR0___ai_character_cil_members_attr = 1703,
            /// <summary>
            /// Block 5 starts at 1716. Its CHAR0 range ends at 1899, one below the input selector's
            /// first value of 1900.
            /// </summary>
            attrIdx___analog_input_block_5_cil_block_local_parameters_attr = 1716,
            attrIdx___analog_input_block_5_cil_block_parameters_attr = 1717,
            attrIdx___analog_input_block_5_cil_block_parameter_lists_attr = 1762,
            attrIdx___analog_input_block_5_PARAM_LIST1_VIEW_1_cil_members_attr = 1766,
            attrIdx___analog_input_block_5_PARAM_LIST2_VIEW_2_cil_members_attr = 1779,
            attrIdx___analog_input_block_5_PARAM_LIST3_VIEW_3_cil_members_attr = 1783,
            attrIdx___analog_input_block_5_PARAM_LIST4_VIEW_4_cil_members_attr = 1796,
            attrIdx___analog_input_block_5_PARAM5_MODE_BLK_cil_members_attr = 1818,
            attrIdx___analog_input_block_5_PARAM7_PV_cil_members_attr = 1822,
            attrIdx___analog_input_block_5_PARAM8_OUT_cil_members_attr = 1824,
            attrIdx___analog_input_block_5_PARAM9_SIMULATE_cil_members_attr = 1826,
            attrIdx___analog_input_block_5_PARAM10_XD_SCALE_cil_members_attr = 1831,
            attrIdx___analog_input_block_5_PARAM11_OUT_SCALE_cil_members_attr = 1835,
            attrIdx___analog_input_block_5_PARAM12_GRANT_DENY_cil_members_attr = 1839,
            attrIdx___analog_input_block_5_PARAM19_FIELD_VAL_cil_members_attr = 1841,
            attrIdx___analog_input_block_5_PARAM20_UPDATE_EVT_cil_members_attr = 1843,
            attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM_cil_members_attr = 1848,
            attrIdx___analog_input_block_5_PARAM22_ALARM_SUM_cil_members_attr = 1853,
            attrIdx___analog_input_block_5_PARAM33_HI_HI_ALM_cil_members_attr = 1857,
            attrIdx___analog_input_block_5_PARAM34_HI_ALM_cil_members_attr = 1862,
            attrIdx___analog_input_block_5_PARAM35_LO_ALM_cil_members_attr = 1867,
            attrIdx___analog_input_block_5_PARAM36_LO_LO_ALM_cil_members_attr = 1872,
            attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D_cil_members_attr = 1877,
            attrIdx___analog_input_block_5_PARAM40_HI_OUT_D_cil_members_attr = 1879,
            attrIdx___analog_input_block_5_PARAM41_LO_OUT_D_cil_members_attr = 1881,
            attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D_cil_members_attr = 1883,
            attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D_cil_members_attr = 1885,
            attrIdx___analog_input_block_5_CHAR0___ai_character_cil_members_attr = 1887,
            /// <summary>
            /// The input selector block spans 1900 to 2020, 121 slots. It holds one local-parameter
            /// slot and 24 parameter slots (1925 minus 1901).
            /// </summary>
            attrIdx___input_selector_0_cil_block_local_parameters_attr = 1900,
            attrIdx___input_selector_0_cil_block_parameters_attr = 1901,
            attrIdx___input_selector_0_cil_block_parameter_lists_attr = 1925,
            /// <summary>
            /// Views are 14, 3, 14 and 6 wide.
            /// </summary>
            attrIdx___input_selector_0_PARAM_LIST1_VIEW_1_cil_members_attr = 1929,
            attrIdx___input_selector_0_PARAM_LIST2_VIEW_2_cil_members_attr = 1943,
            attrIdx___input_selector_0_PARAM_LIST3_VIEW_3_cil_members_attr = 1946,
            attrIdx___input_selector_0_PARAM_LIST4_VIEW_4_cil_members_attr = 1960,
            attrIdx___input_selector_0_PARAM5_MODE_BLK_cil_members_attr = 1966,
            attrIdx___input_selector_0_PARAM7_OUT_cil_members_attr = 1970,
            /// <summary>
            /// OUT is two slots and OUT_RANGE four, 1972 to 1975.
            /// </summary>
            attrIdx___input_selector_0_PARAM8_OUT_RANGE_cil_members_attr = 1972,
            attrIdx___input_selector_0_PARAM9_GRANT_DENY_cil_members_attr = 1976,
            /// <summary>
            /// IN_1 to IN_4 and DISABLE_1 to DISABLE_4 are eight two-slot ranges back to back, 1978
            /// to 1993.
            /// </summary>
            attrIdx___input_selector_0_PARAM11_IN_1_cil_members_attr = 1978,
            attrIdx___input_selector_0_PARAM12_IN_2_cil_members_attr = 1980,
            attrIdx___input_selector_0_PARAM13_IN_3_cil_members_attr = 1982,
            attrIdx___input_selector_0_PARAM14_IN_4_cil_members_attr = 1984,
            attrIdx___input_selector_0_PARAM15_DISABLE_1_cil_members_attr = 1986,
            attrIdx___input_selector_0_PARAM16_DISABLE_2_cil_members_attr = 1988,
            attrIdx___input_selector_0_PARAM17_DISABLE_3_cil_members_attr = 1990,
            attrIdx___input_selector_0_PARAM18_DISABLE_4_cil_members_attr = 1992,
            /// <summary>
            /// SELECTED and OP_SELECT take two slots each.
            /// </summary>
            attrIdx___input_selector_0_PARAM21_SELECTED_cil_members_attr = 1994,
            attrIdx___input_selector_0_PARAM22_OP_SELECT_cil_members_attr = 1996,
            attrIdx___input_selector_0_PARAM23_UPDATE_EVT_cil_members_attr = 1998,
            attrIdx___input_selector_0_PARAM24_BLOCK_ALM_cil_members_attr = 2003,
            attrIdx___input_selector_0_CHAR0___is_character_cil_members_attr = 2008,
            /// <summary>
            /// The block named proportional_integral_derivative_block_0 is the widest in the enum:
            /// 2021 to 2265, 245 slots. It holds one local slot and 65 parameter slots (2087 minus
            /// 2022).
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_cil_block_local_parameters_attr = 2021,
            attrIdx___proportional_integral_derivative_block_0_cil_block_parameters_attr = 2022,
            attrIdx___proportional_integral_derivative_block_0_cil_block_parameter_lists_attr = 2087,
            /// <summary>
            /// Views are 10, 9, 18 and 31 wide.
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 2091,
            attrIdx___proportional_integral_derivative_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 2101,
            attrIdx___proportional_integral_derivative_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 2110,
            attrIdx___proportional_integral_derivative_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 2128,
            attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK_cil_members_attr = 2159,
            /// <summary>
            /// PV, SP, OUT and the input and output ranges such as IN, CAS_IN, BKCAL_IN, BKCAL_OUT,
            /// RCAS and ROUT take two slots each. PV_SCALE, OUT_SCALE, TRK_SCALE and FF_SCALE take
            /// four.
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_PARAM7_PV_cil_members_attr = 2163,
            attrIdx___proportional_integral_derivative_block_0_PARAM8_SP_cil_members_attr = 2165,
            attrIdx___proportional_integral_derivative_block_0_PARAM9_OUT_cil_members_attr = 2167,
            attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE_cil_members_attr = 2169,
            attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE_cil_members_attr = 2173,
            attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY_cil_members_attr = 2177,
            attrIdx___proportional_integral_derivative_block_0_PARAM15_IN_cil_members_attr = 2179,
            attrIdx___proportional_integral_derivative_block_0_PARAM18_CAS_IN_cil_members_attr = 2181,
            attrIdx___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN_cil_members_attr = 2183,
            attrIdx___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT_cil_members_attr = 2185,
            attrIdx___proportional_integral_derivative_block_0_PARAM32_RCAS_IN_cil_members_attr = 2187,
            attrIdx___proportional_integral_derivative_block_0_PARAM33_ROUT_IN_cil_members_attr = 2189,
            attrIdx___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT_cil_members_attr = 2191,
            attrIdx___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT_cil_members_attr = 2193,
            /// <summary>
            /// TRK_SCALE spans 2195 to 2198, followed by TRK_IN_D, TRK_VAL and FF_VAL at two slots
            /// each.
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE_cil_members_attr = 2195,
            attrIdx___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D_cil_members_attr = 2199,
            attrIdx___proportional_integral_derivative_block_0_PARAM39_TRK_VAL_cil_members_attr = 2201,
            attrIdx___proportional_integral_derivative_block_0_PARAM40_FF_VAL_cil_members_attr = 2203,
            attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE_cil_members_attr = 2205,
            attrIdx___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT_cil_members_attr = 2209,
            attrIdx___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM_cil_members_attr = 2214,
            attrIdx___proportional_integral_derivative_block_0_PARAM45_ALARM_SUM_cil_members_attr = 2219,
            /// <summary>
            /// Six alarm ranges of five slots each run from 2223 to 2252, including the two DV
            /// alarms.
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM_cil_members_attr = 2223,
            attrIdx___proportional_integral_derivative_block_0_PARAM61_HI_ALM_cil_members_attr = 2228,
            attrIdx___proportional_integral_derivative_block_0_PARAM62_LO_ALM_cil_members_attr = 2233,
            attrIdx___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM_cil_members_attr = 2238,
            attrIdx___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM_cil_members_attr = 2243,
            attrIdx___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM_cil_members_attr = 2248,
            /// <summary>
            /// This CHAR0 range, 2253 to 2265, is the last per-block character range.
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_CHAR0___pid_character_cil_members_attr = 2253,
            /// <summary>
            /// Two slots, 2266 and 2267, with no parameter or view ranges listed alongside.
            /// </summary>
            attrIdx_DTMObjects_0_cil_block_local_parameters_attr = 2266,
            /// <summary>
            /// 40 slots, 2268 to 2307, the widest local-parameter range in the enum; every other
            /// local range is one or two wide.
            /// </summary>
            attrIdx___DDC_addons_0_cil_block_local_parameters_attr = 2268,
            /// <summary>
            /// Not a range start but one past the last slot, so 2308 is also the total slot count.
            /// The width of the final range is 2308 minus 2268. Any range appended after DDC_addons
            /// would need this value raised to match.
            /// </summary>
            lastplusone = 2308,
        }
    }
}
