using System;
using System.Collections.Generic;

using DeviceDriver.DataItems;
using DeviceDriver.__Defs;
using DeviceDriver.Elements;
using DeviceDriver.Types;

namespace DeviceDriver.Types
{
	//
	// Index of Menu Item List
	//
    internal enum eMenuItemListIdx
    {
          /* 0 */ attrIdx___resource_block_2_0_GEN_MENU_cil_menu_items_attr = 0
        , /* 141 */ attrIdx_sensor_transducer_1_0_GEN_MENU_cil_menu_items_attr = 141
        , /* 229 */ attrIdx_sensor_transducer_2_0_GEN_MENU_cil_menu_items_attr = 229
        , /* 317 */ attrIdx_display_transducer_0_GEN_MENU_cil_menu_items_attr = 317
        , /* 372 */ attrIdx_adv_diag_transducer_0_GEN_MENU_cil_menu_items_attr = 372
        , /* 463 */ attrIdx___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 463
        , /* 520 */ attrIdx___analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 520
        , /* 525 */ attrIdx___analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 525
        , /* 529 */ attrIdx___analog_input_block_0_GEN_MENU_cil_menu_items_attr = 529
        , /* 636 */ attrIdx___analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 636
        , /* 693 */ attrIdx___analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 693
        , /* 698 */ attrIdx___analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 698
        , /* 702 */ attrIdx___analog_input_block_1_GEN_MENU_cil_menu_items_attr = 702
        , /* 809 */ attrIdx___analog_input_block_2_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 809
        , /* 866 */ attrIdx___analog_input_block_2_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 866
        , /* 871 */ attrIdx___analog_input_block_2_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 871
        , /* 875 */ attrIdx___analog_input_block_2_GEN_MENU_cil_menu_items_attr = 875
        , /* 982 */ attrIdx___analog_input_block_3_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 982
        , /* 1039 */ attrIdx___analog_input_block_3_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1039
        , /* 1044 */ attrIdx___analog_input_block_3_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1044
        , /* 1048 */ attrIdx___analog_input_block_3_GEN_MENU_cil_menu_items_attr = 1048
        , /* 1155 */ attrIdx___analog_input_block_4_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 1155
        , /* 1212 */ attrIdx___analog_input_block_4_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1212
        , /* 1217 */ attrIdx___analog_input_block_4_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1217
        , /* 1221 */ attrIdx___analog_input_block_4_GEN_MENU_cil_menu_items_attr = 1221
        , /* 1328 */ attrIdx___analog_input_block_5_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 1328
        , /* 1385 */ attrIdx___analog_input_block_5_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1385
        , /* 1390 */ attrIdx___analog_input_block_5_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1390
        , /* 1394 */ attrIdx___analog_input_block_5_GEN_MENU_cil_menu_items_attr = 1394
        , /* 1501 */ attrIdx___input_selector_0_GEN_MENU_cil_menu_items_attr = 1501
        , /* 1565 */ attrIdx___proportional_integral_derivative_block_0_GEN_MENU_cil_menu_items_attr = 1565
        , /* 1709 */ attrIdx_DTMObjects_0_MENU1_HEADER_DUMMY_cil_menu_items_attr = 1709
        , /* 1717 */ attrIdx_DTMObjects_0_MENU2_DTM_OBSERVE_MENU_cil_menu_items_attr = 1717
        , /* 1727 */ attrIdx_DTMObjects_0_MENU3_DTM_Simulation_FunctionBlocks_MENU_cil_menu_items_attr = 1727
        , /* 1733 */ attrIdx_DTMObjects_0_MENU4_DTM_BlockMode_MENU_cil_menu_items_attr = 1733
        , /* 1755 */ attrIdx_DTMObjects_0_MENU5_IO_Block_Menu_cil_menu_items_attr = 1755
        , /* 1761 */ attrIdx_DTMObjects_0_MENU6_DTM_Diagnosis_MENU_cil_menu_items_attr = 1761
        , /* 1762 */ attrIdx_DTMObjects_0_MENU7___SDK__BlockModeMenu_cil_menu_items_attr = 1762
        , /* 1764 */ attrIdx_DTMObjects_0_MENU8_group_ResTrans_Menu_cil_menu_items_attr = 1764
        , /* 1769 */ attrIdx_DTMObjects_0_MENU9_group_IO_Functioms_Menu_cil_menu_items_attr = 1769
        , /* 1775 */ attrIdx_DTMObjects_0_MENU10_MAIN_MENU_cil_menu_items_attr = 1775
        , /* 1778 */ attrIdx_DTMObjects_0_MENU11_EXPERT_MEASURED_VALUES_MENU_cil_menu_items_attr = 1778
        , /* 1788 */ attrIdx_DTMObjects_0_MENU12_EXPERT_SENSOR_SENSOR_1_MENU_cil_menu_items_attr = 1788
        , /* 1800 */ attrIdx_DTMObjects_0_MENU13_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_cil_menu_items_attr = 1800
        , /* 1809 */ attrIdx_DTMObjects_0_MENU14_DIAGNOSTICS_SYSTEM_SIMULATION_MENU_cil_menu_items_attr = 1809
        , /* 1811 */ attrIdx_DTMObjects_0_MENU15_SETUP_MENU_cil_menu_items_attr = 1811
        , /* 1820 */ attrIdx_DTMObjects_0_MENU16_EXPERT_SYSTEM_DISPLAY_MENU_cil_menu_items_attr = 1820
        , /* 1839 */ attrIdx_DTMObjects_0_MENU17_EXPERT_SENSOR_SENSOR_2_MENU_cil_menu_items_attr = 1839
        , /* 1851 */ attrIdx_DTMObjects_0_MENU18_EXPERT_SYSTEM_MENU_cil_menu_items_attr = 1851
        , /* 1855 */ attrIdx_DTMObjects_0_MENU19_EXPERT_MIN__MAX__VALUES_MENU_cil_menu_items_attr = 1855
        , /* 1865 */ attrIdx_DTMObjects_0_MENU20_DISPLAY___OPERATION_MENU_cil_menu_items_attr = 1865
        , /* 1884 */ attrIdx_DTMObjects_0_MENU21_EXPERT_MENU_cil_menu_items_attr = 1884
        , /* 1892 */ attrIdx_DTMObjects_0_MENU22_DEVICE_TEST_RESET_MENU_cil_menu_items_attr = 1892
        , /* 1893 */ attrIdx_DTMObjects_0_MENU23_EXPERT_SENSOR_MENU_cil_menu_items_attr = 1893
        , /* 1895 */ attrIdx_DTMObjects_0_MENU24_DIAGNOSTICS_MENU_cil_menu_items_attr = 1895
        , /* 1912 */ attrIdx_DTMObjects_0_MENU25_SETUP_ADVANCED_SETUP_MENU_cil_menu_items_attr = 1912
        , /* 1922 */ attrIdx_DTMObjects_0_MENU26_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr = 1922
        , /* 1943 */ attrIdx_DTMObjects_0_MENU27_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr = 1943
        , /* 1964 */ attrIdx_DTMObjects_0_MENU28_EXPERT_FIELD_DIAGNOSTIC_MENU_cil_menu_items_attr = 1964
        , /* 1966 */ attrIdx_DTMObjects_0_MENU29_EXPERT_PV_STATUS_CONFIG_MENU_cil_menu_items_attr = 1966
        , /* 1970 */ attrIdx_DTMObjects_0_MENU30_FIELDDEVICEDIAGNOSTIC_CONFIGURATION_MENU_cil_menu_items_attr = 1970
        , /* 1985 */ attrIdx_DTMObjects_0_MENU31_FIELDDEVICEDIAGNOSTIC_ACTUALALARMCONDITION_MENU_cil_menu_items_attr = 1985
        , /* 2007 */ attrIdx_DTMObjects_0_MENU32_DISPLAY___OPERATION_MENU_OFFLINE_cil_menu_items_attr = 2007
        , /* 2026 */ attrIdx_DTMObjects_0_MENU33_MAIN_MENU_OFFLINE_cil_menu_items_attr = 2026
        , /* 2029 */ attrIdx_DTMObjects_0_MENU34_SETUP_MENU_OFFLINE_cil_menu_items_attr = 2029
        , /* 2038 */ attrIdx_DTMObjects_0_MENU35_EXPERT_MENU_OFFLINE_cil_menu_items_attr = 2038
        , /* 2045 */ attrIdx_DTMObjects_0_MENU36_EXPERT_MEASURED_VALUES_MENU_OFFLINE_cil_menu_items_attr = 2045
        , /* 2055 */ attrIdx_DTMObjects_0_MENU37_EXPERT_SENSOR_SENSOR_1_MENU_OFFLINE_cil_menu_items_attr = 2055
        , /* 2067 */ attrIdx_DTMObjects_0_MENU38_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_OFFLINE_cil_menu_items_attr = 2067
        , /* 2076 */ attrIdx_DTMObjects_0_MENU39_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_cil_menu_items_attr = 2076
        , /* 2095 */ attrIdx_DTMObjects_0_MENU40_EXPERT_SENSOR_SENSOR_2_MENU_OFFLINE_cil_menu_items_attr = 2095
        , /* 2107 */ attrIdx_DTMObjects_0_MENU41_EXPERT_SYSTEM_MENU_OFFLINE_cil_menu_items_attr = 2107
        , /* 2111 */ attrIdx_DTMObjects_0_MENU42_EXPERT_MIN__MAX__VALUES_MENU_OFFLINE_cil_menu_items_attr = 2111
        , /* 2121 */ attrIdx_DTMObjects_0_MENU43_EXPERT_SENSOR_MENU_OFFLINE_cil_menu_items_attr = 2121
        , /* 2123 */ attrIdx_DTMObjects_0_MENU44_DIAGNOSTICS_MENU_OFFLINE_cil_menu_items_attr = 2123
        , /* 2138 */ attrIdx_DTMObjects_0_MENU45_SETUP_ADVANCED_SETUP_MENU_OFFLINE_cil_menu_items_attr = 2138
        , /* 2148 */ attrIdx_DTMObjects_0_MENU46_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr = 2148
        , /* 2169 */ attrIdx_DTMObjects_0_MENU47_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr = 2169
        , /* 2190 */ attrIdx_DTMObjects_0_MENU48_EXPERT_FIELD_DIAGNOSTIC_MENU_OFFLINE_cil_menu_items_attr = 2190
        , /* 2192 */ attrIdx_DTMObjects_0_MENU49_EXPERT_PV_STATUS_CONFIG_MENU_OFFLINE_cil_menu_items_attr = 2192
        , /* 2196 */ attrIdx_DTMObjects_0_MENU50_FIELDDEVICEDIAGNOSTIC_CONFIGURATION_MENU_OFFLINE_cil_menu_items_attr = 2196
        , /* 2211 */ attrIdx_DTMObjects_0_MENU51_FIELDDEVICEDIAGNOSTIC_ACTUALALARMCONDITION_MENU_OFFLINE_cil_menu_items_attr = 2211
        , /* 2233 */ attrIdx_DTMObjects_0_MENU52_TMT85_METHODS_cil_menu_items_attr = 2233
        , /* 2238 */ attrIdx_DTMObjects_0_MENU53_TMT85_METHODS_RESOURCE_cil_menu_items_attr = 2238
        , /* 2241 */ attrIdx_DTMObjects_0_MENU54_TMT85_METHODS_SENS_1_TRANS_cil_menu_items_attr = 2241
        , /* 2251 */ attrIdx_DTMObjects_0_MENU55_TMT85_METHODS_SENS_2_TRANS_cil_menu_items_attr = 2251
        , /* 2261 */ attrIdx_DTMObjects_0_MENU56_TMT85_METHODS_DISP_TRANS_cil_menu_items_attr = 2261
        , /* 2264 */ attrIdx_DTMObjects_0_MENU57_TMT85_METHODS_ADV_DIAG_TRANS_cil_menu_items_attr = 2264
        , /* 2267 */ attrIdx_DTMObjects_0_GEN_MENU_cil_menu_items_attr = 2267
        , /* 2268 */ attrIdx___DDC_addons_0_MENU1_DDC_Menu_Top_cil_menu_items_attr = 2268
        , /* 2274 */ attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_menu_items_attr = 2274
        , /* 2737 */ attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr = 2737
        , /* 3269 */ attrIdx___DDC_addons_0_MENU4___DDC__METHODGUI_MENU_cil_menu_items_attr = 3269
        , /* 3289 */ attrIdx___DDC_addons_0_GEN_MENU_cil_menu_items_attr = 3289

        , MenuItemListMaxIdx = 3328
    }
}
