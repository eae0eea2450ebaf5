/*
 * Defines, nested in CAttrValueMembers, an internal enum eMembersFirstIdx that pairs
 * block-and-attribute names with explicit integers, rising from 0 to a closing lastplusone of
 * 2404. Read in declaration order, each value is strictly larger than the one before it. Taking
 * each value as a start and the next value as its end splits 0 to 2403 into back-to-back ranges
 * with no holes or overlaps. Members fall into runs by name prefix, one run per block, and runs of
 * the same kind repeat the same gaps. Nothing here holds state or runs code; the enum is a fixed
 * table of numbers.
 */
namespace DeviceDriver.Types
{
    public partial class CAttrValueMembers : CAttrValueListValueBase
    {
        /// <summary>
        /// Every member has an explicit value, so moving a line leaves all numbers unchanged. A
        /// member added without a value would get the previous value plus one. The underlying type
        /// is int, and C# accepts repeated or descending enum values without error, so keeping the
        /// numbers ascending depends entirely on whoever edits them.
        /// </summary>
        internal enum eMembersFirstIdx
        {
            /// <summary>
            /// Opens the first run at 0. The next member is at 77, so this name spans 77 values,
            /// the widest single gap in the enum.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_parameters_attr = 0,
            /// <summary>
            /// Gap of 4 (77 to 81). Every cil_block_parameter_lists_attr member in the enum has
            /// this same gap of 4, and every run that has one also lists exactly four PARAM_LIST
            /// views.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_parameter_lists_attr = 77,
            /// <summary>
            /// Gap of 2 (81 to 83). Local-parameters gaps differ by run: 2 here, in both
            /// sensor_transducer runs, in adv_diag and in DTMObjects, but 1 in the display,
            /// analog-input, input-selector and PID runs.
            /// </summary>
            attrIdx___resource_block_2_0_cil_block_local_parameters_attr = 81,
            /// <summary>
            /// The four views in this run span 15, 14, 16 and 33 values: 83 to 98, 98 to 112, 112
            /// to 128 and 128 to 161.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 83,
            attrIdx___resource_block_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 98,
            attrIdx___resource_block_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 112,
            attrIdx___resource_block_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 128,
            /// <summary>
            /// Every MODE_BLK member in the enum has a gap of 4; here it runs from 161 to 165.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM5_MODE_BLK_cil_members_attr = 161,
            /// <summary>
            /// TEST_RW spans 15 values (165 to 180) and occurs only in this run.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM8_TEST_RW_cil_members_attr = 165,
            /// <summary>
            /// Every GRANT_DENY member has a gap of 2; here it runs from 180 to 182.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM14_GRANT_DENY_cil_members_attr = 180,
            /// <summary>
            /// Every UPDATE_EVT and BLOCK_ALM member has a gap of 5, so here 182 to 187 and 187 to
            /// 192.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM35_UPDATE_EVT_cil_members_attr = 182,
            attrIdx___resource_block_2_0_PARAM36_BLOCK_ALM_cil_members_attr = 187,
            /// <summary>
            /// Every ALARM_SUM member has a gap of 4; here it runs from 192 to 196.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM37_ALARM_SUM_cil_members_attr = 192,
            /// <summary>
            /// WRITE_ALM and the four FD_*_ALM members after it each span 5, stepping 196, 201,
            /// 206, 211, 216 and then on to 221.
            /// </summary>
            attrIdx___resource_block_2_0_PARAM40_WRITE_ALM_cil_members_attr = 196,
            attrIdx___resource_block_2_0_PARAM64_FD_FAIL_ALM_cil_members_attr = 201,
            attrIdx___resource_block_2_0_PARAM65_FD_OFFSPEC_ALM_cil_members_attr = 206,
            attrIdx___resource_block_2_0_PARAM66_FD_MAINT_ALM_cil_members_attr = 211,
            attrIdx___resource_block_2_0_PARAM67_FD_CHECK_ALM_cil_members_attr = 216,
            /// <summary>
            /// FD_SIMULATE spans 3 (221 to 224).
            /// </summary>
            attrIdx___resource_block_2_0_PARAM72_FD_SIMULATE_cil_members_attr = 221,
            /// <summary>
            /// Every CHAR0 member closes its run with a gap of 13. Here 224 + 13 = 237 ends the
            /// resource_block run, giving it 237 values in total, the most of any run except PID.
            /// </summary>
            attrIdx___resource_block_2_0_CHAR0___res_2_character_cil_members_attr = 224,
            /// <summary>
            /// The sensor_transducer_1_0 run covers 237 to 414, or 177 values, and its block
            /// parameters span 58 (237 to 295).
            /// </summary>
            attrIdx_sensor_transducer_1_0_cil_block_parameters_attr = 237,
            /// <summary>
            /// In this run the local parameters (gap 2) come before the parameter lists (gap 4).
            /// The sensor_transducer_2_0 run swaps that pair but keeps both gaps, so both runs
            /// still total 177.
            /// </summary>
            attrIdx_sensor_transducer_1_0_cil_block_local_parameters_attr = 295,
            attrIdx_sensor_transducer_1_0_cil_block_parameter_lists_attr = 297,
            /// <summary>
            /// The views span 17, 14, 17 and 27: 301 to 318, 318 to 332, 332 to 349 and 349 to 376.
            /// </summary>
            attrIdx_sensor_transducer_1_0_PARAM_LIST1_VIEW_1_cil_members_attr = 301,
            attrIdx_sensor_transducer_1_0_PARAM_LIST2_VIEW_2_cil_members_attr = 318,
            attrIdx_sensor_transducer_1_0_PARAM_LIST3_VIEW_3_cil_members_attr = 332,
            attrIdx_sensor_transducer_1_0_PARAM_LIST4_VIEW_4_cil_members_attr = 349,
            attrIdx_sensor_transducer_1_0_PARAM5_MODE_BLK_cil_members_attr = 376,
            attrIdx_sensor_transducer_1_0_PARAM7_UPDATE_EVT_cil_members_attr = 380,
            attrIdx_sensor_transducer_1_0_PARAM8_BLOCK_ALM_cil_members_attr = 385,
            /// <summary>
            /// Every COLLECTION_DIRECTORY member has a gap of 1, the smallest possible. Here it
            /// runs from 390 to 391.
            /// </summary>
            attrIdx_sensor_transducer_1_0_PARAM13_COLLECTION_DIRECTORY_cil_members_attr = 390,
            /// <summary>
            /// PRIMARY_VALUE spans 2, SENSOR_VALUE spans 2, SENSOR_RANGE spans 4 and DEVTEMP_VALUE
            /// spans 2, ending at 401.
            /// </summary>
            attrIdx_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE_cil_members_attr = 391,
            attrIdx_sensor_transducer_1_0_PARAM20_SENSOR_VALUE_cil_members_attr = 393,
            attrIdx_sensor_transducer_1_0_PARAM23_SENSOR_RANGE_cil_members_attr = 395,
            attrIdx_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE_cil_members_attr = 399,
            attrIdx_sensor_transducer_1_0_CHAR0_sens1_trans_cil_members_attr = 401,
            /// <summary>
            /// The sensor_transducer_2_0 run starts at 414 = 237 + 177. Every member after the
            /// swapped lists and local pair sits exactly 177 above its sensor_transducer_1_0
            /// counterpart. For example, PARAM_LIST1_VIEW_1 is 301 + 177 = 478.
            /// </summary>
            attrIdx_sensor_transducer_2_0_cil_block_parameters_attr = 414,
            /// <summary>
            /// Here the parameter lists come first (472 to 476, gap 4), followed by the local
            /// parameters (476 to 478, gap 2).
            /// </summary>
            attrIdx_sensor_transducer_2_0_cil_block_parameter_lists_attr = 472,
            attrIdx_sensor_transducer_2_0_cil_block_local_parameters_attr = 476,
            attrIdx_sensor_transducer_2_0_PARAM_LIST1_VIEW_1_cil_members_attr = 478,
            attrIdx_sensor_transducer_2_0_PARAM_LIST2_VIEW_2_cil_members_attr = 495,
            attrIdx_sensor_transducer_2_0_PARAM_LIST3_VIEW_3_cil_members_attr = 509,
            attrIdx_sensor_transducer_2_0_PARAM_LIST4_VIEW_4_cil_members_attr = 526,
            attrIdx_sensor_transducer_2_0_PARAM5_MODE_BLK_cil_members_attr = 553,
            attrIdx_sensor_transducer_2_0_PARAM7_UPDATE_EVT_cil_members_attr = 557,
            attrIdx_sensor_transducer_2_0_PARAM8_BLOCK_ALM_cil_members_attr = 562,
            attrIdx_sensor_transducer_2_0_PARAM13_COLLECTION_DIRECTORY_cil_members_attr = 567,
            attrIdx_sensor_transducer_2_0_PARAM15_PRIMARY_VALUE_cil_members_attr = 568,
            attrIdx_sensor_transducer_2_0_PARAM20_SENSOR_VALUE_cil_members_attr = 570,
            attrIdx_sensor_transducer_2_0_PARAM23_SENSOR_RANGE_cil_members_attr = 572,
            attrIdx_sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE_cil_members_attr = 576,
            /// <summary>
            /// 578 + 13 = 591 closes this run and opens the display run.
            /// </summary>
            attrIdx_sensor_transducer_2_0_CHAR0_sens2_trans_cil_members_attr = 578,
            /// <summary>
            /// The display run covers 591 to 698, or 107 values, the smallest block run. It opens
            /// with local parameters spanning 1, followed by block parameters spanning 29 (592 to
            /// 621).
            /// </summary>
            attrIdx_display_transducer_0_cil_block_local_parameters_attr = 591,
            attrIdx_display_transducer_0_cil_block_parameters_attr = 592,
            attrIdx_display_transducer_0_cil_block_parameter_lists_attr = 621,
            /// <summary>
            /// The views span 9, 13, 9 and 8: 625, 634, 647, 656 and then 664.
            /// </summary>
            attrIdx_display_transducer_0_PARAM_LIST1_VIEW_1_cil_members_attr = 625,
            attrIdx_display_transducer_0_PARAM_LIST2_VIEW_2_cil_members_attr = 634,
            attrIdx_display_transducer_0_PARAM_LIST3_VIEW_3_cil_members_attr = 647,
            attrIdx_display_transducer_0_PARAM_LIST4_VIEW_4_cil_members_attr = 656,
            attrIdx_display_transducer_0_PARAM5_MODE_BLK_cil_members_attr = 664,
            attrIdx_display_transducer_0_PARAM7_UPDATE_EVT_cil_members_attr = 668,
            attrIdx_display_transducer_0_PARAM8_BLOCK_ALM_cil_members_attr = 673,
            attrIdx_display_transducer_0_PARAM13_COLLECTION_DIRECTORY_cil_members_attr = 678,
            /// <summary>
            /// DISP_VALUE_1, DISP_VALUE_2 and DISP_VALUE_3 each span 2 (679, 681, 683), and CHAR0
            /// then starts at 685.
            /// </summary>
            attrIdx_display_transducer_0_PARAM15_DISP_VALUE_1_cil_members_attr = 679,
            attrIdx_display_transducer_0_PARAM20_DISP_VALUE_2_cil_members_attr = 681,
            attrIdx_display_transducer_0_PARAM25_DISP_VALUE_3_cil_members_attr = 683,
            attrIdx_display_transducer_0_CHAR0_disp_trans_cil_members_attr = 685,
            /// <summary>
            /// The adv_diag run covers 698 to 886, or 188 values. Its block parameters span 53 (698
            /// to 751), followed by local parameters spanning 2.
            /// </summary>
            attrIdx_adv_diag_transducer_0_cil_block_parameters_attr = 698,
            attrIdx_adv_diag_transducer_0_cil_block_local_parameters_attr = 751,
            attrIdx_adv_diag_transducer_0_cil_block_parameter_lists_attr = 753,
            /// <summary>
            /// The views span 33, 13, 35 and 5: 757, 790, 803, 838 and then 843.
            /// </summary>
            attrIdx_adv_diag_transducer_0_PARAM_LIST1_VIEW_1_cil_members_attr = 757,
            attrIdx_adv_diag_transducer_0_PARAM_LIST2_VIEW_2_cil_members_attr = 790,
            attrIdx_adv_diag_transducer_0_PARAM_LIST3_VIEW_3_cil_members_attr = 803,
            attrIdx_adv_diag_transducer_0_PARAM_LIST4_VIEW_4_cil_members_attr = 838,
            attrIdx_adv_diag_transducer_0_PARAM5_MODE_BLK_cil_members_attr = 843,
            attrIdx_adv_diag_transducer_0_PARAM7_UPDATE_EVT_cil_members_attr = 847,
            attrIdx_adv_diag_transducer_0_PARAM8_BLOCK_ALM_cil_members_attr = 852,
            attrIdx_adv_diag_transducer_0_PARAM13_COLLECTION_DIRECTORY_cil_members_attr = 857,
            /// <summary>
            /// CONFIGURABLE_AREA spans 15 (858 to 873) and occurs only in this run.
            /// </summary>
            attrIdx_adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA_cil_members_attr = 858,
            attrIdx_adv_diag_transducer_0_CHAR0_adv_diag_cil_members_attr = 873,
            /// <summary>
            /// The first analog-input run covers 886 to 1070, or 184 values. Local parameters span
            /// 1, and block parameters span 45 (887 to 932).
            /// </summary>
            attrIdx___analog_input_block_0_cil_block_local_parameters_attr = 886,
            attrIdx___analog_input_block_0_cil_block_parameters_attr = 887,
            attrIdx___analog_input_block_0_cil_block_parameter_lists_attr = 932,
            /// <summary>
            /// The views span 13, 4, 13 and 22: 936, 949, 953, 966 and then 988.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 936,
            attrIdx___analog_input_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 949,
            attrIdx___analog_input_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 953,
            attrIdx___analog_input_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 966,
            attrIdx___analog_input_block_0_PARAM5_MODE_BLK_cil_members_attr = 988,
            /// <summary>
            /// PV and OUT each span 2 and SIMULATE spans 5, while XD_SCALE and OUT_SCALE each span
            /// 4 (1001 to 1009).
            /// </summary>
            attrIdx___analog_input_block_0_PARAM7_PV_cil_members_attr = 992,
            attrIdx___analog_input_block_0_PARAM8_OUT_cil_members_attr = 994,
            attrIdx___analog_input_block_0_PARAM9_SIMULATE_cil_members_attr = 996,
            attrIdx___analog_input_block_0_PARAM10_XD_SCALE_cil_members_attr = 1001,
            attrIdx___analog_input_block_0_PARAM11_OUT_SCALE_cil_members_attr = 1005,
            attrIdx___analog_input_block_0_PARAM12_GRANT_DENY_cil_members_attr = 1009,
            /// <summary>
            /// FIELD_VAL spans 2 (1011 to 1013), the same gap as PV and OUT.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM19_FIELD_VAL_cil_members_attr = 1011,
            attrIdx___analog_input_block_0_PARAM20_UPDATE_EVT_cil_members_attr = 1013,
            attrIdx___analog_input_block_0_PARAM21_BLOCK_ALM_cil_members_attr = 1018,
            attrIdx___analog_input_block_0_PARAM22_ALARM_SUM_cil_members_attr = 1023,
            /// <summary>
            /// The four limit alarms HI_HI, HI, LO and LO_LO each span 5, stepping 1027, 1032,
            /// 1037, 1042 and then 1047.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM33_HI_HI_ALM_cil_members_attr = 1027,
            attrIdx___analog_input_block_0_PARAM34_HI_ALM_cil_members_attr = 1032,
            attrIdx___analog_input_block_0_PARAM35_LO_ALM_cil_members_attr = 1037,
            attrIdx___analog_input_block_0_PARAM36_LO_LO_ALM_cil_members_attr = 1042,
            /// <summary>
            /// The five *_OUT_D members each span 2, stepping from 1047 to 1057.
            /// </summary>
            attrIdx___analog_input_block_0_PARAM39_HIHI_OUT_D_cil_members_attr = 1047,
            attrIdx___analog_input_block_0_PARAM40_HI_OUT_D_cil_members_attr = 1049,
            attrIdx___analog_input_block_0_PARAM41_LO_OUT_D_cil_members_attr = 1051,
            attrIdx___analog_input_block_0_PARAM42_LOLO_OUT_D_cil_members_attr = 1053,
            attrIdx___analog_input_block_0_PARAM44_ALM_OUT_D_cil_members_attr = 1055,
            attrIdx___analog_input_block_0_CHAR0___ai_character_cil_members_attr = 1057,
            /// <summary>
            /// Analog-input block 1 starts at 886 + 184 = 1070. Each member of blocks 1 to 5 equals
            /// its block 0 counterpart plus 184 times the block number. For example, block 3 PV is
            /// 992 + 3 × 184 = 1544.
            /// </summary>
            attrIdx___analog_input_block_1_cil_block_local_parameters_attr = 1070,
            attrIdx___analog_input_block_1_cil_block_parameters_attr = 1071,
            attrIdx___analog_input_block_1_cil_block_parameter_lists_attr = 1116,
            attrIdx___analog_input_block_1_PARAM_LIST1_VIEW_1_cil_members_attr = 1120,
            attrIdx___analog_input_block_1_PARAM_LIST2_VIEW_2_cil_members_attr = 1133,
            attrIdx___analog_input_block_1_PARAM_LIST3_VIEW_3_cil_members_attr = 1137,
            attrIdx___analog_input_block_1_PARAM_LIST4_VIEW_4_cil_members_attr = 1150,
            attrIdx___analog_input_block_1_PARAM5_MODE_BLK_cil_members_attr = 1172,
            attrIdx___analog_input_block_1_PARAM7_PV_cil_members_attr = 1176,
            attrIdx___analog_input_block_1_PARAM8_OUT_cil_members_attr = 1178,
            attrIdx___analog_input_block_1_PARAM9_SIMULATE_cil_members_attr = 1180,
            attrIdx___analog_input_block_1_PARAM10_XD_SCALE_cil_members_attr = 1185,
            attrIdx___analog_input_block_1_PARAM11_OUT_SCALE_cil_members_attr = 1189,
            attrIdx___analog_input_block_1_PARAM12_GRANT_DENY_cil_members_attr = 1193,
            attrIdx___analog_input_block_1_PARAM19_FIELD_VAL_cil_members_attr = 1195,
            attrIdx___analog_input_block_1_PARAM20_UPDATE_EVT_cil_members_attr = 1197,
            attrIdx___analog_input_block_1_PARAM21_BLOCK_ALM_cil_members_attr = 1202,
            attrIdx___analog_input_block_1_PARAM22_ALARM_SUM_cil_members_attr = 1207,
            attrIdx___analog_input_block_1_PARAM33_HI_HI_ALM_cil_members_attr = 1211,
            attrIdx___analog_input_block_1_PARAM34_HI_ALM_cil_members_attr = 1216,
            attrIdx___analog_input_block_1_PARAM35_LO_ALM_cil_members_attr = 1221,
            attrIdx___analog_input_block_1_PARAM36_LO_LO_ALM_cil_members_attr = 1226,
            attrIdx___analog_input_block_1_PARAM39_HIHI_OUT_D_cil_members_attr = 1231,
            attrIdx___analog_input_block_1_PARAM40_HI_OUT_D_cil_members_attr = 1233,
            attrIdx___analog_input_block_1_PARAM41_LO_OUT_D_cil_members_attr = 1235,
            attrIdx___analog_input_block_1_PARAM42_LOLO_OUT_D_cil_members_attr = 1237,
            attrIdx___analog_input_block_1_PARAM44_ALM_OUT_D_cil_members_attr = 1239,
            attrIdx___analog_input_block_1_CHAR0___ai_character_cil_members_attr = 1241,
            /// <summary>
            /// Block 2 starts at 886 + 2 × 184 = 1254. Its CHAR0 member is 1057 + 368 = 1425.
            /// </summary>
            attrIdx___analog_input_block_2_cil_block_local_parameters_attr = 1254,
            attrIdx___analog_input_block_2_cil_block_parameters_attr = 1255,
            attrIdx___analog_input_block_2_cil_block_parameter_lists_attr = 1300,
            attrIdx___analog_input_block_2_PARAM_LIST1_VIEW_1_cil_members_attr = 1304,
            attrIdx___analog_input_block_2_PARAM_LIST2_VIEW_2_cil_members_attr = 1317,
            attrIdx___analog_input_block_2_PARAM_LIST3_VIEW_3_cil_members_attr = 1321,
            attrIdx___analog_input_block_2_PARAM_LIST4_VIEW_4_cil_members_attr = 1334,
            attrIdx___analog_input_block_2_PARAM5_MODE_BLK_cil_members_attr = 1356,
            attrIdx___analog_input_block_2_PARAM7_PV_cil_members_attr = 1360,
            attrIdx___analog_input_block_2_PARAM8_OUT_cil_members_attr = 1362,
            attrIdx___analog_input_block_2_PARAM9_SIMULATE_cil_members_attr = 1364,
            attrIdx___analog_input_block_2_PARAM10_XD_SCALE_cil_members_attr = 1369,
            attrIdx___analog_input_block_2_PARAM11_OUT_SCALE_cil_members_attr = 1373,
            attrIdx___analog_input_block_2_PARAM12_GRANT_DENY_cil_members_attr = 1377,
            attrIdx___analog_input_block_2_PARAM19_FIELD_VAL_cil_members_attr = 1379,
            attrIdx___analog_input_block_2_PARAM20_UPDATE_EVT_cil_members_attr = 1381,
            attrIdx___analog_input_block_2_PARAM21_BLOCK_ALM_cil_members_attr = 1386,
            attrIdx___analog_input_block_2_PARAM22_ALARM_SUM_cil_members_attr = 1391,
            attrIdx___analog_input_block_2_PARAM33_HI_HI_ALM_cil_members_attr = 1395,
            attrIdx___analog_input_block_2_PARAM34_HI_ALM_cil_members_attr = 1400,
            attrIdx___analog_input_block_2_PARAM35_LO_ALM_cil_members_attr = 1405,
            attrIdx___analog_input_block_2_PARAM36_LO_LO_ALM_cil_members_attr = 1410,
            attrIdx___analog_input_block_2_PARAM39_HIHI_OUT_D_cil_members_attr = 1415,
            attrIdx___analog_input_block_2_PARAM40_HI_OUT_D_cil_members_attr = 1417,
            attrIdx___analog_input_block_2_PARAM41_LO_OUT_D_cil_members_attr = 1419,
            attrIdx___analog_input_block_2_PARAM42_LOLO_OUT_D_cil_members_attr = 1421,
            attrIdx___analog_input_block_2_PARAM44_ALM_OUT_D_cil_members_attr = 1423,
            attrIdx___analog_input_block_2_CHAR0___ai_character_cil_members_attr = 1425,
            /// <summary>
            /// Block 3 starts at 886 + 3 × 184 = 1438.
            /// </summary>
            attrIdx___analog_input_block_3_cil_block_local_parameters_attr = 1438,
            attrIdx___analog_input_block_3_cil_block_parameters_attr = 1439,
            attrIdx___analog_input_block_3_cil_block_parameter_lists_attr = 1484,
            attrIdx___analog_input_block_3_PARAM_LIST1_VIEW_1_cil_members_attr = 1488,
            attrIdx___analog_input_block_3_PARAM_LIST2_VIEW_2_cil_members_attr = 1501,
            attrIdx___analog_input_block_3_PARAM_LIST3_VIEW_3_cil_members_attr = 1505,
            attrIdx___analog_input_block_3_PARAM_LIST4_VIEW_4_cil_members_attr = 1518,
            attrIdx___analog_input_block_3_PARAM5_MODE_BLK_cil_members_attr = 1540,
            attrIdx___analog_input_block_3_PARAM7_PV_cil_members_attr = 1544,
            attrIdx___analog_input_block_3_PARAM8_OUT_cil_members_attr = 1546,
            attrIdx___analog_input_block_3_PARAM9_SIMULATE_cil_members_attr = 1548,
            attrIdx___analog_input_block_3_PARAM10_XD_SCALE_cil_members_attr = 1553,
            attrIdx___analog_input_block_3_PARAM11_OUT_SCALE_cil_members_attr = 1557,
            attrIdx___analog_input_block_3_PARAM12_GRANT_DENY_cil_members_attr = 1561,
            attrIdx___analog_input_block_3_PARAM19_FIELD_VAL_cil_members_attr = 1563,
            attrIdx___analog_input_block_3_PARAM20_UPDATE_EVT_cil_members_attr = 1565,
            attrIdx___analog_input_block_3_PARAM21_BLOCK_ALM_cil_members_attr = 1570,
            attrIdx___analog_input_block_3_PARAM22_ALARM_SUM_cil_members_attr = 1575,
            attrIdx___analog_input_block_3_PARAM33_HI_HI_ALM_cil_members_attr = 1579,
            attrIdx___analog_input_block_3_PARAM34_HI_ALM_cil_members_attr = 1584,
            attrIdx___analog_input_block_3_PARAM35_LO_ALM_cil_members_attr = 1589,
            attrIdx___analog_input_block_3_PARAM36_LO_LO_ALM_cil_members_attr = 1594,
            attrIdx___analog_input_block_3_PARAM39_HIHI_OUT_D_cil_members_attr = 1599,
            attrIdx___analog_input_block_3_PARAM40_HI_OUT_D_cil_members_attr = 1601,
            attrIdx___analog_input_block_3_PARAM41_LO_OUT_D_cil_members_attr = 1603,
            attrIdx___analog_input_block_3_PARAM42_LOLO_OUT_D_cil_members_attr = 1605,
            attrIdx___analog_input_block_3_PARAM44_ALM_OUT_D_cil_members_attr = 1607,
            attrIdx___analog_input_block_3_CHAR0___ai_character_cil_members_attr = 1609,
            /// <summary>
            /// Block 4 starts at 886 + 4 × 184 = 1622.
            /// </summary>
            attrIdx___analog_input_block_4_cil_block_local_parameters_attr = 1622,
            attrIdx___analog_input_block_4_cil_block_parameters_attr = 1623,
            attrIdx___analog_input_block_4_cil_block_parameter_lists_attr = 1668,
            attrIdx___analog_input_block_4_PARAM_LIST1_VIEW_1_cil_members_attr = 1672,
            attrIdx___analog_input_block_4_PARAM_LIST2_VIEW_2_cil_members_attr = 1685,
            attrIdx___analog_input_block_4_PARAM_LIST3_VIEW_3_cil_members_attr = 1689,
            attrIdx___analog_input_block_4_PARAM_LIST4_VIEW_4_cil_members_attr = 1702,
            attrIdx___analog_input_block_4_PARAM5_MODE_BLK_cil_members_attr = 1724,
            attrIdx___analog_input_block_4_PARAM7_PV_cil_members_attr = 1728,
            attrIdx___analog_input_block_4_PARAM8_OUT_cil_members_attr = 1730,
            attrIdx___analog_input_block_4_PARAM9_SIMULATE_cil_members_attr = 1732,
            attrIdx___analog_input_block_4_PARAM10_XD_SCALE_cil_members_attr = 1737,
            attrIdx___analog_input_block_4_PARAM11_OUT_SCALE_cil_members_attr = 1741,
            attrIdx___analog_input_block_4_PARAM12_GRANT_DENY_cil_members_attr = 1745,
            attrIdx___analog_input_block_4_PARAM19_FIELD_VAL_cil_members_attr = 1747,
            attrIdx___analog_input_block_4_PARAM20_UPDATE_EVT_cil_members_attr = 1749,
            attrIdx___analog_input_block_4_PARAM21_BLOCK_ALM_cil_members_attr = 1754,
            attrIdx___analog_input_block_4_PARAM22_ALARM_SUM_cil_members_attr = 1759,
            attrIdx___analog_input_block_4_PARAM33_HI_HI_ALM_cil_members_attr = 1763,
            attrIdx___analog_input_block_4_PARAM34_HI_ALM_cil_members_attr = 1768,
            attrIdx___analog_input_block_4_PARAM35_LO_ALM_cil_members_attr = 1773,
            attrIdx___analog_input_block_4_PARAM36_LO_LO_ALM_cil_members_attr = 1778,
            attrIdx___analog_input_block_4_PARAM39_HIHI_OUT_D_cil_members_attr = 1783,
            attrIdx___analog_input_block_4_PARAM40_HI_OUT_D_cil_members_attr = 1785,
            attrIdx___analog_input_block_4_PARAM41_LO_OUT_D_cil_members_attr = 1787,
            attrIdx___analog_input_block_4_PARAM42_LOLO_OUT_D_cil_members_attr = 1789,
            attrIdx___analog_input_block_4_PARAM44_ALM_OUT_D_cil_members_attr = 1791,
            attrIdx___analog_input_block_4_CHAR0___ai_character_cil_members_attr = 1793,
            /// <summary>
            /// Block 5 starts at 886 + 5 × 184 = 1806. Its CHAR0 member at 1977 plus 13 reaches
            /// 1990 = 886 + 6 × 184, where the input_selector run begins.
            /// </summary>
            attrIdx___analog_input_block_5_cil_block_local_parameters_attr = 1806,
            attrIdx___analog_input_block_5_cil_block_parameters_attr = 1807,
            attrIdx___analog_input_block_5_cil_block_parameter_lists_attr = 1852,
            attrIdx___analog_input_block_5_PARAM_LIST1_VIEW_1_cil_members_attr = 1856,
            attrIdx___analog_input_block_5_PARAM_LIST2_VIEW_2_cil_members_attr = 1869,
            attrIdx___analog_input_block_5_PARAM_LIST3_VIEW_3_cil_members_attr = 1873,
            attrIdx___analog_input_block_5_PARAM_LIST4_VIEW_4_cil_members_attr = 1886,
            attrIdx___analog_input_block_5_PARAM5_MODE_BLK_cil_members_attr = 1908,
            attrIdx___analog_input_block_5_PARAM7_PV_cil_members_attr = 1912,
            attrIdx___analog_input_block_5_PARAM8_OUT_cil_members_attr = 1914,
            attrIdx___analog_input_block_5_PARAM9_SIMULATE_cil_members_attr = 1916,
            attrIdx___analog_input_block_5_PARAM10_XD_SCALE_cil_members_attr = 1921,
            attrIdx___analog_input_block_5_PARAM11_OUT_SCALE_cil_members_attr = 1925,
            attrIdx___analog_input_block_5_PARAM12_GRANT_DENY_cil_members_attr = 1929,
            attrIdx___analog_input_block_5_PARAM19_FIELD_VAL_cil_members_attr = 1931,
            attrIdx___analog_input_block_5_PARAM20_UPDATE_EVT_cil_members_attr = 1933,
            attrIdx___analog_input_block_5_PARAM21_BLOCK_ALM_cil_members_attr = 1938,
            attrIdx___analog_input_block_5_PARAM22_ALARM_SUM_cil_members_attr = 1943,
            attrIdx___analog_input_block_5_PARAM33_HI_HI_ALM_cil_members_attr = 1947,
            attrIdx___analog_input_block_5_PARAM34_HI_ALM_cil_members_attr = 1952,
            attrIdx___analog_input_block_5_PARAM35_LO_ALM_cil_members_attr = 1957,
            attrIdx___analog_input_block_5_PARAM36_LO_LO_ALM_cil_members_attr = 1962,
            attrIdx___analog_input_block_5_PARAM39_HIHI_OUT_D_cil_members_attr = 1967,
            attrIdx___analog_input_block_5_PARAM40_HI_OUT_D_cil_members_attr = 1969,
            attrIdx___analog_input_block_5_PARAM41_LO_OUT_D_cil_members_attr = 1971,
            attrIdx___analog_input_block_5_PARAM42_LOLO_OUT_D_cil_members_attr = 1973,
            attrIdx___analog_input_block_5_PARAM44_ALM_OUT_D_cil_members_attr = 1975,
            attrIdx___analog_input_block_5_CHAR0___ai_character_cil_members_attr = 1977,
            /// <summary>
            /// The input_selector run covers 1990 to 2114, or 124 values. Local parameters span 1,
            /// and block parameters span 25 (1991 to 2016).
            /// </summary>
            attrIdx___input_selector_0_cil_block_local_parameters_attr = 1990,
            attrIdx___input_selector_0_cil_block_parameters_attr = 1991,
            attrIdx___input_selector_0_cil_block_parameter_lists_attr = 2016,
            /// <summary>
            /// The views span 15, 3, 15 and 6: 2020, 2035, 2038, 2053 and then 2059.
            /// </summary>
            attrIdx___input_selector_0_PARAM_LIST1_VIEW_1_cil_members_attr = 2020,
            attrIdx___input_selector_0_PARAM_LIST2_VIEW_2_cil_members_attr = 2035,
            attrIdx___input_selector_0_PARAM_LIST3_VIEW_3_cil_members_attr = 2038,
            attrIdx___input_selector_0_PARAM_LIST4_VIEW_4_cil_members_attr = 2053,
            attrIdx___input_selector_0_PARAM5_MODE_BLK_cil_members_attr = 2059,
            attrIdx___input_selector_0_PARAM7_OUT_cil_members_attr = 2063,
            /// <summary>
            /// OUT_RANGE spans 4 (2065 to 2069), matching the gap of the *_SCALE and SENSOR_RANGE
            /// members.
            /// </summary>
            attrIdx___input_selector_0_PARAM8_OUT_RANGE_cil_members_attr = 2065,
            attrIdx___input_selector_0_PARAM9_GRANT_DENY_cil_members_attr = 2069,
            /// <summary>
            /// IN_1 to IN_4 and DISABLE_1 to DISABLE_4 each span 2, stepping from 2071 to 2087.
            /// </summary>
            attrIdx___input_selector_0_PARAM11_IN_1_cil_members_attr = 2071,
            attrIdx___input_selector_0_PARAM12_IN_2_cil_members_attr = 2073,
            attrIdx___input_selector_0_PARAM13_IN_3_cil_members_attr = 2075,
            attrIdx___input_selector_0_PARAM14_IN_4_cil_members_attr = 2077,
            attrIdx___input_selector_0_PARAM15_DISABLE_1_cil_members_attr = 2079,
            attrIdx___input_selector_0_PARAM16_DISABLE_2_cil_members_attr = 2081,
            attrIdx___input_selector_0_PARAM17_DISABLE_3_cil_members_attr = 2083,
            attrIdx___input_selector_0_PARAM18_DISABLE_4_cil_members_attr = 2085,
            /// <summary>
            /// SELECTED and OP_SELECT each span 2. They are followed by UPDATE_EVT and BLOCK_ALM at
            /// 5 each and CHAR0 at 13, which ends at 2114.
            /// </summary>
            attrIdx___input_selector_0_PARAM21_SELECTED_cil_members_attr = 2087,
            attrIdx___input_selector_0_PARAM22_OP_SELECT_cil_members_attr = 2089,
            attrIdx___input_selector_0_PARAM23_UPDATE_EVT_cil_members_attr = 2091,
            attrIdx___input_selector_0_PARAM24_BLOCK_ALM_cil_members_attr = 2096,
            attrIdx___input_selector_0_CHAR0___is_character_cil_members_attr = 2101,
            /// <summary>
            /// The PID run covers 2114 to 2362, or 248 values, the widest run. Local parameters
            /// span 1, and block parameters span 66 (2115 to 2181).
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_cil_block_local_parameters_attr = 2114,
            attrIdx___proportional_integral_derivative_block_0_cil_block_parameters_attr = 2115,
            attrIdx___proportional_integral_derivative_block_0_cil_block_parameter_lists_attr = 2181,
            /// <summary>
            /// The views span 11, 9, 19 and 31: 2185, 2196, 2205, 2224 and then 2255.
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_PARAM_LIST1_VIEW_1_cil_members_attr = 2185,
            attrIdx___proportional_integral_derivative_block_0_PARAM_LIST2_VIEW_2_cil_members_attr = 2196,
            attrIdx___proportional_integral_derivative_block_0_PARAM_LIST3_VIEW_3_cil_members_attr = 2205,
            attrIdx___proportional_integral_derivative_block_0_PARAM_LIST4_VIEW_4_cil_members_attr = 2224,
            attrIdx___proportional_integral_derivative_block_0_PARAM5_MODE_BLK_cil_members_attr = 2255,
            /// <summary>
            /// PV, SP and OUT each span 2, and PV_SCALE and OUT_SCALE each span 4 (2265 to 2273).
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_PARAM7_PV_cil_members_attr = 2259,
            attrIdx___proportional_integral_derivative_block_0_PARAM8_SP_cil_members_attr = 2261,
            attrIdx___proportional_integral_derivative_block_0_PARAM9_OUT_cil_members_attr = 2263,
            attrIdx___proportional_integral_derivative_block_0_PARAM10_PV_SCALE_cil_members_attr = 2265,
            attrIdx___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE_cil_members_attr = 2269,
            attrIdx___proportional_integral_derivative_block_0_PARAM12_GRANT_DENY_cil_members_attr = 2273,
            /// <summary>
            /// IN, CAS_IN, BKCAL_IN, BKCAL_OUT, RCAS_IN, ROUT_IN, RCAS_OUT and ROUT_OUT each span
            /// 2, stepping from 2275 to 2291.
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_PARAM15_IN_cil_members_attr = 2275,
            attrIdx___proportional_integral_derivative_block_0_PARAM18_CAS_IN_cil_members_attr = 2277,
            attrIdx___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN_cil_members_attr = 2279,
            attrIdx___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT_cil_members_attr = 2281,
            attrIdx___proportional_integral_derivative_block_0_PARAM32_RCAS_IN_cil_members_attr = 2283,
            attrIdx___proportional_integral_derivative_block_0_PARAM33_ROUT_IN_cil_members_attr = 2285,
            attrIdx___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT_cil_members_attr = 2287,
            attrIdx___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT_cil_members_attr = 2289,
            /// <summary>
            /// TRK_SCALE spans 4, TRK_IN_D, TRK_VAL and FF_VAL span 2 each, and FF_SCALE spans 4,
            /// reaching 2305.
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE_cil_members_attr = 2291,
            attrIdx___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D_cil_members_attr = 2295,
            attrIdx___proportional_integral_derivative_block_0_PARAM39_TRK_VAL_cil_members_attr = 2297,
            attrIdx___proportional_integral_derivative_block_0_PARAM40_FF_VAL_cil_members_attr = 2299,
            attrIdx___proportional_integral_derivative_block_0_PARAM41_FF_SCALE_cil_members_attr = 2301,
            attrIdx___proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT_cil_members_attr = 2305,
            attrIdx___proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM_cil_members_attr = 2310,
            attrIdx___proportional_integral_derivative_block_0_PARAM45_ALARM_SUM_cil_members_attr = 2315,
            /// <summary>
            /// The six alarms HI_HI, HI, LO, LO_LO, DV_HI and DV_LO each span 5, stepping from 2319
            /// to 2349.
            /// </summary>
            attrIdx___proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM_cil_members_attr = 2319,
            attrIdx___proportional_integral_derivative_block_0_PARAM61_HI_ALM_cil_members_attr = 2324,
            attrIdx___proportional_integral_derivative_block_0_PARAM62_LO_ALM_cil_members_attr = 2329,
            attrIdx___proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM_cil_members_attr = 2334,
            attrIdx___proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM_cil_members_attr = 2339,
            attrIdx___proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM_cil_members_attr = 2344,
            attrIdx___proportional_integral_derivative_block_0_CHAR0___pid_character_cil_members_attr = 2349,
            /// <summary>
            /// DTMObjects spans 2 (2362 to 2364) and is its run's only member.
            /// </summary>
            attrIdx_DTMObjects_0_cil_block_local_parameters_attr = 2362,
            /// <summary>
            /// DDC_addons spans 40 (2364 to 2404) and is likewise alone in its run.
            /// </summary>
            attrIdx___DDC_addons_0_cil_block_local_parameters_attr = 2364,
            /// <summary>
            /// Closes the table at 2404, the end of the DDC_addons range, so every value from 0 to
            /// 2403 falls within some member's range. 2404 also equals the sum of the run totals:
            /// 237 + 2 × 177 + 107 + 188 + 6 × 184 + 124 + 248 + 2 + 40.
            /// </summary>
            lastplusone = 2404,
        }
    }
}
