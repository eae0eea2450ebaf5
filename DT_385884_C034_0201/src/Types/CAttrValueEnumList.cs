/*
 * Gives each named enumerator list of the device a fixed integer start position within one shared
 * numbering that runs from 0 up to 16957. The members are grouped block by block: resource block,
 * sensor transducers 1 and 2, display transducer, adv_diag transducer, six analog input blocks,
 * input selector, PID block, DTMObjects and __DDC_addons. Within that order the values only grow
 * and no two members share a value. The distance from one member to the next is therefore the
 * width of that member's span, and lastplusone closes the final span. No methods live here; the
 * enum is the only content of this part of the partial class.
 */
namespace DeviceDriver.Types
{
	public partial class CAttrValueEnumList : CAttrValueListValueBase, global::Types.IAttrValueEnumList
	{
        #region Private Stuff

        /// <summary>
        /// Declared internal, so any code in the same assembly can name it, not only this class.
        /// The underlying type is the default int, and 16957 fits easily. The values rise strictly
        /// from top to bottom. If one span is widened or a member is inserted, every later value
        /// has to rise by the same amount, lastplusone included, or the gaps no longer match the
        /// widths.
        /// </summary>
        internal enum eEnumeratorsFirstIdx
		{
			/// <summary>
			/// The first member starts at 0, and the next member starts at 2, so this span is 2
			/// wide.
			/// </summary>
			__resource_block_2_0_LOCAL1_SIMULATION_enumlist = 0,
			/// <summary>
			/// This is the first of four MODE_BLK members. Each MODE_BLK member in this enum sits 8
			/// below its successor, for example 2 to 10 here, and the same holds in every block
			/// that follows.
			/// </summary>
			__resource_block_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = 2,
			/// <summary>
			/// ACTUAL follows TARGET by the same step of 8: 10 minus 2 is 8.
			/// </summary>
			__resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 10,
			__resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 18,
			__resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 26,
			/// <summary>
			/// Each BLOCK_ERR member here is 16 wide. Here 50 minus 34 is 16, and the same step
			/// appears after 248, 2824, 3936, 4200, 13236 and 14732.
			/// </summary>
			__resource_block_2_0_PARAM6_BLOCK_ERR_enumlist = 34,
			/// <summary>
			/// RS_STATE spans 50 to 57, a width of 7.
			/// </summary>
			__resource_block_2_0_PARAM7_RS_STATE_enumlist = 50,
			/// <summary>
			/// TEST_RW1_VALUE_1, MANUFAC_ID and DEV_TYPE are each 2 wide: 57, 59, 61, then 63.
			/// </summary>
			__resource_block_2_0_PARAM8_TEST_RW1_VALUE_1_enumlist = 57,
			__resource_block_2_0_PARAM10_MANUFAC_ID_enumlist = 59,
			__resource_block_2_0_PARAM11_DEV_TYPE_enumlist = 61,
			/// <summary>
			/// GRANT and DENY take 4 each (63 to 67 to 71). The same 4 and 4 pattern repeats for
			/// the GRANT_DENY pairs in the analog input, input selector and PID blocks.
			/// </summary>
			__resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_enumlist = 63,
			__resource_block_2_0_PARAM14_GRANT_DENY2_DENY_enumlist = 67,
			/// <summary>
			/// HARD_TYPES is 4 wide (71 to 75), and RESTART then takes 7 (75 to 82).
			/// </summary>
			__resource_block_2_0_PARAM15_HARD_TYPES_enumlist = 71,
			__resource_block_2_0_PARAM16_RESTART_enumlist = 75,
			/// <summary>
			/// FEATURES and FEATURE_SEL are each 13 wide: 82 to 95 to 108.
			/// </summary>
			__resource_block_2_0_PARAM17_FEATURES_enumlist = 82,
			__resource_block_2_0_PARAM18_FEATURE_SEL_enumlist = 95,
			/// <summary>
			/// CYCLE_TYPE and CYCLE_SEL take 3 each, and FAULT_STATE, SET_FSTATE, CLR_FSTATE and
			/// WRITE_LOCK keep the same step of 3 up to 126.
			/// </summary>
			__resource_block_2_0_PARAM19_CYCLE_TYPE_enumlist = 108,
			__resource_block_2_0_PARAM20_CYCLE_SEL_enumlist = 111,
			/// <summary>
			/// FAULT_STATE, SET_FSTATE and CLR_FSTATE sit 3 apart: 114, 117, 120, then WRITE_LOCK
			/// at 123.
			/// </summary>
			__resource_block_2_0_PARAM28_FAULT_STATE_enumlist = 114,
			__resource_block_2_0_PARAM29_SET_FSTATE_enumlist = 117,
			__resource_block_2_0_PARAM30_CLR_FSTATE_enumlist = 120,
			/// <summary>
			/// WRITE_LOCK spans 123 to 126, a width of 3.
			/// </summary>
			__resource_block_2_0_PARAM34_WRITE_LOCK_enumlist = 123,
			/// <summary>
			/// The UNACKNOWLEDGED and UPDATE_STATE members of an UPDATE_EVT pair are each 3 wide.
			/// The same 3 and 3 shape is used in every block's UPDATE_EVT.
			/// </summary>
			__resource_block_2_0_PARAM35_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 126,
			__resource_block_2_0_PARAM35_UPDATE_EVT2_UPDATE_STATE_enumlist = 129,
			/// <summary>
			/// In a BLOCK_ALM group, UNACKNOWLEDGED is 3 wide, ALARM_STATE is 5 and SUB_CODE is 16:
			/// 132, 135, 140, then 156. The same shape appears in WRITE_ALM and in the HI_HI, HI,
			/// LO, LO_LO and DV alarm groups.
			/// </summary>
			__resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 132,
			__resource_block_2_0_PARAM36_BLOCK_ALM2_ALARM_STATE_enumlist = 135,
			/// <summary>
			/// SUB_CODE takes 16 here (140 to 156). Every SUB_CODE member in this enum has the same
			/// width.
			/// </summary>
			__resource_block_2_0_PARAM36_BLOCK_ALM4_SUB_CODE_enumlist = 140,
			/// <summary>
			/// In this block the four ALARM_SUM members are only 2 wide each (156, 158, 160, 162).
			/// The analog input blocks use 5 and the PID block uses 7, so the width cannot be
			/// assumed across blocks.
			/// </summary>
			__resource_block_2_0_PARAM37_ALARM_SUM1_CURRENT_enumlist = 156,
			__resource_block_2_0_PARAM37_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 158,
			__resource_block_2_0_PARAM37_ALARM_SUM3_UNREPORTED_enumlist = 160,
			__resource_block_2_0_PARAM37_ALARM_SUM4_DISABLED_enumlist = 162,
			/// <summary>
			/// ACK_OPTION is 2 wide here (164 to 166). The analog input blocks give it 5 and the
			/// PID block gives it 7.
			/// </summary>
			__resource_block_2_0_PARAM38_ACK_OPTION_enumlist = 164,
			__resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED_enumlist = 166,
			__resource_block_2_0_PARAM40_WRITE_ALM2_ALARM_STATE_enumlist = 169,
			__resource_block_2_0_PARAM40_WRITE_ALM4_SUB_CODE_enumlist = 174,
			/// <summary>
			/// WRITE_ALM5_VALUE spans 190 to 207, a width of 17. That is the same width as the
			/// input selector's SELECTED2_VALUE (14522 to 14539).
			/// </summary>
			__resource_block_2_0_PARAM40_WRITE_ALM5_VALUE_enumlist = 190,
			/// <summary>
			/// Each LOCAL0__DDC_IsInstantiate member is 2 wide. This one closes the resource block,
			/// and sensor transducer 1 begins at 209.
			/// </summary>
			__resource_block_2_0_LOCAL0__DDC_IsInstantiate_enumlist = 207,
			/// <summary>
			/// Sensor transducer 1 starts here at 209 and ends where transducer 2 starts, 1494, so
			/// it is 1285 wide in total. Its first member is 7 wide (209 to 216).
			/// </summary>
			sensor_transducer_1_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE_enumlist = 209,
			sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET_enumlist = 216,
			sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 224,
			sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 232,
			sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 240,
			sensor_transducer_1_0_PARAM6_BLOCK_ERR_enumlist = 248,
			sensor_transducer_1_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 264,
			sensor_transducer_1_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 267,
			sensor_transducer_1_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 270,
			sensor_transducer_1_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 273,
			sensor_transducer_1_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 278,
			/// <summary>
			/// TRANSDUCER_TYPE is 3 wide (294 to 297), and the same width appears in the display
			/// and adv_diag transducers.
			/// </summary>
			sensor_transducer_1_0_PARAM9_TRANSDUCER_TYPE_enumlist = 294,
			/// <summary>
			/// XD_ERROR spans 297 to 308, a width of 11. Every transducer block in this enum
			/// repeats that width.
			/// </summary>
			sensor_transducer_1_0_PARAM10_XD_ERROR_enumlist = 297,
			sensor_transducer_1_0_PARAM12_PRIMARY_VALUE_TYPE_enumlist = 308,
			/// <summary>
			/// PRIMARY_VALUE_TYPE is 7 wide (308 to 315). PRIMARY_VALUE1_STATUS that follows is 124
			/// wide (315 to 439), like every other member here whose name ends in 1_STATUS.
			/// </summary>
			sensor_transducer_1_0_PARAM13_PRIMARY_VALUE1_STATUS_enumlist = 315,
			/// <summary>
			/// PRIMARY_VALUE_UNIT is 10 wide (439 to 449). Transducer 2 matches it (1724 to 1734).
			/// </summary>
			sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_UNIT_enumlist = 439,
			sensor_transducer_1_0_PARAM18_SENSOR_VALUE1_STATUS_enumlist = 449,
			/// <summary>
			/// In transducer 1, SENSOR_TYPE spans 573 to 606, 33 wide, and SENSOR_CONNECTION is 3.
			/// Transducer 2 gives them 47 and 2. Because of that difference of 13, the transducer 2
			/// section is 1298 wide against 1285 here.
			/// </summary>
			sensor_transducer_1_0_PARAM19_SENSOR_TYPE_enumlist = 573,
			/// <summary>
			/// SENSOR_CONNECTION is 3 wide here (606 to 609), but only 2 in sensor transducer 2.
			/// </summary>
			sensor_transducer_1_0_PARAM20_SENSOR_CONNECTION_enumlist = 606,
			/// <summary>
			/// Each UNITS_INDEX member in this enum is 7 wide. Here that is 609 to 616.
			/// </summary>
			sensor_transducer_1_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX_enumlist = 609,
			sensor_transducer_1_0_PARAM27_MAINS_FILTER_enumlist = 616,
			/// <summary>
			/// CAL_UNIT is the widest span in the transducer sections: 1334 minus 618 is 716.
			/// Transducer 2 has the same width (1916 to 2632).
			/// </summary>
			sensor_transducer_1_0_PARAM31_CAL_UNIT_enumlist = 618,
			/// <summary>
			/// SENSOR_CAL_METHOD is 2 wide, and RJ_VALUE1_STATUS then takes 124 (1336 to 1460).
			/// </summary>
			sensor_transducer_1_0_PARAM32_SENSOR_CAL_METHOD_enumlist = 1334,
			sensor_transducer_1_0_PARAM48_RJ_VALUE1_STATUS_enumlist = 1336,
			sensor_transducer_1_0_PARAM49_RJ_TYPE_enumlist = 1460,
			sensor_transducer_1_0_PARAM50_RJ_UNIT_enumlist = 1463,
			/// <summary>
			/// SENSOR_STATUS spans 1470 to 1492, a width of 22, matching adv_diag's SENSOR_STATUS
			/// (4101 to 4123).
			/// </summary>
			sensor_transducer_1_0_PARAM55_SENSOR_STATUS_enumlist = 1470,
			/// <summary>
			/// This member closes transducer 1 with the usual width of 2 (1492 to 1494).
			/// </summary>
			sensor_transducer_1_0_LOCAL0__DDC_IsInstantiate_enumlist = 1492,
			/// <summary>
			/// Sensor transducer 2 repeats transducer 1's member order, with every value moved up.
			/// The SENSOR_TYPE and SENSOR_CONNECTION widths differ, so later members are not a
			/// fixed distance from their transducer 1 twins. For example, 1494 minus 209 is 1285,
			/// but 1905 minus 606 is 1299.
			/// </summary>
			sensor_transducer_2_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE_enumlist = 1494,
			sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = 1501,
			sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 1509,
			sensor_transducer_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 1517,
			sensor_transducer_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 1525,
			sensor_transducer_2_0_PARAM6_BLOCK_ERR_enumlist = 1533,
			sensor_transducer_2_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 1549,
			sensor_transducer_2_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 1552,
			sensor_transducer_2_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 1555,
			sensor_transducer_2_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 1558,
			sensor_transducer_2_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 1563,
			sensor_transducer_2_0_PARAM9_TRANSDUCER_TYPE_enumlist = 1579,
			sensor_transducer_2_0_PARAM10_XD_ERROR_enumlist = 1582,
			sensor_transducer_2_0_PARAM12_PRIMARY_VALUE_TYPE_enumlist = 1593,
			sensor_transducer_2_0_PARAM13_PRIMARY_VALUE1_STATUS_enumlist = 1600,
			sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_UNIT_enumlist = 1724,
			sensor_transducer_2_0_PARAM18_SENSOR_VALUE1_STATUS_enumlist = 1734,
			sensor_transducer_2_0_PARAM19_SENSOR_TYPE_enumlist = 1858,
			/// <summary>
			/// At 1905 to 1907 this span is only 2 wide, where transducer 1 used 3.
			/// </summary>
			sensor_transducer_2_0_PARAM20_SENSOR_CONNECTION_enumlist = 1905,
			sensor_transducer_2_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX_enumlist = 1907,
			sensor_transducer_2_0_PARAM27_MAINS_FILTER_enumlist = 1914,
			/// <summary>
			/// Again 716 wide, up to 2632.
			/// </summary>
			sensor_transducer_2_0_PARAM31_CAL_UNIT_enumlist = 1916,
			sensor_transducer_2_0_PARAM32_SENSOR_CAL_METHOD_enumlist = 2632,
			sensor_transducer_2_0_PARAM48_RJ_VALUE1_STATUS_enumlist = 2634,
			sensor_transducer_2_0_PARAM49_RJ_TYPE_enumlist = 2758,
			sensor_transducer_2_0_PARAM50_RJ_UNIT_enumlist = 2761,
			sensor_transducer_2_0_PARAM55_SENSOR_STATUS_enumlist = 2768,
			sensor_transducer_2_0_LOCAL0__DDC_IsInstantiate_enumlist = 2790,
			/// <summary>
			/// The display transducer starts at 2792 and ends at 3876, 1084 in all, with the common
			/// mode, error, event and alarm members first.
			/// </summary>
			display_transducer_0_PARAM5_MODE_BLK1_TARGET_enumlist = 2792,
			display_transducer_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 2800,
			display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 2808,
			display_transducer_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 2816,
			display_transducer_0_PARAM6_BLOCK_ERR_enumlist = 2824,
			display_transducer_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 2840,
			display_transducer_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 2843,
			display_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 2846,
			display_transducer_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 2849,
			display_transducer_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 2854,
			display_transducer_0_PARAM9_TRANSDUCER_TYPE_enumlist = 2870,
			display_transducer_0_PARAM10_XD_ERROR_enumlist = 2873,
			/// <summary>
			/// The six DISP_VALUE_n1_STATUS, DISP_SOURCE_n and DISP_VALUE_n_FORMAT triples repeat
			/// with widths 124, 36 and 5. Each triple therefore advances by 165, for example 2884
			/// to 3049.
			/// </summary>
			display_transducer_0_PARAM12_DISP_VALUE_11_STATUS_enumlist = 2884,
			/// <summary>
			/// DISP_SOURCE_1 is 36 wide (3008 to 3044).
			/// </summary>
			display_transducer_0_PARAM13_DISP_SOURCE_1_enumlist = 3008,
			/// <summary>
			/// DISP_VALUE_1_FORMAT is 5 wide (3044 to 3049).
			/// </summary>
			display_transducer_0_PARAM15_DISP_VALUE_1_FORMAT_enumlist = 3044,
			display_transducer_0_PARAM18_DISP_VALUE_21_STATUS_enumlist = 3049,
			display_transducer_0_PARAM19_DISP_SOURCE_2_enumlist = 3173,
			display_transducer_0_PARAM21_DISP_VALUE_2_FORMAT_enumlist = 3209,
			display_transducer_0_PARAM24_DISP_VALUE_31_STATUS_enumlist = 3214,
			display_transducer_0_PARAM25_DISP_SOURCE_3_enumlist = 3338,
			display_transducer_0_PARAM27_DISP_VALUE_3_FORMAT_enumlist = 3374,
			display_transducer_0_PARAM30_DISP_VALUE_41_STATUS_enumlist = 3379,
			display_transducer_0_PARAM31_DISP_SOURCE_4_enumlist = 3503,
			display_transducer_0_PARAM33_DISP_VALUE_4_FORMAT_enumlist = 3539,
			display_transducer_0_PARAM36_DISP_VALUE_51_STATUS_enumlist = 3544,
			display_transducer_0_PARAM37_DISP_SOURCE_5_enumlist = 3668,
			display_transducer_0_PARAM39_DISP_VALUE_5_FORMAT_enumlist = 3704,
			display_transducer_0_PARAM42_DISP_VALUE_61_STATUS_enumlist = 3709,
			display_transducer_0_PARAM43_DISP_SOURCE_6_enumlist = 3833,
			display_transducer_0_PARAM45_DISP_VALUE_6_FORMAT_enumlist = 3869,
			/// <summary>
			/// This member closes the display transducer with width 2 (3874 to 3876).
			/// </summary>
			display_transducer_0_LOCAL0__DDC_IsInstantiate_enumlist = 3874,
			/// <summary>
			/// The adv_diag transducer's first member is 28 wide (3876 to 3904). That is the widest
			/// LOCAL1 span here.
			/// </summary>
			adv_diag_transducer_0_LOCAL1_LOC_NE107_DEVICE_STATUS_NUMBER_enumlist = 3876,
			adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET_enumlist = 3904,
			adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 3912,
			adv_diag_transducer_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 3920,
			adv_diag_transducer_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 3928,
			adv_diag_transducer_0_PARAM6_BLOCK_ERR_enumlist = 3936,
			adv_diag_transducer_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 3952,
			adv_diag_transducer_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = 3955,
			adv_diag_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 3958,
			adv_diag_transducer_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = 3961,
			adv_diag_transducer_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = 3966,
			adv_diag_transducer_0_PARAM9_TRANSDUCER_TYPE_enumlist = 3982,
			adv_diag_transducer_0_PARAM10_XD_ERROR_enumlist = 3985,
			/// <summary>
			/// CORROSION_DETECTION is 2 wide, SENSOR_DRIFT_MONITORING is 3, SENSOR_DRIFT_MODE is 2
			/// and AMBIENT_ALARM is 2: 3996, 3998, 4001, 4003, then 4005.
			/// </summary>
			adv_diag_transducer_0_PARAM11_CORROSION_DETECTION_enumlist = 3996,
			adv_diag_transducer_0_PARAM12_SENSOR_DRIFT_MONITORING_enumlist = 3998,
			adv_diag_transducer_0_PARAM13_SENSOR_DRIFT_MODE_enumlist = 4001,
			adv_diag_transducer_0_PARAM16_AMBIENT_ALARM_enumlist = 4003,
			/// <summary>
			/// The ACTUAL_STATUS group takes NUMBER 20, DESC 20, CATEGORY 5 and CHANNEL 3 (4005 to
			/// 4053). The LAST_STATUS group repeats the same widths from 4053 to 4101.
			/// </summary>
			adv_diag_transducer_0_PARAM17_ACTUAL_STATUS_NUMBER_enumlist = 4005,
			adv_diag_transducer_0_PARAM18_ACTUAL_STATUS_DESC_enumlist = 4025,
			/// <summary>
			/// CATEGORY is 5 wide (4045 to 4050), and CHANNEL then takes 3.
			/// </summary>
			adv_diag_transducer_0_PARAM19_ACTUAL_STATUS_CATEGORY_enumlist = 4045,
			adv_diag_transducer_0_PARAM20_ACTUAL_STATUS_CHANNEL_enumlist = 4050,
			adv_diag_transducer_0_PARAM22_LAST_STATUS_NUMBER_enumlist = 4053,
			adv_diag_transducer_0_PARAM23_LAST_STATUS_DESC_enumlist = 4073,
			adv_diag_transducer_0_PARAM24_LAST_STATUS_CATEGORY_enumlist = 4093,
			adv_diag_transducer_0_PARAM25_LAST_STATUS_CHANNEL_enumlist = 4098,
			adv_diag_transducer_0_PARAM36_SENSOR_STATUS_enumlist = 4101,
			/// <summary>
			/// DEVICE_STATUS is 10 wide (4123 to 4133).
			/// </summary>
			adv_diag_transducer_0_PARAM37_DEVICE_STATUS_enumlist = 4123,
			/// <summary>
			/// PV1_UNIT, SV1_UNIT, PV2_UNIT and SV2_UNIT are 7 wide each, starting at 4133, 4140,
			/// 4147 and 4154.
			/// </summary>
			adv_diag_transducer_0_PARAM38_PV1_UNIT_enumlist = 4133,
			adv_diag_transducer_0_PARAM39_SV1_UNIT_enumlist = 4140,
			adv_diag_transducer_0_PARAM40_PV2_UNIT_enumlist = 4147,
			adv_diag_transducer_0_PARAM41_SV2_UNIT_enumlist = 4154,
			/// <summary>
			/// RJ1_UNIT is 5 wide (4161 to 4166), unlike the sensor transducers' RJ_UNIT, which is
			/// 7.
			/// </summary>
			adv_diag_transducer_0_PARAM42_RJ1_UNIT_enumlist = 4161,
			adv_diag_transducer_0_LOCAL0__DDC_IsInstantiate_enumlist = 4166,
			/// <summary>
			/// Analog input block 0 starts here. Blocks 0 to 5 begin at 4168, 5672, 7176, 8680,
			/// 10184 and 11688, exactly 1504 apart. Their PARAM members all share one layout, so
			/// any member of block n equals the same member of block 0 plus n times 1504.
			/// </summary>
			__analog_input_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 4168,
			__analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 4176,
			__analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 4184,
			__analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 4192,
			__analog_input_block_0_PARAM6_BLOCK_ERR_enumlist = 4200,
			/// <summary>
			/// PV1_STATUS and OUT1_STATUS are 124 wide each (4216, 4340, 4464).
			/// </summary>
			__analog_input_block_0_PARAM7_PV1_STATUS_enumlist = 4216,
			__analog_input_block_0_PARAM8_OUT1_STATUS_enumlist = 4340,
			__analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 4464,
			__analog_input_block_0_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 4588,
			/// <summary>
			/// SIMULATE1 and SIMULATE3 take 124 each, and ENABLE_DISABLE takes 3 (4712 to 4715).
			/// </summary>
			__analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 4712,
			/// <summary>
			/// XD_SCALE3 and OUT_SCALE3 UNITS_INDEX are 7 wide each, like every UNITS_INDEX member.
			/// </summary>
			__analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 4715,
			__analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 4722,
			__analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = 4729,
			__analog_input_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = 4733,
			/// <summary>
			/// IO_OPTS is 3 wide (4737 to 4740).
			/// </summary>
			__analog_input_block_0_PARAM13_IO_OPTS_enumlist = 4737,
			/// <summary>
			/// STATUS_OPTS is 4 wide in the analog input blocks (4740 to 4744). The input selector
			/// gives it 2 and the PID block gives it 7.
			/// </summary>
			__analog_input_block_0_PARAM14_STATUS_OPTS_enumlist = 4740,
			/// <summary>
			/// CHANNEL is 7 wide and L_TYPE is 4 (4744, 4751, 4755).
			/// </summary>
			__analog_input_block_0_PARAM15_CHANNEL_enumlist = 4744,
			__analog_input_block_0_PARAM16_L_TYPE_enumlist = 4751,
			__analog_input_block_0_PARAM19_FIELD_VAL1_STATUS_enumlist = 4755,
			__analog_input_block_0_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 4879,
			__analog_input_block_0_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 4882,
			__analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 4885,
			__analog_input_block_0_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 4888,
			__analog_input_block_0_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 4893,
			/// <summary>
			/// Here each ALARM_SUM member is 5 wide: 4909, 4914, 4919, 4924, then ACK_OPTION at
			/// 4929.
			/// </summary>
			__analog_input_block_0_PARAM22_ALARM_SUM1_CURRENT_enumlist = 4909,
			__analog_input_block_0_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 4914,
			__analog_input_block_0_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 4919,
			__analog_input_block_0_PARAM22_ALARM_SUM4_DISABLED_enumlist = 4924,
			/// <summary>
			/// ACK_OPTION is 5 wide here (4929 to 4934).
			/// </summary>
			__analog_input_block_0_PARAM23_ACK_OPTION_enumlist = 4929,
			__analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 4934,
			__analog_input_block_0_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 4937,
			__analog_input_block_0_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 4942,
			__analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 4958,
			__analog_input_block_0_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 4961,
			__analog_input_block_0_PARAM34_HI_ALM4_SUB_CODE_enumlist = 4966,
			__analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 4982,
			__analog_input_block_0_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 4985,
			__analog_input_block_0_PARAM35_LO_ALM4_SUB_CODE_enumlist = 4990,
			__analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 5006,
			__analog_input_block_0_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 5009,
			__analog_input_block_0_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 5014,
			/// <summary>
			/// FSAFE_TYPE is 3 wide (5030 to 5033).
			/// </summary>
			__analog_input_block_0_PARAM37_FSAFE_TYPE_enumlist = 5030,
			__analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 5033,
			/// <summary>
			/// Each D2_VALUE member is 2 wide, and its D1_STATUS partner is 124. A D pair therefore
			/// advances by 126, for example 5033 to 5159.
			/// </summary>
			__analog_input_block_0_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 5157,
			__analog_input_block_0_PARAM40_HI_OUT_D1_STATUS_enumlist = 5159,
			__analog_input_block_0_PARAM40_HI_OUT_D2_VALUE_enumlist = 5283,
			__analog_input_block_0_PARAM41_LO_OUT_D1_STATUS_enumlist = 5285,
			__analog_input_block_0_PARAM41_LO_OUT_D2_VALUE_enumlist = 5409,
			__analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 5411,
			__analog_input_block_0_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 5535,
			/// <summary>
			/// ALM_OUT_D_MODE is 3 wide (5537 to 5540).
			/// </summary>
			__analog_input_block_0_PARAM43_ALM_OUT_D_MODE_enumlist = 5537,
			__analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS_enumlist = 5540,
			__analog_input_block_0_PARAM44_ALM_OUT_D2_VALUE_enumlist = 5664,
			/// <summary>
			/// BLOCK_ERR_DESC_1 is 6 wide. It is the last PARAM member of block 0, and 5666 plus 6
			/// is 5672, where block 1 begins.
			/// </summary>
			__analog_input_block_0_PARAM45_BLOCK_ERR_DESC_1_enumlist = 5666,
			/// <summary>
			/// Block 1 begins exactly 1504 above block 0: 5672 minus 4168 is 1504.
			/// </summary>
			__analog_input_block_1_PARAM5_MODE_BLK1_TARGET_enumlist = 5672,
			__analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL_enumlist = 5680,
			__analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED_enumlist = 5688,
			__analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_enumlist = 5696,
			__analog_input_block_1_PARAM6_BLOCK_ERR_enumlist = 5704,
			__analog_input_block_1_PARAM7_PV1_STATUS_enumlist = 5720,
			__analog_input_block_1_PARAM8_OUT1_STATUS_enumlist = 5844,
			__analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 5968,
			__analog_input_block_1_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 6092,
			__analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 6216,
			__analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 6219,
			__analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 6226,
			__analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_enumlist = 6233,
			__analog_input_block_1_PARAM12_GRANT_DENY2_DENY_enumlist = 6237,
			__analog_input_block_1_PARAM13_IO_OPTS_enumlist = 6241,
			__analog_input_block_1_PARAM14_STATUS_OPTS_enumlist = 6244,
			__analog_input_block_1_PARAM15_CHANNEL_enumlist = 6248,
			__analog_input_block_1_PARAM16_L_TYPE_enumlist = 6255,
			__analog_input_block_1_PARAM19_FIELD_VAL1_STATUS_enumlist = 6259,
			__analog_input_block_1_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 6383,
			__analog_input_block_1_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 6386,
			__analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 6389,
			__analog_input_block_1_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 6392,
			__analog_input_block_1_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 6397,
			__analog_input_block_1_PARAM22_ALARM_SUM1_CURRENT_enumlist = 6413,
			__analog_input_block_1_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 6418,
			__analog_input_block_1_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 6423,
			__analog_input_block_1_PARAM22_ALARM_SUM4_DISABLED_enumlist = 6428,
			__analog_input_block_1_PARAM23_ACK_OPTION_enumlist = 6433,
			__analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 6438,
			__analog_input_block_1_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 6441,
			__analog_input_block_1_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 6446,
			__analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 6462,
			__analog_input_block_1_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 6465,
			__analog_input_block_1_PARAM34_HI_ALM4_SUB_CODE_enumlist = 6470,
			__analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 6486,
			__analog_input_block_1_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 6489,
			__analog_input_block_1_PARAM35_LO_ALM4_SUB_CODE_enumlist = 6494,
			__analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 6510,
			__analog_input_block_1_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 6513,
			__analog_input_block_1_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 6518,
			__analog_input_block_1_PARAM37_FSAFE_TYPE_enumlist = 6534,
			__analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 6537,
			__analog_input_block_1_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 6661,
			__analog_input_block_1_PARAM40_HI_OUT_D1_STATUS_enumlist = 6663,
			__analog_input_block_1_PARAM40_HI_OUT_D2_VALUE_enumlist = 6787,
			__analog_input_block_1_PARAM41_LO_OUT_D1_STATUS_enumlist = 6789,
			__analog_input_block_1_PARAM41_LO_OUT_D2_VALUE_enumlist = 6913,
			__analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 6915,
			__analog_input_block_1_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 7039,
			__analog_input_block_1_PARAM43_ALM_OUT_D_MODE_enumlist = 7041,
			__analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS_enumlist = 7044,
			__analog_input_block_1_PARAM44_ALM_OUT_D2_VALUE_enumlist = 7168,
			__analog_input_block_1_PARAM45_BLOCK_ERR_DESC_1_enumlist = 7170,
			/// <summary>
			/// Block 2 begins at 7176, which is 5672 plus 1504.
			/// </summary>
			__analog_input_block_2_PARAM5_MODE_BLK1_TARGET_enumlist = 7176,
			__analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_enumlist = 7184,
			__analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_enumlist = 7192,
			__analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_enumlist = 7200,
			__analog_input_block_2_PARAM6_BLOCK_ERR_enumlist = 7208,
			__analog_input_block_2_PARAM7_PV1_STATUS_enumlist = 7224,
			__analog_input_block_2_PARAM8_OUT1_STATUS_enumlist = 7348,
			__analog_input_block_2_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 7472,
			__analog_input_block_2_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 7596,
			__analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 7720,
			__analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 7723,
			__analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 7730,
			__analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_enumlist = 7737,
			__analog_input_block_2_PARAM12_GRANT_DENY2_DENY_enumlist = 7741,
			__analog_input_block_2_PARAM13_IO_OPTS_enumlist = 7745,
			__analog_input_block_2_PARAM14_STATUS_OPTS_enumlist = 7748,
			__analog_input_block_2_PARAM15_CHANNEL_enumlist = 7752,
			__analog_input_block_2_PARAM16_L_TYPE_enumlist = 7759,
			__analog_input_block_2_PARAM19_FIELD_VAL1_STATUS_enumlist = 7763,
			__analog_input_block_2_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 7887,
			__analog_input_block_2_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 7890,
			__analog_input_block_2_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 7893,
			__analog_input_block_2_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 7896,
			__analog_input_block_2_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 7901,
			__analog_input_block_2_PARAM22_ALARM_SUM1_CURRENT_enumlist = 7917,
			__analog_input_block_2_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 7922,
			__analog_input_block_2_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 7927,
			__analog_input_block_2_PARAM22_ALARM_SUM4_DISABLED_enumlist = 7932,
			__analog_input_block_2_PARAM23_ACK_OPTION_enumlist = 7937,
			__analog_input_block_2_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 7942,
			__analog_input_block_2_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 7945,
			__analog_input_block_2_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 7950,
			__analog_input_block_2_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 7966,
			__analog_input_block_2_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 7969,
			__analog_input_block_2_PARAM34_HI_ALM4_SUB_CODE_enumlist = 7974,
			__analog_input_block_2_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 7990,
			__analog_input_block_2_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 7993,
			__analog_input_block_2_PARAM35_LO_ALM4_SUB_CODE_enumlist = 7998,
			__analog_input_block_2_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 8014,
			__analog_input_block_2_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 8017,
			__analog_input_block_2_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 8022,
			__analog_input_block_2_PARAM37_FSAFE_TYPE_enumlist = 8038,
			__analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 8041,
			__analog_input_block_2_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 8165,
			__analog_input_block_2_PARAM40_HI_OUT_D1_STATUS_enumlist = 8167,
			__analog_input_block_2_PARAM40_HI_OUT_D2_VALUE_enumlist = 8291,
			__analog_input_block_2_PARAM41_LO_OUT_D1_STATUS_enumlist = 8293,
			__analog_input_block_2_PARAM41_LO_OUT_D2_VALUE_enumlist = 8417,
			__analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 8419,
			__analog_input_block_2_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 8543,
			__analog_input_block_2_PARAM43_ALM_OUT_D_MODE_enumlist = 8545,
			__analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS_enumlist = 8548,
			__analog_input_block_2_PARAM44_ALM_OUT_D2_VALUE_enumlist = 8672,
			__analog_input_block_2_PARAM45_BLOCK_ERR_DESC_1_enumlist = 8674,
			/// <summary>
			/// Block 3 begins at 8680, which is 7176 plus 1504.
			/// </summary>
			__analog_input_block_3_PARAM5_MODE_BLK1_TARGET_enumlist = 8680,
			__analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL_enumlist = 8688,
			__analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_enumlist = 8696,
			__analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_enumlist = 8704,
			__analog_input_block_3_PARAM6_BLOCK_ERR_enumlist = 8712,
			__analog_input_block_3_PARAM7_PV1_STATUS_enumlist = 8728,
			__analog_input_block_3_PARAM8_OUT1_STATUS_enumlist = 8852,
			__analog_input_block_3_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 8976,
			__analog_input_block_3_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 9100,
			__analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 9224,
			__analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 9227,
			__analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 9234,
			__analog_input_block_3_PARAM12_GRANT_DENY1_GRANT_enumlist = 9241,
			__analog_input_block_3_PARAM12_GRANT_DENY2_DENY_enumlist = 9245,
			__analog_input_block_3_PARAM13_IO_OPTS_enumlist = 9249,
			__analog_input_block_3_PARAM14_STATUS_OPTS_enumlist = 9252,
			__analog_input_block_3_PARAM15_CHANNEL_enumlist = 9256,
			__analog_input_block_3_PARAM16_L_TYPE_enumlist = 9263,
			__analog_input_block_3_PARAM19_FIELD_VAL1_STATUS_enumlist = 9267,
			__analog_input_block_3_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 9391,
			__analog_input_block_3_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 9394,
			__analog_input_block_3_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 9397,
			__analog_input_block_3_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 9400,
			__analog_input_block_3_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 9405,
			__analog_input_block_3_PARAM22_ALARM_SUM1_CURRENT_enumlist = 9421,
			__analog_input_block_3_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 9426,
			__analog_input_block_3_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 9431,
			__analog_input_block_3_PARAM22_ALARM_SUM4_DISABLED_enumlist = 9436,
			__analog_input_block_3_PARAM23_ACK_OPTION_enumlist = 9441,
			__analog_input_block_3_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 9446,
			__analog_input_block_3_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 9449,
			__analog_input_block_3_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 9454,
			__analog_input_block_3_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 9470,
			__analog_input_block_3_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 9473,
			__analog_input_block_3_PARAM34_HI_ALM4_SUB_CODE_enumlist = 9478,
			__analog_input_block_3_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 9494,
			__analog_input_block_3_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 9497,
			__analog_input_block_3_PARAM35_LO_ALM4_SUB_CODE_enumlist = 9502,
			__analog_input_block_3_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 9518,
			__analog_input_block_3_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 9521,
			__analog_input_block_3_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 9526,
			__analog_input_block_3_PARAM37_FSAFE_TYPE_enumlist = 9542,
			__analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 9545,
			__analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 9669,
			__analog_input_block_3_PARAM40_HI_OUT_D1_STATUS_enumlist = 9671,
			__analog_input_block_3_PARAM40_HI_OUT_D2_VALUE_enumlist = 9795,
			__analog_input_block_3_PARAM41_LO_OUT_D1_STATUS_enumlist = 9797,
			__analog_input_block_3_PARAM41_LO_OUT_D2_VALUE_enumlist = 9921,
			__analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 9923,
			__analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 10047,
			__analog_input_block_3_PARAM43_ALM_OUT_D_MODE_enumlist = 10049,
			__analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS_enumlist = 10052,
			__analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE_enumlist = 10176,
			__analog_input_block_3_PARAM45_BLOCK_ERR_DESC_1_enumlist = 10178,
			/// <summary>
			/// Block 4 begins at 10184, which is 8680 plus 1504.
			/// </summary>
			__analog_input_block_4_PARAM5_MODE_BLK1_TARGET_enumlist = 10184,
			__analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL_enumlist = 10192,
			__analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_enumlist = 10200,
			__analog_input_block_4_PARAM5_MODE_BLK4_NORMAL_enumlist = 10208,
			__analog_input_block_4_PARAM6_BLOCK_ERR_enumlist = 10216,
			__analog_input_block_4_PARAM7_PV1_STATUS_enumlist = 10232,
			__analog_input_block_4_PARAM8_OUT1_STATUS_enumlist = 10356,
			__analog_input_block_4_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 10480,
			__analog_input_block_4_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 10604,
			__analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 10728,
			__analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 10731,
			__analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 10738,
			__analog_input_block_4_PARAM12_GRANT_DENY1_GRANT_enumlist = 10745,
			__analog_input_block_4_PARAM12_GRANT_DENY2_DENY_enumlist = 10749,
			__analog_input_block_4_PARAM13_IO_OPTS_enumlist = 10753,
			__analog_input_block_4_PARAM14_STATUS_OPTS_enumlist = 10756,
			__analog_input_block_4_PARAM15_CHANNEL_enumlist = 10760,
			__analog_input_block_4_PARAM16_L_TYPE_enumlist = 10767,
			__analog_input_block_4_PARAM19_FIELD_VAL1_STATUS_enumlist = 10771,
			__analog_input_block_4_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 10895,
			__analog_input_block_4_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 10898,
			__analog_input_block_4_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 10901,
			__analog_input_block_4_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 10904,
			__analog_input_block_4_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 10909,
			__analog_input_block_4_PARAM22_ALARM_SUM1_CURRENT_enumlist = 10925,
			__analog_input_block_4_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 10930,
			__analog_input_block_4_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 10935,
			__analog_input_block_4_PARAM22_ALARM_SUM4_DISABLED_enumlist = 10940,
			__analog_input_block_4_PARAM23_ACK_OPTION_enumlist = 10945,
			__analog_input_block_4_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 10950,
			__analog_input_block_4_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 10953,
			__analog_input_block_4_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 10958,
			__analog_input_block_4_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 10974,
			__analog_input_block_4_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 10977,
			__analog_input_block_4_PARAM34_HI_ALM4_SUB_CODE_enumlist = 10982,
			__analog_input_block_4_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 10998,
			__analog_input_block_4_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 11001,
			__analog_input_block_4_PARAM35_LO_ALM4_SUB_CODE_enumlist = 11006,
			__analog_input_block_4_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 11022,
			__analog_input_block_4_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 11025,
			__analog_input_block_4_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 11030,
			__analog_input_block_4_PARAM37_FSAFE_TYPE_enumlist = 11046,
			__analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 11049,
			__analog_input_block_4_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 11173,
			__analog_input_block_4_PARAM40_HI_OUT_D1_STATUS_enumlist = 11175,
			__analog_input_block_4_PARAM40_HI_OUT_D2_VALUE_enumlist = 11299,
			__analog_input_block_4_PARAM41_LO_OUT_D1_STATUS_enumlist = 11301,
			__analog_input_block_4_PARAM41_LO_OUT_D2_VALUE_enumlist = 11425,
			__analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 11427,
			__analog_input_block_4_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 11551,
			__analog_input_block_4_PARAM43_ALM_OUT_D_MODE_enumlist = 11553,
			__analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS_enumlist = 11556,
			__analog_input_block_4_PARAM44_ALM_OUT_D2_VALUE_enumlist = 11680,
			__analog_input_block_4_PARAM45_BLOCK_ERR_DESC_1_enumlist = 11682,
			/// <summary>
			/// Block 5 begins at 11688, which is 10184 plus 1504. Its BLOCK_ERR_DESC_1 then ends at
			/// 13192, so the six PARAM layouts fill 4168 to 13192.
			/// </summary>
			__analog_input_block_5_PARAM5_MODE_BLK1_TARGET_enumlist = 11688,
			__analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL_enumlist = 11696,
			__analog_input_block_5_PARAM5_MODE_BLK3_PERMITTED_enumlist = 11704,
			__analog_input_block_5_PARAM5_MODE_BLK4_NORMAL_enumlist = 11712,
			__analog_input_block_5_PARAM6_BLOCK_ERR_enumlist = 11720,
			__analog_input_block_5_PARAM7_PV1_STATUS_enumlist = 11736,
			__analog_input_block_5_PARAM8_OUT1_STATUS_enumlist = 11860,
			__analog_input_block_5_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = 11984,
			__analog_input_block_5_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = 12108,
			__analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = 12232,
			__analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = 12235,
			__analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 12242,
			__analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_enumlist = 12249,
			__analog_input_block_5_PARAM12_GRANT_DENY2_DENY_enumlist = 12253,
			__analog_input_block_5_PARAM13_IO_OPTS_enumlist = 12257,
			__analog_input_block_5_PARAM14_STATUS_OPTS_enumlist = 12260,
			__analog_input_block_5_PARAM15_CHANNEL_enumlist = 12264,
			__analog_input_block_5_PARAM16_L_TYPE_enumlist = 12271,
			__analog_input_block_5_PARAM19_FIELD_VAL1_STATUS_enumlist = 12275,
			__analog_input_block_5_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 12399,
			__analog_input_block_5_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = 12402,
			__analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 12405,
			__analog_input_block_5_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = 12408,
			__analog_input_block_5_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = 12413,
			__analog_input_block_5_PARAM22_ALARM_SUM1_CURRENT_enumlist = 12429,
			__analog_input_block_5_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 12434,
			__analog_input_block_5_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = 12439,
			__analog_input_block_5_PARAM22_ALARM_SUM4_DISABLED_enumlist = 12444,
			__analog_input_block_5_PARAM23_ACK_OPTION_enumlist = 12449,
			__analog_input_block_5_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 12454,
			__analog_input_block_5_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = 12457,
			__analog_input_block_5_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = 12462,
			__analog_input_block_5_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = 12478,
			__analog_input_block_5_PARAM34_HI_ALM2_ALARM_STATE_enumlist = 12481,
			__analog_input_block_5_PARAM34_HI_ALM4_SUB_CODE_enumlist = 12486,
			__analog_input_block_5_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = 12502,
			__analog_input_block_5_PARAM35_LO_ALM2_ALARM_STATE_enumlist = 12505,
			__analog_input_block_5_PARAM35_LO_ALM4_SUB_CODE_enumlist = 12510,
			__analog_input_block_5_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 12526,
			__analog_input_block_5_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = 12529,
			__analog_input_block_5_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = 12534,
			__analog_input_block_5_PARAM37_FSAFE_TYPE_enumlist = 12550,
			__analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS_enumlist = 12553,
			__analog_input_block_5_PARAM39_HIHI_OUT_D2_VALUE_enumlist = 12677,
			__analog_input_block_5_PARAM40_HI_OUT_D1_STATUS_enumlist = 12679,
			__analog_input_block_5_PARAM40_HI_OUT_D2_VALUE_enumlist = 12803,
			__analog_input_block_5_PARAM41_LO_OUT_D1_STATUS_enumlist = 12805,
			__analog_input_block_5_PARAM41_LO_OUT_D2_VALUE_enumlist = 12929,
			__analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS_enumlist = 12931,
			__analog_input_block_5_PARAM42_LOLO_OUT_D2_VALUE_enumlist = 13055,
			__analog_input_block_5_PARAM43_ALM_OUT_D_MODE_enumlist = 13057,
			__analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS_enumlist = 13060,
			__analog_input_block_5_PARAM44_ALM_OUT_D2_VALUE_enumlist = 13184,
			__analog_input_block_5_PARAM45_BLOCK_ERR_DESC_1_enumlist = 13186,
			/// <summary>
			/// The six analog input LOCAL0__DDC_IsInstantiate members are not placed inside their
			/// blocks. They follow block 5's PARAM members and run in descending block order, 5
			/// down to 0, each 2 wide, from 13192 to 13204.
			/// </summary>
			__analog_input_block_5_LOCAL0__DDC_IsInstantiate_enumlist = 13192,
			/// <summary>
			/// Block 4's member sits 2 above block 5's.
			/// </summary>
			__analog_input_block_4_LOCAL0__DDC_IsInstantiate_enumlist = 13194,
			__analog_input_block_3_LOCAL0__DDC_IsInstantiate_enumlist = 13196,
			__analog_input_block_2_LOCAL0__DDC_IsInstantiate_enumlist = 13198,
			__analog_input_block_1_LOCAL0__DDC_IsInstantiate_enumlist = 13200,
			/// <summary>
			/// Block 0's member comes last of the six and ends at 13204, where the input selector
			/// begins.
			/// </summary>
			__analog_input_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 13202,
			/// <summary>
			/// The input selector spans 13204 to 14700, 1496 in all.
			/// </summary>
			__input_selector_0_PARAM5_MODE_BLK1_TARGET_enumlist = 13204,
			__input_selector_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 13212,
			__input_selector_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 13220,
			__input_selector_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 13228,
			__input_selector_0_PARAM6_BLOCK_ERR_enumlist = 13236,
			__input_selector_0_PARAM7_OUT1_STATUS_enumlist = 13252,
			/// <summary>
			/// OUT_RANGE3_UNITS_INDEX is 7 wide (13376 to 13383).
			/// </summary>
			__input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_enumlist = 13376,
			__input_selector_0_PARAM9_GRANT_DENY1_GRANT_enumlist = 13383,
			__input_selector_0_PARAM9_GRANT_DENY2_DENY_enumlist = 13387,
			/// <summary>
			/// STATUS_OPTS is only 2 wide here (13391 to 13393).
			/// </summary>
			__input_selector_0_PARAM10_STATUS_OPTS_enumlist = 13391,
			__input_selector_0_PARAM11_IN_11_STATUS_enumlist = 13393,
			__input_selector_0_PARAM12_IN_21_STATUS_enumlist = 13517,
			__input_selector_0_PARAM13_IN_31_STATUS_enumlist = 13641,
			__input_selector_0_PARAM14_IN_41_STATUS_enumlist = 13765,
			__input_selector_0_PARAM15_DISABLE_11_STATUS_enumlist = 13889,
			__input_selector_0_PARAM15_DISABLE_12_VALUE_enumlist = 14013,
			__input_selector_0_PARAM16_DISABLE_21_STATUS_enumlist = 14015,
			__input_selector_0_PARAM16_DISABLE_22_VALUE_enumlist = 14139,
			__input_selector_0_PARAM17_DISABLE_31_STATUS_enumlist = 14141,
			__input_selector_0_PARAM17_DISABLE_32_VALUE_enumlist = 14265,
			__input_selector_0_PARAM18_DISABLE_41_STATUS_enumlist = 14267,
			__input_selector_0_PARAM18_DISABLE_42_VALUE_enumlist = 14391,
			/// <summary>
			/// SELECT_TYPE is 5 wide (14393 to 14398).
			/// </summary>
			__input_selector_0_PARAM19_SELECT_TYPE_enumlist = 14393,
			__input_selector_0_PARAM21_SELECTED1_STATUS_enumlist = 14398,
			/// <summary>
			/// SELECTED2_VALUE is 17 wide (14522 to 14539), unlike the D2_VALUE members, which are
			/// 2.
			/// </summary>
			__input_selector_0_PARAM21_SELECTED2_VALUE_enumlist = 14522,
			__input_selector_0_PARAM22_OP_SELECT1_STATUS_enumlist = 14539,
			/// <summary>
			/// OP_SELECT2_VALUE is 5 wide (14663 to 14668).
			/// </summary>
			__input_selector_0_PARAM22_OP_SELECT2_VALUE_enumlist = 14663,
			__input_selector_0_PARAM23_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 14668,
			__input_selector_0_PARAM23_UPDATE_EVT2_UPDATE_STATE_enumlist = 14671,
			__input_selector_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 14674,
			__input_selector_0_PARAM24_BLOCK_ALM2_ALARM_STATE_enumlist = 14677,
			__input_selector_0_PARAM24_BLOCK_ALM4_SUB_CODE_enumlist = 14682,
			__input_selector_0_LOCAL0__DDC_IsInstantiate_enumlist = 14698,
			/// <summary>
			/// The PID block spans 14700 to 16764 with its LOCAL0 member included, 2064 in all.
			/// </summary>
			__proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = 14700,
			__proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = 14708,
			__proportional_integral_derivative_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = 14716,
			__proportional_integral_derivative_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = 14724,
			__proportional_integral_derivative_block_0_PARAM6_BLOCK_ERR_enumlist = 14732,
			__proportional_integral_derivative_block_0_PARAM7_PV1_STATUS_enumlist = 14748,
			__proportional_integral_derivative_block_0_PARAM8_SP1_STATUS_enumlist = 14872,
			__proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS_enumlist = 14996,
			__proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX_enumlist = 15120,
			__proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = 15127,
			__proportional_integral_derivative_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = 15134,
			__proportional_integral_derivative_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = 15138,
			/// <summary>
			/// CONTROL_OPTS is 12 wide and STATUS_OPTS is 7 (15142, 15154, 15161).
			/// </summary>
			__proportional_integral_derivative_block_0_PARAM13_CONTROL_OPTS_enumlist = 15142,
			/// <summary>
			/// PID STATUS_OPTS is 7 wide, the largest of the three STATUS_OPTS widths used here.
			/// </summary>
			__proportional_integral_derivative_block_0_PARAM14_STATUS_OPTS_enumlist = 15154,
			__proportional_integral_derivative_block_0_PARAM15_IN1_STATUS_enumlist = 15161,
			/// <summary>
			/// BYPASS is 3 wide (15285 to 15288).
			/// </summary>
			__proportional_integral_derivative_block_0_PARAM17_BYPASS_enumlist = 15285,
			__proportional_integral_derivative_block_0_PARAM18_CAS_IN1_STATUS_enumlist = 15288,
			__proportional_integral_derivative_block_0_PARAM27_BKCAL_IN1_STATUS_enumlist = 15412,
			__proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT1_STATUS_enumlist = 15536,
			__proportional_integral_derivative_block_0_PARAM32_RCAS_IN1_STATUS_enumlist = 15660,
			__proportional_integral_derivative_block_0_PARAM33_ROUT_IN1_STATUS_enumlist = 15784,
			/// <summary>
			/// SHED_OPT is 9 wide (15908 to 15917).
			/// </summary>
			__proportional_integral_derivative_block_0_PARAM34_SHED_OPT_enumlist = 15908,
			__proportional_integral_derivative_block_0_PARAM35_RCAS_OUT1_STATUS_enumlist = 15917,
			__proportional_integral_derivative_block_0_PARAM36_ROUT_OUT1_STATUS_enumlist = 16041,
			__proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX_enumlist = 16165,
			__proportional_integral_derivative_block_0_PARAM38_TRK_IN_D1_STATUS_enumlist = 16172,
			__proportional_integral_derivative_block_0_PARAM38_TRK_IN_D2_VALUE_enumlist = 16296,
			__proportional_integral_derivative_block_0_PARAM39_TRK_VAL1_STATUS_enumlist = 16298,
			__proportional_integral_derivative_block_0_PARAM40_FF_VAL1_STATUS_enumlist = 16422,
			__proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX_enumlist = 16546,
			__proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = 16553,
			__proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT2_UPDATE_STATE_enumlist = 16556,
			__proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = 16559,
			__proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM2_ALARM_STATE_enumlist = 16562,
			__proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM4_SUB_CODE_enumlist = 16567,
			/// <summary>
			/// Here each ALARM_SUM member is 7 wide: 16583, 16590, 16597, 16604, then ACK_OPTION at
			/// 16611.
			/// </summary>
			__proportional_integral_derivative_block_0_PARAM45_ALARM_SUM1_CURRENT_enumlist = 16583,
			__proportional_integral_derivative_block_0_PARAM45_ALARM_SUM2_UNACKNOWLEDGED_enumlist = 16590,
			__proportional_integral_derivative_block_0_PARAM45_ALARM_SUM3_UNREPORTED_enumlist = 16597,
			__proportional_integral_derivative_block_0_PARAM45_ALARM_SUM4_DISABLED_enumlist = 16604,
			/// <summary>
			/// ACK_OPTION is 7 wide in this block (16611 to 16618).
			/// </summary>
			__proportional_integral_derivative_block_0_PARAM46_ACK_OPTION_enumlist = 16611,
			__proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = 16618,
			__proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM2_ALARM_STATE_enumlist = 16621,
			__proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM4_SUB_CODE_enumlist = 16626,
			__proportional_integral_derivative_block_0_PARAM61_HI_ALM1_UNACKNOWLEDGED_enumlist = 16642,
			__proportional_integral_derivative_block_0_PARAM61_HI_ALM2_ALARM_STATE_enumlist = 16645,
			__proportional_integral_derivative_block_0_PARAM61_HI_ALM4_SUB_CODE_enumlist = 16650,
			__proportional_integral_derivative_block_0_PARAM62_LO_ALM1_UNACKNOWLEDGED_enumlist = 16666,
			__proportional_integral_derivative_block_0_PARAM62_LO_ALM2_ALARM_STATE_enumlist = 16669,
			__proportional_integral_derivative_block_0_PARAM62_LO_ALM4_SUB_CODE_enumlist = 16674,
			__proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = 16690,
			__proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM2_ALARM_STATE_enumlist = 16693,
			__proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM4_SUB_CODE_enumlist = 16698,
			__proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM1_UNACKNOWLEDGED_enumlist = 16714,
			__proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM2_ALARM_STATE_enumlist = 16717,
			__proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM4_SUB_CODE_enumlist = 16722,
			__proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM1_UNACKNOWLEDGED_enumlist = 16738,
			__proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM2_ALARM_STATE_enumlist = 16741,
			__proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM4_SUB_CODE_enumlist = 16746,
			/// <summary>
			/// This member closes the PID block with width 2 (16762 to 16764).
			/// </summary>
			__proportional_integral_derivative_block_0_LOCAL0__DDC_IsInstantiate_enumlist = 16762,
			/// <summary>
			/// DOWNLOAD_ACTIVE and the DTMObjects LOCAL0 member are 2 wide each (16764, 16766,
			/// 16768).
			/// </summary>
			DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_enumlist = 16764,
			DTMObjects_0_LOCAL0__DDC_IsInstantiate_enumlist = 16766,
			/// <summary>
			/// DATASETMODIFIED and DATASETSTATE are 2 wide each (16768, 16770, 16772).
			/// </summary>
			__DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED_enumlist = 16768,
			__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_enumlist = 16770,
			/// <summary>
			/// HostLocale spans 16772 to 16908, a width of 136, the largest span in __DDC_addons.
			/// </summary>
			__DDC_addons_0_LOCAL10___DDC__HostLocale_enumlist = 16772,
			/// <summary>
			/// SUPPRESS_WARNINGS is the only span of width 1: 16908 to 16909.
			/// </summary>
			__DDC_addons_0_LOCAL11___DDC__SUPPRESS_WARNINGS_enumlist = 16908,
			/// <summary>
			/// MethodStatus is 9 wide, GUIStatus is 4, AccessMode is 2 and ButtonBarAbort is 4
			/// (16909, 16918, 16922, 16924, 16928).
			/// </summary>
			__DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum_enumlist = 16909,
			__DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum_enumlist = 16918,
			__DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum_enumlist = 16922,
			__DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum_enumlist = 16924,
			/// <summary>
			/// VisibleDialogElements and Icon are 5 wide each, and DialogButton1 is 4 (16928,
			/// 16933, 16938, 16942).
			/// </summary>
			__DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements_enumlist = 16928,
			__DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum_enumlist = 16933,
			__DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum_enumlist = 16938,
			/// <summary>
			/// IdentCheckResult is 8 wide (16942 to 16950).
			/// </summary>
			__DDC_addons_0_LOCAL37___DDC__IdentCheckResult_enumlist = 16942,
			/// <summary>
			/// GetODResult is 5 wide (16950 to 16955).
			/// </summary>
			__DDC_addons_0_LOCAL38___DDC__GetODResult_enumlist = 16950,
			/// <summary>
			/// This is the last list member, and it takes the usual LOCAL0 width of 2 (16955 to
			/// 16957).
			/// </summary>
			__DDC_addons_0_LOCAL0__DDC_IsInstantiate_enumlist = 16955,
			/// <summary>
			/// This is the greatest value in the enum and has no successor, so it closes the final
			/// span. It must stay above every other member, and it must move by the same amount
			/// whenever a span before it grows or shrinks.
			/// </summary>
			lastplusone = 16957,
		}
		#endregion
	}
}
