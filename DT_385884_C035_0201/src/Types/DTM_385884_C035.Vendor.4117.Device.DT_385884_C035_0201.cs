using System.Xml.Serialization;
using System.Xml.Schema;
using DeviceFacePlate.Helpers;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using Types;
using Device;
namespace DeviceDriver.Types
{
public class CAttrValueEnumList :CAttrValueListValueBase, global::Types.IAttrValueEnumList, global::Types.IAttrValueListValueBase, global::Types.IAttributeValueBase
{
	/// <summary>
	/// Position of the label inside one three-uint row. All four layout numbers here must agree
	/// with the order in which allEnumerators_const is filled. If any of them changes alone, label,
	/// help and value read each other's slots.
	/// </summary>
	private int tEnumerator_const_offset_label = 0;
	/// <summary>
	/// Position of the help reference inside a row.
	/// </summary>
	private int tEnumerator_const_offset_help = 1;
	/// <summary>
	/// Position of the coded value inside a row; it is the last of the three.
	/// </summary>
	private int tEnumerator_const_offset_value = 2;
	/// <summary>
	/// Row width. Every index in this class is row number times this plus an offset. Changing it
	/// without rebuilding the table shifts every read.
	/// </summary>
	private int tEnumerator_const_num_elems = 3;
	
	/// <summary>
	/// One enumerator as a typed record: label reference, help reference and coded value, in the
	/// same order as a row of allEnumerators_const. All three fields are readonly and set only by
	/// the constructor.
	/// </summary>
	internal class tEnumerator_const {
		internal tEnumerator_const(eAttributeIdx label,eAttributeIdx help,uint value) {
			this.label = label;
			this.help = help;
			this.value = value;
						
		}
		
		readonly internal eAttributeIdx label;
		readonly internal eAttributeIdx help;
		readonly internal uint value;
	}
	/// <summary>
	/// Global row number at which each enumerated parameter's list starts in allEnumerators_const.
	/// Each entry equals the previous entry plus the number of enumerators that the previous list
	/// adds. The lists are therefore contiguous and may not overlap. Inserting, removing or
	/// resizing one list means recomputing every later entry and the table contents together.
	/// </summary>
	internal enum eEnumeratorsFirstIdx
	{
		/// <summary>
		/// The first list starts at row 0, so its rows occupy slots 0 to 5.
		/// </summary>
		__resource_block_2_0_LOCAL1_SIMULATION_enumlist = (0), // add 2 enumerators
		/// <summary>
		/// Starts after the two rows of the first list: 0+2 = 2.
		/// </summary>
		__resource_block_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = (0+2), // add 6 enumerators
		/// <summary>
		/// 2+6 = 8, after the six rows of the target mode list.
		/// </summary>
		__resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = (2+6), // add 8 enumerators
		__resource_block_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = (8+8), // add 8 enumerators
		__resource_block_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = (16+8), // add 8 enumerators
		/// <summary>
		/// 24+8 = 32. This list adds 16 rows, so the next list starts at 48.
		/// </summary>
		__resource_block_2_0_PARAM6_BLOCK_ERR_enumlist = (24+8), // add 16 enumerators
		__resource_block_2_0_PARAM7_RS_STATE_enumlist = (32+16), // add 7 enumerators
		__resource_block_2_0_PARAM8_TEST_RW1_VALUE_1_enumlist = (48+7), // add 2 enumerators
		__resource_block_2_0_PARAM10_MANUFAC_ID_enumlist = (55+2), // add 2 enumerators
		__resource_block_2_0_PARAM14_GRANT_DENY1_GRANT_enumlist = (57+2), // add 5 enumerators
		__resource_block_2_0_PARAM14_GRANT_DENY2_DENY_enumlist = (59+5), // add 5 enumerators
		__resource_block_2_0_PARAM15_HARD_TYPES_enumlist = (64+5), // add 4 enumerators
		__resource_block_2_0_PARAM16_RESTART_enumlist = (69+4), // add 8 enumerators
		__resource_block_2_0_PARAM17_FEATURES_enumlist = (73+8), // add 13 enumerators
		__resource_block_2_0_PARAM18_FEATURE_SEL_enumlist = (81+13), // add 13 enumerators
		__resource_block_2_0_PARAM19_CYCLE_TYPE_enumlist = (94+13), // add 3 enumerators
		__resource_block_2_0_PARAM20_CYCLE_SEL_enumlist = (107+3), // add 3 enumerators
		__resource_block_2_0_PARAM28_FAULT_STATE_enumlist = (110+3), // add 3 enumerators
		__resource_block_2_0_PARAM29_SET_FSTATE_enumlist = (113+3), // add 3 enumerators
		__resource_block_2_0_PARAM30_CLR_FSTATE_enumlist = (116+3), // add 3 enumerators
		__resource_block_2_0_PARAM34_WRITE_LOCK_enumlist = (119+3), // add 3 enumerators
		__resource_block_2_0_PARAM35_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (122+3), // add 3 enumerators
		__resource_block_2_0_PARAM35_UPDATE_EVT2_UPDATE_STATE_enumlist = (125+3), // add 3 enumerators
		__resource_block_2_0_PARAM36_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (128+3), // add 3 enumerators
		__resource_block_2_0_PARAM36_BLOCK_ALM2_ALARM_STATE_enumlist = (131+3), // add 5 enumerators
		__resource_block_2_0_PARAM36_BLOCK_ALM4_SUB_CODE_enumlist = (134+5), // add 16 enumerators
		__resource_block_2_0_PARAM37_ALARM_SUM1_CURRENT_enumlist = (139+16), // add 6 enumerators
		__resource_block_2_0_PARAM37_ALARM_SUM2_UNACKNOWLEDGED_enumlist = (155+6), // add 6 enumerators
		__resource_block_2_0_PARAM37_ALARM_SUM3_UNREPORTED_enumlist = (161+6), // add 6 enumerators
		__resource_block_2_0_PARAM37_ALARM_SUM4_DISABLED_enumlist = (167+6), // add 6 enumerators
		__resource_block_2_0_PARAM38_ACK_OPTION_enumlist = (173+6), // add 6 enumerators
		__resource_block_2_0_PARAM40_WRITE_ALM1_UNACKNOWLEDGED_enumlist = (179+6), // add 3 enumerators
		__resource_block_2_0_PARAM40_WRITE_ALM2_ALARM_STATE_enumlist = (185+3), // add 5 enumerators
		__resource_block_2_0_PARAM40_WRITE_ALM4_SUB_CODE_enumlist = (188+5), // add 16 enumerators
		__resource_block_2_0_PARAM40_WRITE_ALM5_VALUE_enumlist = (193+16), // add 17 enumerators
		/// <summary>
		/// 209+17 = 226. The 32 rows of this list end at row 257.
		/// </summary>
		__resource_block_2_0_PARAM52_FD_FAIL_ACTIVE_enumlist = (209+17), // add 32 enumerators
		__resource_block_2_0_PARAM53_FD_OFFSPEC_ACTIVE_enumlist = (226+32), // add 32 enumerators
		__resource_block_2_0_PARAM54_FD_MAINT_ACTIVE_enumlist = (258+32), // add 32 enumerators
		__resource_block_2_0_PARAM55_FD_CHECK_ACTIVE_enumlist = (290+32), // add 32 enumerators
		__resource_block_2_0_PARAM56_FD_FAIL_MAP_enumlist = (322+32), // add 32 enumerators
		__resource_block_2_0_PARAM57_FD_OFFSPEC_MAP_enumlist = (354+32), // add 32 enumerators
		__resource_block_2_0_PARAM58_FD_MAINT_MAP_enumlist = (386+32), // add 32 enumerators
		__resource_block_2_0_PARAM59_FD_CHECK_MAP_enumlist = (418+32), // add 32 enumerators
		__resource_block_2_0_PARAM60_FD_FAIL_MASK_enumlist = (450+32), // add 32 enumerators
		__resource_block_2_0_PARAM61_FD_OFFSPEC_MASK_enumlist = (482+32), // add 32 enumerators
		__resource_block_2_0_PARAM62_FD_MAINT_MASK_enumlist = (514+32), // add 32 enumerators
		__resource_block_2_0_PARAM63_FD_CHECK_MASK_enumlist = (546+32), // add 32 enumerators
		__resource_block_2_0_PARAM64_FD_FAIL_ALM1_UNACKNOWLEDGED_enumlist = (578+32), // add 3 enumerators
		__resource_block_2_0_PARAM64_FD_FAIL_ALM2_ALARM_STATE_enumlist = (610+3), // add 5 enumerators
		__resource_block_2_0_PARAM65_FD_OFFSPEC_ALM1_UNACKNOWLEDGED_enumlist = (613+5), // add 3 enumerators
		__resource_block_2_0_PARAM65_FD_OFFSPEC_ALM2_ALARM_STATE_enumlist = (618+3), // add 5 enumerators
		__resource_block_2_0_PARAM66_FD_MAINT_ALM1_UNACKNOWLEDGED_enumlist = (621+5), // add 3 enumerators
		__resource_block_2_0_PARAM66_FD_MAINT_ALM2_ALARM_STATE_enumlist = (626+3), // add 5 enumerators
		__resource_block_2_0_PARAM67_FD_CHECK_ALM1_UNACKNOWLEDGED_enumlist = (629+5), // add 3 enumerators
		__resource_block_2_0_PARAM67_FD_CHECK_ALM2_ALARM_STATE_enumlist = (634+3), // add 5 enumerators
		__resource_block_2_0_PARAM72_FD_SIMULATE1_DIAGNOSTIC_SIMULATE_VALUE_enumlist = (637+5), // add 32 enumerators
		__resource_block_2_0_PARAM72_FD_SIMULATE2_DIAGNOSTIC_VALUE_enumlist = (642+32), // add 32 enumerators
		__resource_block_2_0_PARAM72_FD_SIMULATE3_ENABLE_DISABLE_enumlist = (674+32), // add 3 enumerators
		__resource_block_2_0_PARAM73_FD_RECOMMEN_ACT_enumlist = (706+3), // add 32 enumerators
		__resource_block_2_0_PARAM76_BLOCK_ERR_DESC_1_enumlist = (709+32), // add 3 enumerators
		__resource_block_2_0_LOCAL0__DDC_IsInstantiate_enumlist = (741+3), // add 2 enumerators
		sensor_transducer_1_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE_enumlist = (744+2), // add 7 enumerators
		sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET_enumlist = (746+7), // add 6 enumerators
		sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = (753+6), // add 8 enumerators
		sensor_transducer_1_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = (759+8), // add 8 enumerators
		sensor_transducer_1_0_PARAM5_MODE_BLK4_NORMAL_enumlist = (767+8), // add 8 enumerators
		sensor_transducer_1_0_PARAM6_BLOCK_ERR_enumlist = (775+8), // add 16 enumerators
		sensor_transducer_1_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (783+16), // add 3 enumerators
		sensor_transducer_1_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = (799+3), // add 3 enumerators
		sensor_transducer_1_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (802+3), // add 3 enumerators
		sensor_transducer_1_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = (805+3), // add 5 enumerators
		sensor_transducer_1_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = (808+5), // add 16 enumerators
		sensor_transducer_1_0_PARAM10_TRANSDUCER_TYPE_enumlist = (813+16), // add 3 enumerators
		sensor_transducer_1_0_PARAM12_XD_ERROR_enumlist = (829+3), // add 11 enumerators
		sensor_transducer_1_0_PARAM14_PRIMARY_VALUE_TYPE_enumlist = (832+11), // add 7 enumerators
		/// <summary>
		/// 843+7 = 850. This status list adds 124 rows, so the next list starts at 974.
		/// </summary>
		sensor_transducer_1_0_PARAM15_PRIMARY_VALUE1_STATUS_enumlist = (843+7), // add 124 enumerators
		sensor_transducer_1_0_PARAM16_PRIMARY_VALUE_UNIT_enumlist = (850+124), // add 10 enumerators
		sensor_transducer_1_0_PARAM20_SENSOR_VALUE1_STATUS_enumlist = (974+10), // add 124 enumerators
		sensor_transducer_1_0_PARAM21_SENSOR_TYPE_enumlist = (984+124), // add 34 enumerators
		sensor_transducer_1_0_PARAM22_SENSOR_CONNECTION_enumlist = (1108+34), // add 3 enumerators
		sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_enumlist = (1142+3), // add 7 enumerators
		sensor_transducer_1_0_PARAM29_MAINS_FILTER_enumlist = (1145+7), // add 2 enumerators
		sensor_transducer_1_0_PARAM33_CAL_UNIT_enumlist = (1152+2), // add 7 enumerators
		sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD_enumlist = (1154+7), // add 2 enumerators
		sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE1_STATUS_enumlist = (1161+2), // add 124 enumerators
		sensor_transducer_1_0_PARAM51_RJ_TYPE_enumlist = (1163+124), // add 3 enumerators
		sensor_transducer_1_0_PARAM52_DEVTEMP_UNIT_enumlist = (1287+3), // add 4 enumerators
		sensor_transducer_1_0_PARAM57_SENSOR_STATUS_enumlist = (1290+4), // add 21 enumerators
		sensor_transducer_1_0_PARAM58_BLOCK_ERR_DESC_1_enumlist = (1294+21), // add 13 enumerators
		sensor_transducer_1_0_LOCAL0__DDC_IsInstantiate_enumlist = (1315+13), // add 2 enumerators
		sensor_transducer_2_0_LOCAL1_PRIMARY_VALUE_UNIT_SAVE_enumlist = (1328+2), // add 7 enumerators
		sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET_enumlist = (1330+7), // add 6 enumerators
		sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = (1337+6), // add 8 enumerators
		sensor_transducer_2_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = (1343+8), // add 8 enumerators
		sensor_transducer_2_0_PARAM5_MODE_BLK4_NORMAL_enumlist = (1351+8), // add 8 enumerators
		sensor_transducer_2_0_PARAM6_BLOCK_ERR_enumlist = (1359+8), // add 16 enumerators
		sensor_transducer_2_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (1367+16), // add 3 enumerators
		sensor_transducer_2_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = (1383+3), // add 3 enumerators
		sensor_transducer_2_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (1386+3), // add 3 enumerators
		sensor_transducer_2_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = (1389+3), // add 5 enumerators
		sensor_transducer_2_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = (1392+5), // add 16 enumerators
		sensor_transducer_2_0_PARAM10_TRANSDUCER_TYPE_enumlist = (1397+16), // add 3 enumerators
		sensor_transducer_2_0_PARAM12_XD_ERROR_enumlist = (1413+3), // add 11 enumerators
		sensor_transducer_2_0_PARAM14_PRIMARY_VALUE_TYPE_enumlist = (1416+11), // add 7 enumerators
		sensor_transducer_2_0_PARAM15_PRIMARY_VALUE1_STATUS_enumlist = (1427+7), // add 124 enumerators
		sensor_transducer_2_0_PARAM16_PRIMARY_VALUE_UNIT_enumlist = (1434+124), // add 10 enumerators
		sensor_transducer_2_0_PARAM20_SENSOR_VALUE1_STATUS_enumlist = (1558+10), // add 124 enumerators
		/// <summary>
		/// 1568+124 = 1692. This list adds 49 rows, so the next list starts at 1741.
		/// </summary>
		sensor_transducer_2_0_PARAM21_SENSOR_TYPE_enumlist = (1568+124), // add 49 enumerators
		sensor_transducer_2_0_PARAM22_SENSOR_CONNECTION_enumlist = (1692+49), // add 2 enumerators
		sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX_enumlist = (1741+2), // add 7 enumerators
		sensor_transducer_2_0_PARAM29_MAINS_FILTER_enumlist = (1743+7), // add 2 enumerators
		sensor_transducer_2_0_PARAM33_CAL_UNIT_enumlist = (1750+2), // add 7 enumerators
		sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD_enumlist = (1752+7), // add 2 enumerators
		sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE1_STATUS_enumlist = (1759+2), // add 124 enumerators
		sensor_transducer_2_0_PARAM51_RJ_TYPE_enumlist = (1761+124), // add 3 enumerators
		sensor_transducer_2_0_PARAM52_DEVTEMP_UNIT_enumlist = (1885+3), // add 4 enumerators
		sensor_transducer_2_0_PARAM57_SENSOR_STATUS_enumlist = (1888+4), // add 21 enumerators
		sensor_transducer_2_0_PARAM58_BLOCK_ERR_DESC_1_enumlist = (1892+21), // add 13 enumerators
		sensor_transducer_2_0_LOCAL0__DDC_IsInstantiate_enumlist = (1913+13), // add 2 enumerators
		display_transducer_0_PARAM5_MODE_BLK1_TARGET_enumlist = (1926+2), // add 6 enumerators
		display_transducer_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = (1928+6), // add 8 enumerators
		display_transducer_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = (1934+8), // add 8 enumerators
		display_transducer_0_PARAM5_MODE_BLK4_NORMAL_enumlist = (1942+8), // add 8 enumerators
		display_transducer_0_PARAM6_BLOCK_ERR_enumlist = (1950+8), // add 16 enumerators
		display_transducer_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (1958+16), // add 3 enumerators
		display_transducer_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = (1974+3), // add 3 enumerators
		display_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (1977+3), // add 3 enumerators
		display_transducer_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = (1980+3), // add 5 enumerators
		display_transducer_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = (1983+5), // add 16 enumerators
		display_transducer_0_PARAM10_TRANSDUCER_TYPE_enumlist = (1988+16), // add 3 enumerators
		display_transducer_0_PARAM12_XD_ERROR_enumlist = (2004+3), // add 11 enumerators
		display_transducer_0_PARAM15_DISP_VALUE_11_STATUS_enumlist = (2007+11), // add 124 enumerators
		display_transducer_0_PARAM16_DISP_VALUE_1_UNIT_enumlist = (2018+124), // add 8 enumerators
		display_transducer_0_PARAM17_DISP_SOURCE_1_enumlist = (2142+8), // add 6 enumerators
		display_transducer_0_PARAM19_DISP_VALUE_1_FORMAT_enumlist = (2150+6), // add 5 enumerators
		display_transducer_0_PARAM20_DISP_VALUE_21_STATUS_enumlist = (2156+5), // add 124 enumerators
		display_transducer_0_PARAM21_DISP_VALUE_2_UNIT_enumlist = (2161+124), // add 8 enumerators
		display_transducer_0_PARAM22_DISP_SOURCE_2_enumlist = (2285+8), // add 6 enumerators
		display_transducer_0_PARAM24_DISP_VALUE_2_FORMAT_enumlist = (2293+6), // add 5 enumerators
		display_transducer_0_PARAM25_DISP_VALUE_31_STATUS_enumlist = (2299+5), // add 124 enumerators
		display_transducer_0_PARAM26_DISP_VALUE_3_UNIT_enumlist = (2304+124), // add 8 enumerators
		display_transducer_0_PARAM27_DISP_SOURCE_3_enumlist = (2428+8), // add 6 enumerators
		display_transducer_0_PARAM29_DISP_VALUE_3_FORMAT_enumlist = (2436+6), // add 5 enumerators
		display_transducer_0_LOCAL0__DDC_IsInstantiate_enumlist = (2442+5), // add 2 enumerators
		adv_diag_transducer_0_LOCAL1_LOC_NE107_DEVICE_STATUS_NUMBER_enumlist = (2447+2), // add 28 enumerators
		adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET_enumlist = (2449+28), // add 6 enumerators
		adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = (2477+6), // add 8 enumerators
		adv_diag_transducer_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = (2483+8), // add 8 enumerators
		adv_diag_transducer_0_PARAM5_MODE_BLK4_NORMAL_enumlist = (2491+8), // add 8 enumerators
		adv_diag_transducer_0_PARAM6_BLOCK_ERR_enumlist = (2499+8), // add 16 enumerators
		adv_diag_transducer_0_PARAM7_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (2507+16), // add 3 enumerators
		adv_diag_transducer_0_PARAM7_UPDATE_EVT2_UPDATE_STATE_enumlist = (2523+3), // add 3 enumerators
		adv_diag_transducer_0_PARAM8_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (2526+3), // add 3 enumerators
		adv_diag_transducer_0_PARAM8_BLOCK_ALM2_ALARM_STATE_enumlist = (2529+3), // add 5 enumerators
		adv_diag_transducer_0_PARAM8_BLOCK_ALM4_SUB_CODE_enumlist = (2532+5), // add 16 enumerators
		adv_diag_transducer_0_PARAM10_TRANSDUCER_TYPE_enumlist = (2537+16), // add 3 enumerators
		adv_diag_transducer_0_PARAM12_XD_ERROR_enumlist = (2553+3), // add 11 enumerators
		adv_diag_transducer_0_PARAM14_CORROSION_DETECTION_enumlist = (2556+11), // add 2 enumerators
		adv_diag_transducer_0_PARAM15_SENSOR_DRIFT_MONITORING_enumlist = (2567+2), // add 2 enumerators
		adv_diag_transducer_0_PARAM16_SENSOR_DRIFT_MODE_enumlist = (2569+2), // add 2 enumerators
		adv_diag_transducer_0_PARAM19_AMBIENT_ALARM_enumlist = (2571+2), // add 2 enumerators
		adv_diag_transducer_0_PARAM20_ACTUAL_STATUS_NUMBER_enumlist = (2573+2), // add 20 enumerators
		adv_diag_transducer_0_PARAM21_ACTUAL_STATUS_DESC_enumlist = (2575+20), // add 20 enumerators
		adv_diag_transducer_0_PARAM22_ACTUAL_STATUS_CATEGORY_enumlist = (2595+20), // add 6 enumerators
		adv_diag_transducer_0_PARAM23_ACTUAL_STATUS_CHANNEL_enumlist = (2615+6), // add 3 enumerators
		adv_diag_transducer_0_PARAM25_LAST_STATUS_NUMBER_enumlist = (2621+3), // add 20 enumerators
		adv_diag_transducer_0_PARAM26_LAST_STATUS_DESC_enumlist = (2624+20), // add 20 enumerators
		adv_diag_transducer_0_PARAM27_LAST_STATUS_CATEGORY_enumlist = (2644+20), // add 6 enumerators
		adv_diag_transducer_0_PARAM28_LAST_STATUS_CHANNEL_enumlist = (2664+6), // add 3 enumerators
		adv_diag_transducer_0_PARAM39_SENSOR_STATUS_enumlist = (2670+3), // add 21 enumerators
		adv_diag_transducer_0_PARAM40_DEVICE_STATUS_enumlist = (2673+21), // add 9 enumerators
		adv_diag_transducer_0_PARAM41_PV1_UNIT_enumlist = (2694+9), // add 7 enumerators
		adv_diag_transducer_0_PARAM42_SV1_UNIT_enumlist = (2703+7), // add 7 enumerators
		adv_diag_transducer_0_PARAM43_PV2_UNIT_enumlist = (2710+7), // add 7 enumerators
		adv_diag_transducer_0_PARAM44_SV2_UNIT_enumlist = (2717+7), // add 7 enumerators
		adv_diag_transducer_0_PARAM45_RJ1_UNIT_enumlist = (2724+7), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA1_CONFIG_AREA_1_enumlist = (2731+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA2_CONFIG_AREA_2_enumlist = (2736+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA3_CONFIG_AREA_3_enumlist = (2741+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA4_CONFIG_AREA_4_enumlist = (2746+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA5_CONFIG_AREA_5_enumlist = (2751+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA6_CONFIG_AREA_6_enumlist = (2756+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA7_CONFIG_AREA_7_enumlist = (2761+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA8_CONFIG_AREA_8_enumlist = (2766+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA9_CONFIG_AREA_9_enumlist = (2771+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA10_CONFIG_AREA_10_enumlist = (2776+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA11_CONFIG_AREA_11_enumlist = (2781+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA12_CONFIG_AREA_12_enumlist = (2786+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA13_CONFIG_AREA_13_enumlist = (2791+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA14_CONFIG_AREA_14_enumlist = (2796+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM46_CONFIGURABLE_AREA15_CONFIG_AREA_15_enumlist = (2801+5), // add 5 enumerators
		adv_diag_transducer_0_PARAM47_STATUS_SELECT_42_enumlist = (2806+5), // add 3 enumerators
		adv_diag_transducer_0_PARAM48_STATUS_SELECT_103_enumlist = (2811+3), // add 3 enumerators
		adv_diag_transducer_0_PARAM49_STATUS_SELECT_901_enumlist = (2814+3), // add 3 enumerators
		adv_diag_transducer_0_PARAM50_STATUS_SELECT_902_enumlist = (2817+3), // add 3 enumerators
		adv_diag_transducer_0_PARAM51_DIAGSIM_ENABLE_enumlist = (2820+3), // add 2 enumerators
		adv_diag_transducer_0_PARAM52_DIAGSIM_NUMBER_enumlist = (2823+2), // add 28 enumerators
		adv_diag_transducer_0_PARAM53_STATUS_SIGNAL_enumlist = (2825+28), // add 6 enumerators
		adv_diag_transducer_0_LOCAL0__DDC_IsInstantiate_enumlist = (2853+6), // add 2 enumerators
		__analog_input_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = (2859+2), // add 6 enumerators
		__analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = (2861+6), // add 8 enumerators
		__analog_input_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = (2867+8), // add 8 enumerators
		__analog_input_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = (2875+8), // add 8 enumerators
		__analog_input_block_0_PARAM6_BLOCK_ERR_enumlist = (2883+8), // add 16 enumerators
		__analog_input_block_0_PARAM7_PV1_STATUS_enumlist = (2891+16), // add 124 enumerators
		__analog_input_block_0_PARAM8_OUT1_STATUS_enumlist = (2907+124), // add 124 enumerators
		__analog_input_block_0_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = (3031+124), // add 124 enumerators
		__analog_input_block_0_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = (3155+124), // add 124 enumerators
		__analog_input_block_0_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = (3279+124), // add 3 enumerators
		__analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = (3403+3), // add 7 enumerators
		/// <summary>
		/// 3406+7 = 3413. This list adds 716 rows, ending at row 4128, so the next list starts at
		/// 4129.
		/// </summary>
		__analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = (3406+7), // add 716 enumerators
		__analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = (3413+716), // add 5 enumerators
		__analog_input_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = (4129+5), // add 5 enumerators
		__analog_input_block_0_PARAM13_IO_OPTS_enumlist = (4134+5), // add 2 enumerators
		__analog_input_block_0_PARAM14_STATUS_OPTS_enumlist = (4139+2), // add 4 enumerators
		__analog_input_block_0_PARAM15_CHANNEL_enumlist = (4141+4), // add 7 enumerators
		__analog_input_block_0_PARAM16_L_TYPE_enumlist = (4145+7), // add 4 enumerators
		__analog_input_block_0_PARAM19_FIELD_VAL1_STATUS_enumlist = (4152+4), // add 124 enumerators
		__analog_input_block_0_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (4156+124), // add 3 enumerators
		__analog_input_block_0_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = (4280+3), // add 3 enumerators
		__analog_input_block_0_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (4283+3), // add 3 enumerators
		__analog_input_block_0_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = (4286+3), // add 5 enumerators
		__analog_input_block_0_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = (4289+5), // add 16 enumerators
		__analog_input_block_0_PARAM22_ALARM_SUM1_CURRENT_enumlist = (4294+16), // add 5 enumerators
		__analog_input_block_0_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = (4310+5), // add 5 enumerators
		__analog_input_block_0_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = (4315+5), // add 5 enumerators
		__analog_input_block_0_PARAM22_ALARM_SUM4_DISABLED_enumlist = (4320+5), // add 5 enumerators
		__analog_input_block_0_PARAM23_ACK_OPTION_enumlist = (4325+5), // add 9 enumerators
		__analog_input_block_0_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = (4330+9), // add 3 enumerators
		__analog_input_block_0_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = (4339+3), // add 5 enumerators
		__analog_input_block_0_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = (4342+5), // add 16 enumerators
		__analog_input_block_0_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = (4347+16), // add 3 enumerators
		__analog_input_block_0_PARAM34_HI_ALM2_ALARM_STATE_enumlist = (4363+3), // add 5 enumerators
		__analog_input_block_0_PARAM34_HI_ALM4_SUB_CODE_enumlist = (4366+5), // add 16 enumerators
		__analog_input_block_0_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = (4371+16), // add 3 enumerators
		__analog_input_block_0_PARAM35_LO_ALM2_ALARM_STATE_enumlist = (4387+3), // add 5 enumerators
		__analog_input_block_0_PARAM35_LO_ALM4_SUB_CODE_enumlist = (4390+5), // add 16 enumerators
		__analog_input_block_0_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = (4395+16), // add 3 enumerators
		__analog_input_block_0_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = (4411+3), // add 5 enumerators
		__analog_input_block_0_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = (4414+5), // add 16 enumerators
		__analog_input_block_0_PARAM37_FSAFE_TYPE_enumlist = (4419+16), // add 3 enumerators
		__analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS_enumlist = (4435+3), // add 124 enumerators
		__analog_input_block_0_PARAM39_HIHI_OUT_D2_VALUE_enumlist = (4438+124), // add 2 enumerators
		__analog_input_block_0_PARAM40_HI_OUT_D1_STATUS_enumlist = (4562+2), // add 124 enumerators
		__analog_input_block_0_PARAM40_HI_OUT_D2_VALUE_enumlist = (4564+124), // add 2 enumerators
		__analog_input_block_0_PARAM41_LO_OUT_D1_STATUS_enumlist = (4688+2), // add 124 enumerators
		__analog_input_block_0_PARAM41_LO_OUT_D2_VALUE_enumlist = (4690+124), // add 2 enumerators
		__analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS_enumlist = (4814+2), // add 124 enumerators
		__analog_input_block_0_PARAM42_LOLO_OUT_D2_VALUE_enumlist = (4816+124), // add 2 enumerators
		__analog_input_block_0_PARAM43_ALM_OUT_D_MODE_enumlist = (4940+2), // add 3 enumerators
		__analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS_enumlist = (4942+3), // add 124 enumerators
		__analog_input_block_0_PARAM44_ALM_OUT_D2_VALUE_enumlist = (4945+124), // add 2 enumerators
		__analog_input_block_0_PARAM45_BLOCK_ERR_DESC_1_enumlist = (5069+2), // add 6 enumerators
		__analog_input_block_1_PARAM5_MODE_BLK1_TARGET_enumlist = (5071+6), // add 6 enumerators
		__analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL_enumlist = (5077+6), // add 8 enumerators
		__analog_input_block_1_PARAM5_MODE_BLK3_PERMITTED_enumlist = (5083+8), // add 8 enumerators
		__analog_input_block_1_PARAM5_MODE_BLK4_NORMAL_enumlist = (5091+8), // add 8 enumerators
		__analog_input_block_1_PARAM6_BLOCK_ERR_enumlist = (5099+8), // add 16 enumerators
		__analog_input_block_1_PARAM7_PV1_STATUS_enumlist = (5107+16), // add 124 enumerators
		__analog_input_block_1_PARAM8_OUT1_STATUS_enumlist = (5123+124), // add 124 enumerators
		__analog_input_block_1_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = (5247+124), // add 124 enumerators
		__analog_input_block_1_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = (5371+124), // add 124 enumerators
		__analog_input_block_1_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = (5495+124), // add 3 enumerators
		__analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = (5619+3), // add 7 enumerators
		__analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = (5622+7), // add 716 enumerators
		__analog_input_block_1_PARAM12_GRANT_DENY1_GRANT_enumlist = (5629+716), // add 5 enumerators
		__analog_input_block_1_PARAM12_GRANT_DENY2_DENY_enumlist = (6345+5), // add 5 enumerators
		__analog_input_block_1_PARAM13_IO_OPTS_enumlist = (6350+5), // add 2 enumerators
		__analog_input_block_1_PARAM14_STATUS_OPTS_enumlist = (6355+2), // add 4 enumerators
		__analog_input_block_1_PARAM15_CHANNEL_enumlist = (6357+4), // add 7 enumerators
		__analog_input_block_1_PARAM16_L_TYPE_enumlist = (6361+7), // add 4 enumerators
		__analog_input_block_1_PARAM19_FIELD_VAL1_STATUS_enumlist = (6368+4), // add 124 enumerators
		__analog_input_block_1_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (6372+124), // add 3 enumerators
		__analog_input_block_1_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = (6496+3), // add 3 enumerators
		__analog_input_block_1_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (6499+3), // add 3 enumerators
		__analog_input_block_1_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = (6502+3), // add 5 enumerators
		__analog_input_block_1_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = (6505+5), // add 16 enumerators
		__analog_input_block_1_PARAM22_ALARM_SUM1_CURRENT_enumlist = (6510+16), // add 5 enumerators
		__analog_input_block_1_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = (6526+5), // add 5 enumerators
		__analog_input_block_1_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = (6531+5), // add 5 enumerators
		__analog_input_block_1_PARAM22_ALARM_SUM4_DISABLED_enumlist = (6536+5), // add 5 enumerators
		__analog_input_block_1_PARAM23_ACK_OPTION_enumlist = (6541+5), // add 9 enumerators
		__analog_input_block_1_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = (6546+9), // add 3 enumerators
		__analog_input_block_1_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = (6555+3), // add 5 enumerators
		__analog_input_block_1_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = (6558+5), // add 16 enumerators
		__analog_input_block_1_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = (6563+16), // add 3 enumerators
		__analog_input_block_1_PARAM34_HI_ALM2_ALARM_STATE_enumlist = (6579+3), // add 5 enumerators
		__analog_input_block_1_PARAM34_HI_ALM4_SUB_CODE_enumlist = (6582+5), // add 16 enumerators
		__analog_input_block_1_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = (6587+16), // add 3 enumerators
		__analog_input_block_1_PARAM35_LO_ALM2_ALARM_STATE_enumlist = (6603+3), // add 5 enumerators
		__analog_input_block_1_PARAM35_LO_ALM4_SUB_CODE_enumlist = (6606+5), // add 16 enumerators
		__analog_input_block_1_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = (6611+16), // add 3 enumerators
		__analog_input_block_1_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = (6627+3), // add 5 enumerators
		__analog_input_block_1_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = (6630+5), // add 16 enumerators
		__analog_input_block_1_PARAM37_FSAFE_TYPE_enumlist = (6635+16), // add 3 enumerators
		__analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS_enumlist = (6651+3), // add 124 enumerators
		__analog_input_block_1_PARAM39_HIHI_OUT_D2_VALUE_enumlist = (6654+124), // add 2 enumerators
		__analog_input_block_1_PARAM40_HI_OUT_D1_STATUS_enumlist = (6778+2), // add 124 enumerators
		__analog_input_block_1_PARAM40_HI_OUT_D2_VALUE_enumlist = (6780+124), // add 2 enumerators
		__analog_input_block_1_PARAM41_LO_OUT_D1_STATUS_enumlist = (6904+2), // add 124 enumerators
		__analog_input_block_1_PARAM41_LO_OUT_D2_VALUE_enumlist = (6906+124), // add 2 enumerators
		__analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS_enumlist = (7030+2), // add 124 enumerators
		__analog_input_block_1_PARAM42_LOLO_OUT_D2_VALUE_enumlist = (7032+124), // add 2 enumerators
		__analog_input_block_1_PARAM43_ALM_OUT_D_MODE_enumlist = (7156+2), // add 3 enumerators
		__analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS_enumlist = (7158+3), // add 124 enumerators
		__analog_input_block_1_PARAM44_ALM_OUT_D2_VALUE_enumlist = (7161+124), // add 2 enumerators
		__analog_input_block_1_PARAM45_BLOCK_ERR_DESC_1_enumlist = (7285+2), // add 6 enumerators
		__analog_input_block_2_PARAM5_MODE_BLK1_TARGET_enumlist = (7287+6), // add 6 enumerators
		__analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL_enumlist = (7293+6), // add 8 enumerators
		__analog_input_block_2_PARAM5_MODE_BLK3_PERMITTED_enumlist = (7299+8), // add 8 enumerators
		__analog_input_block_2_PARAM5_MODE_BLK4_NORMAL_enumlist = (7307+8), // add 8 enumerators
		__analog_input_block_2_PARAM6_BLOCK_ERR_enumlist = (7315+8), // add 16 enumerators
		__analog_input_block_2_PARAM7_PV1_STATUS_enumlist = (7323+16), // add 124 enumerators
		__analog_input_block_2_PARAM8_OUT1_STATUS_enumlist = (7339+124), // add 124 enumerators
		__analog_input_block_2_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = (7463+124), // add 124 enumerators
		__analog_input_block_2_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = (7587+124), // add 124 enumerators
		__analog_input_block_2_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = (7711+124), // add 3 enumerators
		__analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = (7835+3), // add 7 enumerators
		__analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = (7838+7), // add 716 enumerators
		__analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_enumlist = (7845+716), // add 5 enumerators
		__analog_input_block_2_PARAM12_GRANT_DENY2_DENY_enumlist = (8561+5), // add 5 enumerators
		__analog_input_block_2_PARAM13_IO_OPTS_enumlist = (8566+5), // add 2 enumerators
		__analog_input_block_2_PARAM14_STATUS_OPTS_enumlist = (8571+2), // add 4 enumerators
		__analog_input_block_2_PARAM15_CHANNEL_enumlist = (8573+4), // add 7 enumerators
		__analog_input_block_2_PARAM16_L_TYPE_enumlist = (8577+7), // add 4 enumerators
		__analog_input_block_2_PARAM19_FIELD_VAL1_STATUS_enumlist = (8584+4), // add 124 enumerators
		__analog_input_block_2_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (8588+124), // add 3 enumerators
		__analog_input_block_2_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = (8712+3), // add 3 enumerators
		__analog_input_block_2_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (8715+3), // add 3 enumerators
		__analog_input_block_2_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = (8718+3), // add 5 enumerators
		__analog_input_block_2_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = (8721+5), // add 16 enumerators
		__analog_input_block_2_PARAM22_ALARM_SUM1_CURRENT_enumlist = (8726+16), // add 5 enumerators
		__analog_input_block_2_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = (8742+5), // add 5 enumerators
		__analog_input_block_2_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = (8747+5), // add 5 enumerators
		__analog_input_block_2_PARAM22_ALARM_SUM4_DISABLED_enumlist = (8752+5), // add 5 enumerators
		__analog_input_block_2_PARAM23_ACK_OPTION_enumlist = (8757+5), // add 9 enumerators
		__analog_input_block_2_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = (8762+9), // add 3 enumerators
		__analog_input_block_2_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = (8771+3), // add 5 enumerators
		__analog_input_block_2_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = (8774+5), // add 16 enumerators
		__analog_input_block_2_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = (8779+16), // add 3 enumerators
		__analog_input_block_2_PARAM34_HI_ALM2_ALARM_STATE_enumlist = (8795+3), // add 5 enumerators
		__analog_input_block_2_PARAM34_HI_ALM4_SUB_CODE_enumlist = (8798+5), // add 16 enumerators
		__analog_input_block_2_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = (8803+16), // add 3 enumerators
		__analog_input_block_2_PARAM35_LO_ALM2_ALARM_STATE_enumlist = (8819+3), // add 5 enumerators
		__analog_input_block_2_PARAM35_LO_ALM4_SUB_CODE_enumlist = (8822+5), // add 16 enumerators
		__analog_input_block_2_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = (8827+16), // add 3 enumerators
		__analog_input_block_2_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = (8843+3), // add 5 enumerators
		__analog_input_block_2_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = (8846+5), // add 16 enumerators
		__analog_input_block_2_PARAM37_FSAFE_TYPE_enumlist = (8851+16), // add 3 enumerators
		__analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS_enumlist = (8867+3), // add 124 enumerators
		__analog_input_block_2_PARAM39_HIHI_OUT_D2_VALUE_enumlist = (8870+124), // add 2 enumerators
		__analog_input_block_2_PARAM40_HI_OUT_D1_STATUS_enumlist = (8994+2), // add 124 enumerators
		__analog_input_block_2_PARAM40_HI_OUT_D2_VALUE_enumlist = (8996+124), // add 2 enumerators
		__analog_input_block_2_PARAM41_LO_OUT_D1_STATUS_enumlist = (9120+2), // add 124 enumerators
		__analog_input_block_2_PARAM41_LO_OUT_D2_VALUE_enumlist = (9122+124), // add 2 enumerators
		__analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS_enumlist = (9246+2), // add 124 enumerators
		__analog_input_block_2_PARAM42_LOLO_OUT_D2_VALUE_enumlist = (9248+124), // add 2 enumerators
		__analog_input_block_2_PARAM43_ALM_OUT_D_MODE_enumlist = (9372+2), // add 3 enumerators
		__analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS_enumlist = (9374+3), // add 124 enumerators
		__analog_input_block_2_PARAM44_ALM_OUT_D2_VALUE_enumlist = (9377+124), // add 2 enumerators
		__analog_input_block_2_PARAM45_BLOCK_ERR_DESC_1_enumlist = (9501+2), // add 6 enumerators
		__analog_input_block_3_PARAM5_MODE_BLK1_TARGET_enumlist = (9503+6), // add 6 enumerators
		__analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL_enumlist = (9509+6), // add 8 enumerators
		__analog_input_block_3_PARAM5_MODE_BLK3_PERMITTED_enumlist = (9515+8), // add 8 enumerators
		__analog_input_block_3_PARAM5_MODE_BLK4_NORMAL_enumlist = (9523+8), // add 8 enumerators
		__analog_input_block_3_PARAM6_BLOCK_ERR_enumlist = (9531+8), // add 16 enumerators
		__analog_input_block_3_PARAM7_PV1_STATUS_enumlist = (9539+16), // add 124 enumerators
		__analog_input_block_3_PARAM8_OUT1_STATUS_enumlist = (9555+124), // add 124 enumerators
		__analog_input_block_3_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = (9679+124), // add 124 enumerators
		__analog_input_block_3_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = (9803+124), // add 124 enumerators
		__analog_input_block_3_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = (9927+124), // add 3 enumerators
		__analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = (10051+3), // add 7 enumerators
		__analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = (10054+7), // add 716 enumerators
		__analog_input_block_3_PARAM12_GRANT_DENY1_GRANT_enumlist = (10061+716), // add 5 enumerators
		__analog_input_block_3_PARAM12_GRANT_DENY2_DENY_enumlist = (10777+5), // add 5 enumerators
		__analog_input_block_3_PARAM13_IO_OPTS_enumlist = (10782+5), // add 2 enumerators
		__analog_input_block_3_PARAM14_STATUS_OPTS_enumlist = (10787+2), // add 4 enumerators
		__analog_input_block_3_PARAM15_CHANNEL_enumlist = (10789+4), // add 7 enumerators
		__analog_input_block_3_PARAM16_L_TYPE_enumlist = (10793+7), // add 4 enumerators
		__analog_input_block_3_PARAM19_FIELD_VAL1_STATUS_enumlist = (10800+4), // add 124 enumerators
		__analog_input_block_3_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (10804+124), // add 3 enumerators
		__analog_input_block_3_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = (10928+3), // add 3 enumerators
		__analog_input_block_3_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (10931+3), // add 3 enumerators
		__analog_input_block_3_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = (10934+3), // add 5 enumerators
		__analog_input_block_3_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = (10937+5), // add 16 enumerators
		__analog_input_block_3_PARAM22_ALARM_SUM1_CURRENT_enumlist = (10942+16), // add 5 enumerators
		__analog_input_block_3_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = (10958+5), // add 5 enumerators
		__analog_input_block_3_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = (10963+5), // add 5 enumerators
		__analog_input_block_3_PARAM22_ALARM_SUM4_DISABLED_enumlist = (10968+5), // add 5 enumerators
		__analog_input_block_3_PARAM23_ACK_OPTION_enumlist = (10973+5), // add 9 enumerators
		__analog_input_block_3_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = (10978+9), // add 3 enumerators
		__analog_input_block_3_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = (10987+3), // add 5 enumerators
		__analog_input_block_3_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = (10990+5), // add 16 enumerators
		__analog_input_block_3_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = (10995+16), // add 3 enumerators
		__analog_input_block_3_PARAM34_HI_ALM2_ALARM_STATE_enumlist = (11011+3), // add 5 enumerators
		__analog_input_block_3_PARAM34_HI_ALM4_SUB_CODE_enumlist = (11014+5), // add 16 enumerators
		__analog_input_block_3_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = (11019+16), // add 3 enumerators
		__analog_input_block_3_PARAM35_LO_ALM2_ALARM_STATE_enumlist = (11035+3), // add 5 enumerators
		__analog_input_block_3_PARAM35_LO_ALM4_SUB_CODE_enumlist = (11038+5), // add 16 enumerators
		__analog_input_block_3_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = (11043+16), // add 3 enumerators
		__analog_input_block_3_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = (11059+3), // add 5 enumerators
		__analog_input_block_3_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = (11062+5), // add 16 enumerators
		__analog_input_block_3_PARAM37_FSAFE_TYPE_enumlist = (11067+16), // add 3 enumerators
		__analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS_enumlist = (11083+3), // add 124 enumerators
		__analog_input_block_3_PARAM39_HIHI_OUT_D2_VALUE_enumlist = (11086+124), // add 2 enumerators
		__analog_input_block_3_PARAM40_HI_OUT_D1_STATUS_enumlist = (11210+2), // add 124 enumerators
		__analog_input_block_3_PARAM40_HI_OUT_D2_VALUE_enumlist = (11212+124), // add 2 enumerators
		__analog_input_block_3_PARAM41_LO_OUT_D1_STATUS_enumlist = (11336+2), // add 124 enumerators
		__analog_input_block_3_PARAM41_LO_OUT_D2_VALUE_enumlist = (11338+124), // add 2 enumerators
		__analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS_enumlist = (11462+2), // add 124 enumerators
		__analog_input_block_3_PARAM42_LOLO_OUT_D2_VALUE_enumlist = (11464+124), // add 2 enumerators
		__analog_input_block_3_PARAM43_ALM_OUT_D_MODE_enumlist = (11588+2), // add 3 enumerators
		__analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS_enumlist = (11590+3), // add 124 enumerators
		__analog_input_block_3_PARAM44_ALM_OUT_D2_VALUE_enumlist = (11593+124), // add 2 enumerators
		__analog_input_block_3_PARAM45_BLOCK_ERR_DESC_1_enumlist = (11717+2), // add 6 enumerators
		__analog_input_block_4_PARAM5_MODE_BLK1_TARGET_enumlist = (11719+6), // add 6 enumerators
		__analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL_enumlist = (11725+6), // add 8 enumerators
		__analog_input_block_4_PARAM5_MODE_BLK3_PERMITTED_enumlist = (11731+8), // add 8 enumerators
		__analog_input_block_4_PARAM5_MODE_BLK4_NORMAL_enumlist = (11739+8), // add 8 enumerators
		__analog_input_block_4_PARAM6_BLOCK_ERR_enumlist = (11747+8), // add 16 enumerators
		__analog_input_block_4_PARAM7_PV1_STATUS_enumlist = (11755+16), // add 124 enumerators
		__analog_input_block_4_PARAM8_OUT1_STATUS_enumlist = (11771+124), // add 124 enumerators
		__analog_input_block_4_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = (11895+124), // add 124 enumerators
		__analog_input_block_4_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = (12019+124), // add 124 enumerators
		__analog_input_block_4_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = (12143+124), // add 3 enumerators
		__analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = (12267+3), // add 7 enumerators
		__analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = (12270+7), // add 716 enumerators
		__analog_input_block_4_PARAM12_GRANT_DENY1_GRANT_enumlist = (12277+716), // add 5 enumerators
		__analog_input_block_4_PARAM12_GRANT_DENY2_DENY_enumlist = (12993+5), // add 5 enumerators
		__analog_input_block_4_PARAM13_IO_OPTS_enumlist = (12998+5), // add 2 enumerators
		__analog_input_block_4_PARAM14_STATUS_OPTS_enumlist = (13003+2), // add 4 enumerators
		__analog_input_block_4_PARAM15_CHANNEL_enumlist = (13005+4), // add 7 enumerators
		__analog_input_block_4_PARAM16_L_TYPE_enumlist = (13009+7), // add 4 enumerators
		__analog_input_block_4_PARAM19_FIELD_VAL1_STATUS_enumlist = (13016+4), // add 124 enumerators
		__analog_input_block_4_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (13020+124), // add 3 enumerators
		__analog_input_block_4_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = (13144+3), // add 3 enumerators
		__analog_input_block_4_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (13147+3), // add 3 enumerators
		__analog_input_block_4_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = (13150+3), // add 5 enumerators
		__analog_input_block_4_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = (13153+5), // add 16 enumerators
		__analog_input_block_4_PARAM22_ALARM_SUM1_CURRENT_enumlist = (13158+16), // add 5 enumerators
		__analog_input_block_4_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = (13174+5), // add 5 enumerators
		__analog_input_block_4_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = (13179+5), // add 5 enumerators
		__analog_input_block_4_PARAM22_ALARM_SUM4_DISABLED_enumlist = (13184+5), // add 5 enumerators
		__analog_input_block_4_PARAM23_ACK_OPTION_enumlist = (13189+5), // add 9 enumerators
		__analog_input_block_4_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = (13194+9), // add 3 enumerators
		__analog_input_block_4_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = (13203+3), // add 5 enumerators
		__analog_input_block_4_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = (13206+5), // add 16 enumerators
		__analog_input_block_4_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = (13211+16), // add 3 enumerators
		__analog_input_block_4_PARAM34_HI_ALM2_ALARM_STATE_enumlist = (13227+3), // add 5 enumerators
		__analog_input_block_4_PARAM34_HI_ALM4_SUB_CODE_enumlist = (13230+5), // add 16 enumerators
		__analog_input_block_4_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = (13235+16), // add 3 enumerators
		__analog_input_block_4_PARAM35_LO_ALM2_ALARM_STATE_enumlist = (13251+3), // add 5 enumerators
		__analog_input_block_4_PARAM35_LO_ALM4_SUB_CODE_enumlist = (13254+5), // add 16 enumerators
		__analog_input_block_4_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = (13259+16), // add 3 enumerators
		__analog_input_block_4_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = (13275+3), // add 5 enumerators
		__analog_input_block_4_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = (13278+5), // add 16 enumerators
		__analog_input_block_4_PARAM37_FSAFE_TYPE_enumlist = (13283+16), // add 3 enumerators
		__analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS_enumlist = (13299+3), // add 124 enumerators
		__analog_input_block_4_PARAM39_HIHI_OUT_D2_VALUE_enumlist = (13302+124), // add 2 enumerators
		__analog_input_block_4_PARAM40_HI_OUT_D1_STATUS_enumlist = (13426+2), // add 124 enumerators
		__analog_input_block_4_PARAM40_HI_OUT_D2_VALUE_enumlist = (13428+124), // add 2 enumerators
		__analog_input_block_4_PARAM41_LO_OUT_D1_STATUS_enumlist = (13552+2), // add 124 enumerators
		__analog_input_block_4_PARAM41_LO_OUT_D2_VALUE_enumlist = (13554+124), // add 2 enumerators
		__analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS_enumlist = (13678+2), // add 124 enumerators
		__analog_input_block_4_PARAM42_LOLO_OUT_D2_VALUE_enumlist = (13680+124), // add 2 enumerators
		__analog_input_block_4_PARAM43_ALM_OUT_D_MODE_enumlist = (13804+2), // add 3 enumerators
		__analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS_enumlist = (13806+3), // add 124 enumerators
		__analog_input_block_4_PARAM44_ALM_OUT_D2_VALUE_enumlist = (13809+124), // add 2 enumerators
		__analog_input_block_4_PARAM45_BLOCK_ERR_DESC_1_enumlist = (13933+2), // add 6 enumerators
		__analog_input_block_5_PARAM5_MODE_BLK1_TARGET_enumlist = (13935+6), // add 6 enumerators
		__analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL_enumlist = (13941+6), // add 8 enumerators
		__analog_input_block_5_PARAM5_MODE_BLK3_PERMITTED_enumlist = (13947+8), // add 8 enumerators
		__analog_input_block_5_PARAM5_MODE_BLK4_NORMAL_enumlist = (13955+8), // add 8 enumerators
		__analog_input_block_5_PARAM6_BLOCK_ERR_enumlist = (13963+8), // add 16 enumerators
		__analog_input_block_5_PARAM7_PV1_STATUS_enumlist = (13971+16), // add 124 enumerators
		__analog_input_block_5_PARAM8_OUT1_STATUS_enumlist = (13987+124), // add 124 enumerators
		__analog_input_block_5_PARAM9_SIMULATE1_SIMULATE_STATUS_enumlist = (14111+124), // add 124 enumerators
		__analog_input_block_5_PARAM9_SIMULATE3_TRANSDUCER_STATUS_enumlist = (14235+124), // add 124 enumerators
		__analog_input_block_5_PARAM9_SIMULATE5_ENABLE_DISABLE_enumlist = (14359+124), // add 3 enumerators
		__analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX_enumlist = (14483+3), // add 7 enumerators
		__analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = (14486+7), // add 716 enumerators
		__analog_input_block_5_PARAM12_GRANT_DENY1_GRANT_enumlist = (14493+716), // add 5 enumerators
		__analog_input_block_5_PARAM12_GRANT_DENY2_DENY_enumlist = (15209+5), // add 5 enumerators
		__analog_input_block_5_PARAM13_IO_OPTS_enumlist = (15214+5), // add 2 enumerators
		__analog_input_block_5_PARAM14_STATUS_OPTS_enumlist = (15219+2), // add 4 enumerators
		__analog_input_block_5_PARAM15_CHANNEL_enumlist = (15221+4), // add 7 enumerators
		__analog_input_block_5_PARAM16_L_TYPE_enumlist = (15225+7), // add 4 enumerators
		__analog_input_block_5_PARAM19_FIELD_VAL1_STATUS_enumlist = (15232+4), // add 124 enumerators
		__analog_input_block_5_PARAM20_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (15236+124), // add 3 enumerators
		__analog_input_block_5_PARAM20_UPDATE_EVT2_UPDATE_STATE_enumlist = (15360+3), // add 3 enumerators
		__analog_input_block_5_PARAM21_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (15363+3), // add 3 enumerators
		__analog_input_block_5_PARAM21_BLOCK_ALM2_ALARM_STATE_enumlist = (15366+3), // add 5 enumerators
		__analog_input_block_5_PARAM21_BLOCK_ALM4_SUB_CODE_enumlist = (15369+5), // add 16 enumerators
		__analog_input_block_5_PARAM22_ALARM_SUM1_CURRENT_enumlist = (15374+16), // add 5 enumerators
		__analog_input_block_5_PARAM22_ALARM_SUM2_UNACKNOWLEDGED_enumlist = (15390+5), // add 5 enumerators
		__analog_input_block_5_PARAM22_ALARM_SUM3_UNREPORTED_enumlist = (15395+5), // add 5 enumerators
		__analog_input_block_5_PARAM22_ALARM_SUM4_DISABLED_enumlist = (15400+5), // add 5 enumerators
		__analog_input_block_5_PARAM23_ACK_OPTION_enumlist = (15405+5), // add 9 enumerators
		__analog_input_block_5_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = (15410+9), // add 3 enumerators
		__analog_input_block_5_PARAM33_HI_HI_ALM2_ALARM_STATE_enumlist = (15419+3), // add 5 enumerators
		__analog_input_block_5_PARAM33_HI_HI_ALM4_SUB_CODE_enumlist = (15422+5), // add 16 enumerators
		__analog_input_block_5_PARAM34_HI_ALM1_UNACKNOWLEDGED_enumlist = (15427+16), // add 3 enumerators
		__analog_input_block_5_PARAM34_HI_ALM2_ALARM_STATE_enumlist = (15443+3), // add 5 enumerators
		__analog_input_block_5_PARAM34_HI_ALM4_SUB_CODE_enumlist = (15446+5), // add 16 enumerators
		__analog_input_block_5_PARAM35_LO_ALM1_UNACKNOWLEDGED_enumlist = (15451+16), // add 3 enumerators
		__analog_input_block_5_PARAM35_LO_ALM2_ALARM_STATE_enumlist = (15467+3), // add 5 enumerators
		__analog_input_block_5_PARAM35_LO_ALM4_SUB_CODE_enumlist = (15470+5), // add 16 enumerators
		__analog_input_block_5_PARAM36_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = (15475+16), // add 3 enumerators
		__analog_input_block_5_PARAM36_LO_LO_ALM2_ALARM_STATE_enumlist = (15491+3), // add 5 enumerators
		__analog_input_block_5_PARAM36_LO_LO_ALM4_SUB_CODE_enumlist = (15494+5), // add 16 enumerators
		__analog_input_block_5_PARAM37_FSAFE_TYPE_enumlist = (15499+16), // add 3 enumerators
		__analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS_enumlist = (15515+3), // add 124 enumerators
		__analog_input_block_5_PARAM39_HIHI_OUT_D2_VALUE_enumlist = (15518+124), // add 2 enumerators
		__analog_input_block_5_PARAM40_HI_OUT_D1_STATUS_enumlist = (15642+2), // add 124 enumerators
		__analog_input_block_5_PARAM40_HI_OUT_D2_VALUE_enumlist = (15644+124), // add 2 enumerators
		__analog_input_block_5_PARAM41_LO_OUT_D1_STATUS_enumlist = (15768+2), // add 124 enumerators
		__analog_input_block_5_PARAM41_LO_OUT_D2_VALUE_enumlist = (15770+124), // add 2 enumerators
		__analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS_enumlist = (15894+2), // add 124 enumerators
		__analog_input_block_5_PARAM42_LOLO_OUT_D2_VALUE_enumlist = (15896+124), // add 2 enumerators
		__analog_input_block_5_PARAM43_ALM_OUT_D_MODE_enumlist = (16020+2), // add 3 enumerators
		__analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS_enumlist = (16022+3), // add 124 enumerators
		__analog_input_block_5_PARAM44_ALM_OUT_D2_VALUE_enumlist = (16025+124), // add 2 enumerators
		__analog_input_block_5_PARAM45_BLOCK_ERR_DESC_1_enumlist = (16149+2), // add 6 enumerators
		/// <summary>
		/// These blocks are not ordered by block number in the list. Each start is still the
		/// previous start plus the previous count, so the order of the entries, not the numbering,
		/// fixes the layout.
		/// </summary>
		__analog_input_block_5_LOCAL0__DDC_IsInstantiate_enumlist = (16151+6), // add 2 enumerators
		__analog_input_block_4_LOCAL0__DDC_IsInstantiate_enumlist = (16157+2), // add 2 enumerators
		__analog_input_block_3_LOCAL0__DDC_IsInstantiate_enumlist = (16159+2), // add 2 enumerators
		__analog_input_block_2_LOCAL0__DDC_IsInstantiate_enumlist = (16161+2), // add 2 enumerators
		__analog_input_block_1_LOCAL0__DDC_IsInstantiate_enumlist = (16163+2), // add 2 enumerators
		__analog_input_block_0_LOCAL0__DDC_IsInstantiate_enumlist = (16165+2), // add 2 enumerators
		__input_selector_0_PARAM5_MODE_BLK1_TARGET_enumlist = (16167+2), // add 6 enumerators
		__input_selector_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = (16169+6), // add 8 enumerators
		__input_selector_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = (16175+8), // add 8 enumerators
		__input_selector_0_PARAM5_MODE_BLK4_NORMAL_enumlist = (16183+8), // add 8 enumerators
		__input_selector_0_PARAM6_BLOCK_ERR_enumlist = (16191+8), // add 16 enumerators
		__input_selector_0_PARAM7_OUT1_STATUS_enumlist = (16199+16), // add 124 enumerators
		/// <summary>
		/// 16215+124 = 16339. The 716 unit rows end at 17054.
		/// </summary>
		__input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX_enumlist = (16215+124), // add 716 enumerators
		__input_selector_0_PARAM9_GRANT_DENY1_GRANT_enumlist = (16339+716), // add 5 enumerators
		__input_selector_0_PARAM9_GRANT_DENY2_DENY_enumlist = (17055+5), // add 5 enumerators
		__input_selector_0_PARAM10_STATUS_OPTS_enumlist = (17060+5), // add 2 enumerators
		__input_selector_0_PARAM11_IN_11_STATUS_enumlist = (17065+2), // add 124 enumerators
		__input_selector_0_PARAM12_IN_21_STATUS_enumlist = (17067+124), // add 124 enumerators
		__input_selector_0_PARAM13_IN_31_STATUS_enumlist = (17191+124), // add 124 enumerators
		__input_selector_0_PARAM14_IN_41_STATUS_enumlist = (17315+124), // add 124 enumerators
		__input_selector_0_PARAM15_DISABLE_11_STATUS_enumlist = (17439+124), // add 124 enumerators
		__input_selector_0_PARAM15_DISABLE_12_VALUE_enumlist = (17563+124), // add 2 enumerators
		__input_selector_0_PARAM16_DISABLE_21_STATUS_enumlist = (17687+2), // add 124 enumerators
		__input_selector_0_PARAM16_DISABLE_22_VALUE_enumlist = (17689+124), // add 2 enumerators
		__input_selector_0_PARAM17_DISABLE_31_STATUS_enumlist = (17813+2), // add 124 enumerators
		__input_selector_0_PARAM17_DISABLE_32_VALUE_enumlist = (17815+124), // add 2 enumerators
		__input_selector_0_PARAM18_DISABLE_41_STATUS_enumlist = (17939+2), // add 124 enumerators
		__input_selector_0_PARAM18_DISABLE_42_VALUE_enumlist = (17941+124), // add 2 enumerators
		__input_selector_0_PARAM19_SELECT_TYPE_enumlist = (18065+2), // add 5 enumerators
		__input_selector_0_PARAM21_SELECTED1_STATUS_enumlist = (18067+5), // add 124 enumerators
		__input_selector_0_PARAM21_SELECTED2_VALUE_enumlist = (18072+124), // add 17 enumerators
		__input_selector_0_PARAM22_OP_SELECT1_STATUS_enumlist = (18196+17), // add 124 enumerators
		__input_selector_0_PARAM22_OP_SELECT2_VALUE_enumlist = (18213+124), // add 5 enumerators
		__input_selector_0_PARAM23_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (18337+5), // add 3 enumerators
		__input_selector_0_PARAM23_UPDATE_EVT2_UPDATE_STATE_enumlist = (18342+3), // add 3 enumerators
		__input_selector_0_PARAM24_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (18345+3), // add 3 enumerators
		__input_selector_0_PARAM24_BLOCK_ALM2_ALARM_STATE_enumlist = (18348+3), // add 5 enumerators
		__input_selector_0_PARAM24_BLOCK_ALM4_SUB_CODE_enumlist = (18351+5), // add 16 enumerators
		__input_selector_0_PARAM25_BLOCK_ERR_DESC_1_enumlist = (18356+16), // add 3 enumerators
		__input_selector_0_LOCAL0__DDC_IsInstantiate_enumlist = (18372+3), // add 2 enumerators
		__proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET_enumlist = (18375+2), // add 6 enumerators
		__proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL_enumlist = (18377+6), // add 8 enumerators
		__proportional_integral_derivative_block_0_PARAM5_MODE_BLK3_PERMITTED_enumlist = (18383+8), // add 8 enumerators
		__proportional_integral_derivative_block_0_PARAM5_MODE_BLK4_NORMAL_enumlist = (18391+8), // add 8 enumerators
		__proportional_integral_derivative_block_0_PARAM6_BLOCK_ERR_enumlist = (18399+8), // add 16 enumerators
		__proportional_integral_derivative_block_0_PARAM7_PV1_STATUS_enumlist = (18407+16), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM8_SP1_STATUS_enumlist = (18423+124), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS_enumlist = (18547+124), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX_enumlist = (18671+124), // add 716 enumerators
		__proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_enumlist = (18795+716), // add 716 enumerators
		__proportional_integral_derivative_block_0_PARAM12_GRANT_DENY1_GRANT_enumlist = (19511+716), // add 5 enumerators
		__proportional_integral_derivative_block_0_PARAM12_GRANT_DENY2_DENY_enumlist = (20227+5), // add 5 enumerators
		__proportional_integral_derivative_block_0_PARAM13_CONTROL_OPTS_enumlist = (20232+5), // add 12 enumerators
		__proportional_integral_derivative_block_0_PARAM14_STATUS_OPTS_enumlist = (20237+12), // add 7 enumerators
		__proportional_integral_derivative_block_0_PARAM15_IN1_STATUS_enumlist = (20249+7), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM17_BYPASS_enumlist = (20256+124), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM18_CAS_IN1_STATUS_enumlist = (20380+3), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM27_BKCAL_IN1_STATUS_enumlist = (20383+124), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT1_STATUS_enumlist = (20507+124), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM32_RCAS_IN1_STATUS_enumlist = (20631+124), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM33_ROUT_IN1_STATUS_enumlist = (20755+124), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM34_SHED_OPT_enumlist = (20879+124), // add 9 enumerators
		__proportional_integral_derivative_block_0_PARAM35_RCAS_OUT1_STATUS_enumlist = (21003+9), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM36_ROUT_OUT1_STATUS_enumlist = (21012+124), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX_enumlist = (21136+124), // add 716 enumerators
		__proportional_integral_derivative_block_0_PARAM38_TRK_IN_D1_STATUS_enumlist = (21260+716), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM38_TRK_IN_D2_VALUE_enumlist = (21976+124), // add 2 enumerators
		__proportional_integral_derivative_block_0_PARAM39_TRK_VAL1_STATUS_enumlist = (22100+2), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM40_FF_VAL1_STATUS_enumlist = (22102+124), // add 124 enumerators
		__proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX_enumlist = (22226+124), // add 716 enumerators
		__proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT1_UNACKNOWLEDGED_enumlist = (22350+716), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM43_UPDATE_EVT2_UPDATE_STATE_enumlist = (23066+3), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM1_UNACKNOWLEDGED_enumlist = (23069+3), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM2_ALARM_STATE_enumlist = (23072+3), // add 5 enumerators
		__proportional_integral_derivative_block_0_PARAM44_BLOCK_ALM4_SUB_CODE_enumlist = (23075+5), // add 16 enumerators
		__proportional_integral_derivative_block_0_PARAM45_ALARM_SUM1_CURRENT_enumlist = (23080+16), // add 7 enumerators
		__proportional_integral_derivative_block_0_PARAM45_ALARM_SUM2_UNACKNOWLEDGED_enumlist = (23096+7), // add 7 enumerators
		__proportional_integral_derivative_block_0_PARAM45_ALARM_SUM3_UNREPORTED_enumlist = (23103+7), // add 7 enumerators
		__proportional_integral_derivative_block_0_PARAM45_ALARM_SUM4_DISABLED_enumlist = (23110+7), // add 7 enumerators
		__proportional_integral_derivative_block_0_PARAM46_ACK_OPTION_enumlist = (23117+7), // add 11 enumerators
		__proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM1_UNACKNOWLEDGED_enumlist = (23124+11), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM2_ALARM_STATE_enumlist = (23135+3), // add 5 enumerators
		__proportional_integral_derivative_block_0_PARAM60_HI_HI_ALM4_SUB_CODE_enumlist = (23138+5), // add 16 enumerators
		__proportional_integral_derivative_block_0_PARAM61_HI_ALM1_UNACKNOWLEDGED_enumlist = (23143+16), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM61_HI_ALM2_ALARM_STATE_enumlist = (23159+3), // add 5 enumerators
		__proportional_integral_derivative_block_0_PARAM61_HI_ALM4_SUB_CODE_enumlist = (23162+5), // add 16 enumerators
		__proportional_integral_derivative_block_0_PARAM62_LO_ALM1_UNACKNOWLEDGED_enumlist = (23167+16), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM62_LO_ALM2_ALARM_STATE_enumlist = (23183+3), // add 5 enumerators
		__proportional_integral_derivative_block_0_PARAM62_LO_ALM4_SUB_CODE_enumlist = (23186+5), // add 16 enumerators
		__proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM1_UNACKNOWLEDGED_enumlist = (23191+16), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM2_ALARM_STATE_enumlist = (23207+3), // add 5 enumerators
		__proportional_integral_derivative_block_0_PARAM63_LO_LO_ALM4_SUB_CODE_enumlist = (23210+5), // add 16 enumerators
		__proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM1_UNACKNOWLEDGED_enumlist = (23215+16), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM2_ALARM_STATE_enumlist = (23231+3), // add 5 enumerators
		__proportional_integral_derivative_block_0_PARAM64_DV_HI_ALM4_SUB_CODE_enumlist = (23234+5), // add 16 enumerators
		__proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM1_UNACKNOWLEDGED_enumlist = (23239+16), // add 3 enumerators
		__proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM2_ALARM_STATE_enumlist = (23255+3), // add 5 enumerators
		__proportional_integral_derivative_block_0_PARAM65_DV_LO_ALM4_SUB_CODE_enumlist = (23258+5), // add 16 enumerators
		__proportional_integral_derivative_block_0_PARAM66_BLOCK_ERR_DESC_1_enumlist = (23263+16), // add 6 enumerators
		__proportional_integral_derivative_block_0_LOCAL0__DDC_IsInstantiate_enumlist = (23279+6), // add 2 enumerators
		DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE_enumlist = (23285+2), // add 2 enumerators
		DTMObjects_0_LOCAL0__DDC_IsInstantiate_enumlist = (23287+2), // add 2 enumerators
		__DDC_addons_0_LOCAL3___DDC__DATASETMODIFIED_enumlist = (23289+2), // add 2 enumerators
		__DDC_addons_0_LOCAL4___DDC__DATASETSTATE_enumlist = (23291+2), // add 2 enumerators
		/// <summary>
		/// 23293+2 = 23295. This list adds 136 rows.
		/// </summary>
		__DDC_addons_0_LOCAL10___DDC__HostLocale_enumlist = (23293+2), // add 136 enumerators
		/// <summary>
		/// 23295+136 = 23431. This list has one row only, so GetItem_ItemNo can return only 0 or -1
		/// for it.
		/// </summary>
		__DDC_addons_0_LOCAL11___DDC__SUPPRESS_WARNINGS_enumlist = (23295+136), // add 1 enumerators
		__DDC_addons_0_LOCAL17___DDC__MethodGUI_MethodStatus_Enum_enumlist = (23431+1), // add 9 enumerators
		__DDC_addons_0_LOCAL18___DDC__MethodGUI_GUIStatus_Enum_enumlist = (23432+9), // add 4 enumerators
		__DDC_addons_0_LOCAL20___DDC__MethodGUI_Method_AccessMode_Enum_enumlist = (23441+4), // add 2 enumerators
		__DDC_addons_0_LOCAL21___DDC__MethodGUI_ButtonBarAbort_Enum_enumlist = (23445+2), // add 4 enumerators
		__DDC_addons_0_LOCAL22___DDC__METHODGUI_VisibleDialogElements_enumlist = (23447+4), // add 5 enumerators
		__DDC_addons_0_LOCAL26___DDC__MethodGUI_Icon_Enum_enumlist = (23451+5), // add 5 enumerators
		__DDC_addons_0_LOCAL28___DDC__MethodGUI_DialogButton1_Enum_enumlist = (23456+5), // add 4 enumerators
		__DDC_addons_0_LOCAL37___DDC__IdentCheckResult_enumlist = (23461+4), // add 8 enumerators
		__DDC_addons_0_LOCAL38___DDC__GetODResult_enumlist = (23465+8), // add 5 enumerators
		__DDC_addons_0_LOCAL0__DDC_IsInstantiate_enumlist = (23473+5), // add 2 enumerators
		/// <summary>
		/// One past the last row: 23478+2 = 23480 rows in total. It is not a list. A constructor
		/// call with this FirstItem and a nonzero Size would read beyond the table. The table needs
		/// 23480*3 = 70440 uints.
		/// </summary>
		lastplusone = (23478+2)
	};
	/// <summary>
	/// Flat table of every enumerator of every list. Each enumerator takes three consecutive uints:
	/// label, help, then coded value. The enumerator with global number n therefore occupies slots
	/// n*3, n*3+1 and n*3+2. The array must hold at least lastplusone*3 = 23480*3 = 70440 uints.
	/// Otherwise the last lists index past its end and throw IndexOutOfRangeException. The field is
	/// static and readonly, so all instances share it. It must be assigned before any lookup runs,
	/// because a null array makes every GetItem_ call throw NullReferenceException.
	/// </summary>
	internal static readonly uint[] allEnumerators_const;
	/// <summary>
	/// Global row of this instance's item 0. Every item number handled by this class is relative to
	/// it.
	/// </summary>
	internal readonly eEnumeratorsFirstIdx FirstItem;
	/// <summary>
	/// FirstItem chooses the list's slice of the shared table, and Size is the number of entries in
	/// that slice. Size should equal the gap to the next start in eEnumeratorsFirstIdx. A larger
	/// Size lets lookups run into the next list's rows. A smaller Size hides the tail of the list.
	/// </summary>
	internal CAttrValueEnumList(eEnumeratorsFirstIdx FirstItem,ushort Size) : base()
	{
		this.FirstItem = FirstItem;
		// One flag slot per entry, indexed by item number relative to FirstItem. The array starts
		// all clear. While is_defined is unset on every slot, GetItem_ItemNo returns -1 for every
		// value. Size 0 gives an empty array and an empty list.
		myFlags = new tListItemFlags[Size];
	}
	/// <summary>
	/// Finds the item number, relative to this list, of the first entry whose coded value equals
	/// value and whose is_defined flag is set. If two entries share a coded value, the lower item
	/// number wins. An entry that is not defined is skipped even when its value matches. The method
	/// returns -1 when nothing matches, including when the list has zero items. Callers must check
	/// for -1 before passing the result to GetItem_Label, GetItem_Help or GetItem_Value, because
	/// those take a ushort.
	/// </summary>
	public int GetItem_ItemNo(ulong value)
	{
		// Stays -1 when no defined entry matches.
		int returnValue = -1;
		ushort size = GetItemCount();
		// The scan covers only this list's slice, from FirstItem up to FirstItem+size-1. It runs
		// linearly, so the cost grows with the list length; the unit lists have 716 entries. If
		// size is larger than the myFlags array, indexing myFlags throws.
		for(int i=(int)FirstItem;i<size+(int)FirstItem;i++)
		{
		   // The row number i is global, so the value slot is i*3+2. The flag index is local,
		   // i-FirstItem, because myFlags only covers this list. Example: FirstItem 2, i 5 reads
		   // allEnumerators_const[17] and myFlags[3]. The stored uint widens to ulong for the
		   // comparison. A value above uint.MaxValue can therefore never match.
		   if(allEnumerators_const[(i)*tEnumerator_const_num_elems+tEnumerator_const_offset_value]==value && (myFlags[i-(int)FirstItem] & tListItemFlags.is_defined) != 0)
		     { return returnValue = i-(int)FirstItem; }	
		}
		return returnValue;
	}
	/// <summary>
	/// Returns the label reference of item ItemNo of this list as an int. The caller must keep
	/// ItemNo below the list size.
	/// </summary>
	public int GetItem_Label(ushort ItemNo)
	{
	    // ItemNo is relative to this list and is not checked against the list size. An ItemNo at
	    // or beyond the size reads the label of an entry in the next list, or throws past the end
	    // of the table. Example: FirstItem 2, ItemNo 1 reads slot (2+1)*3+0 = 9. The stored uint
	    // is cast to int. Values above int.MaxValue would wrap to negative numbers under the
	    // default unchecked context.
	    return (int)allEnumerators_const[(int)((int)FirstItem+ItemNo)*tEnumerator_const_num_elems+tEnumerator_const_offset_label];
	}
	/// <summary>
	/// Returns the help reference of item ItemNo of this list. The same rules apply as for the
	/// label: the number is relative, unchecked and cast from uint.
	/// </summary>
	public int GetItem_Help(ushort ItemNo)
	{
   	    // Slot (FirstItem+ItemNo)*3+1. Example: FirstItem 8, ItemNo 0 reads slot 25.
   	    return (int)allEnumerators_const[(int)((int)FirstItem+ItemNo)*tEnumerator_const_num_elems+tEnumerator_const_offset_help];
	}
	/// <summary>
	/// Returns the coded value of item ItemNo, widened from uint to ulong. This is the same value
	/// that GetItem_ItemNo compares against. This method does not look at is_defined, so it also
	/// returns values of entries that the lookup would skip.
	/// </summary>
	public ulong GetItem_Value(ushort ItemNo)
	{
	    // Slot (FirstItem+ItemNo)*3+2. Example: FirstItem 0, ItemNo 1 reads slot 5.
	    return allEnumerators_const[(int)((int)FirstItem+ItemNo)*tEnumerator_const_num_elems+tEnumerator_const_offset_value];
	}
	/// <summary>
	/// Adds nothing to the base behaviour. FirstItem and the static table are not touched here.
	/// </summary>
	protected override void RefClone ()
	{
		base.RefClone ();
	}

}
}
