/*
 * Names the starting offsets of per-menu runs inside one flat list of menu-item attributes,
 * numbered 0 to 3209. Every member is given an explicit value, and the values rise strictly from
 * top to bottom, so each member opens a run that ends where the next member begins. The gap
 * between neighbours is therefore the length of a run. MenuItemListMaxIdx closes the last run and
 * bounds the whole list.
 */
namespace DeviceDriver.Types
{
    /// <summary>
    /// The underlying type is the default int, and internal keeps these offsets visible only inside
    /// this assembly. Because the values are written out rather than left to auto-increment, moving
    /// a line changes no number. Inserting or resizing a run means editing this member and every
    /// later one by hand, or the neighbouring gaps will no longer match the data.
    /// </summary>
    internal enum eMenuItemListIdx
    {
        /// <summary>
        /// The list starts at 0 here. With the next member at 97, this run covers offsets 0 to 96,
        /// which is 97 entries.
        /// </summary>
        attrIdx___resource_block_2_0_GEN_MENU_cil_menu_items_attr = 0,
        attrIdx_sensor_transducer_1_0_GEN_MENU_cil_menu_items_attr = 97,
        attrIdx_sensor_transducer_2_0_GEN_MENU_cil_menu_items_attr = 183,
        attrIdx_display_transducer_0_GEN_MENU_cil_menu_items_attr = 269,
        attrIdx_adv_diag_transducer_0_GEN_MENU_cil_menu_items_attr = 346,
        /// <summary>
        /// Each of the six analog_input_block groups (0 to 5) has the same gap pattern. MENU1 spans
        /// 57 (470 − 413), MENU2 spans 5, MENU3 spans 4, and GEN_MENU spans 107 (586 − 479). Each
        /// group therefore takes 173 offsets, which is why block 1 starts at 413 + 173 = 586.
        /// </summary>
        attrIdx___analog_input_block_0_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 413,
        attrIdx___analog_input_block_0_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 470,
        attrIdx___analog_input_block_0_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 475,
        attrIdx___analog_input_block_0_GEN_MENU_cil_menu_items_attr = 479,
        attrIdx___analog_input_block_1_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 586,
        attrIdx___analog_input_block_1_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 643,
        attrIdx___analog_input_block_1_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 648,
        attrIdx___analog_input_block_1_GEN_MENU_cil_menu_items_attr = 652,
        attrIdx___analog_input_block_2_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 759,
        attrIdx___analog_input_block_2_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 816,
        attrIdx___analog_input_block_2_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 821,
        attrIdx___analog_input_block_2_GEN_MENU_cil_menu_items_attr = 825,
        attrIdx___analog_input_block_3_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 932,
        attrIdx___analog_input_block_3_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 989,
        attrIdx___analog_input_block_3_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 994,
        attrIdx___analog_input_block_3_GEN_MENU_cil_menu_items_attr = 998,
        attrIdx___analog_input_block_4_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 1105,
        attrIdx___analog_input_block_4_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1162,
        attrIdx___analog_input_block_4_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1167,
        attrIdx___analog_input_block_4_GEN_MENU_cil_menu_items_attr = 1171,
        attrIdx___analog_input_block_5_MENU1_PrineDex_AI_BLOCK_MENU_cil_menu_items_attr = 1278,
        attrIdx___analog_input_block_5_MENU2_PrineDex_AI_SIMULATION_MENU_cil_menu_items_attr = 1335,
        attrIdx___analog_input_block_5_MENU3_PrineDex_AI_OBSERVE_MENU_cil_menu_items_attr = 1340,
        attrIdx___analog_input_block_5_GEN_MENU_cil_menu_items_attr = 1344,
        /// <summary>
        /// The input_selector run spans 1514 − 1451 = 63 entries. The
        /// proportional_integral_derivative_block run that follows spans 1657 − 1514 = 143.
        /// </summary>
        attrIdx___input_selector_0_GEN_MENU_cil_menu_items_attr = 1451,
        attrIdx___proportional_integral_derivative_block_0_GEN_MENU_cil_menu_items_attr = 1514,
        /// <summary>
        /// The DTMObjects menus run from here up to 2177, numbered MENU1 to MENU49 and then
        /// GEN_MENU. Their lengths vary widely. For example, MENU5 spans 1704 − 1682 = 22 entries,
        /// while MENU7 spans only 1711 − 1710 = 1.
        /// </summary>
        attrIdx_DTMObjects_0_MENU1_HEADER_DUMMY_cil_menu_items_attr = 1657,
        attrIdx_DTMObjects_0_MENU2_DTM_OBSERVE_MENU_cil_menu_items_attr = 1663,
        attrIdx_DTMObjects_0_MENU3_DTM_Simulation_FunctionBlocks_MENU_cil_menu_items_attr = 1673,
        attrIdx_DTMObjects_0_MENU4_DTM_LOCK_MENU_cil_menu_items_attr = 1679,
        attrIdx_DTMObjects_0_MENU5_DTM_BlockMode_MENU_cil_menu_items_attr = 1682,
        attrIdx_DTMObjects_0_MENU6_IO_Block_Menu_cil_menu_items_attr = 1704,
        attrIdx_DTMObjects_0_MENU7_DTM_Diagnosis_MENU_cil_menu_items_attr = 1710,
        attrIdx_DTMObjects_0_MENU8___SDK__BlockModeMenu_cil_menu_items_attr = 1711,
        attrIdx_DTMObjects_0_MENU9_group_ResTrans_Menu_cil_menu_items_attr = 1713,
        attrIdx_DTMObjects_0_MENU10_group_IO_Functioms_Menu_cil_menu_items_attr = 1718,
        attrIdx_DTMObjects_0_MENU11_MAIN_MENU_cil_menu_items_attr = 1724,
        attrIdx_DTMObjects_0_MENU12_EXPERT_MEASURED_VALUES_MENU_cil_menu_items_attr = 1728,
        attrIdx_DTMObjects_0_MENU13_EXPERT_SENSOR_SENSOR_1_MENU_cil_menu_items_attr = 1738,
        attrIdx_DTMObjects_0_MENU14_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_cil_menu_items_attr = 1750,
        attrIdx_DTMObjects_0_MENU15_SETUP_MENU_cil_menu_items_attr = 1759,
        attrIdx_DTMObjects_0_MENU16_EXPERT_SYSTEM_DISPLAY_MENU_cil_menu_items_attr = 1768,
        attrIdx_DTMObjects_0_MENU17_EXPERT_SENSOR_SENSOR_2_MENU_cil_menu_items_attr = 1811,
        attrIdx_DTMObjects_0_MENU18_EXPERT_SYSTEM_MENU_cil_menu_items_attr = 1823,
        attrIdx_DTMObjects_0_MENU19_EXPERT_MIN__MAX__VALUES_MENU_cil_menu_items_attr = 1827,
        /// <summary>
        /// This run spans 1859 − 1837 = 22 entries. The same length recurs in MENU28 (1957 − 1935).
        /// MENU16 and MENU35 also share a length of 43 (1811 − 1768 and 2049 − 2006). Editing one
        /// of a matching pair alters only that one gap.
        /// </summary>
        attrIdx_DTMObjects_0_MENU20_DISPLAY___OPERATION_MENU_cil_menu_items_attr = 1837,
        attrIdx_DTMObjects_0_MENU21_EXPERT_MENU_cil_menu_items_attr = 1859,
        attrIdx_DTMObjects_0_MENU22_DEVICE_TEST_RESET_MENU_cil_menu_items_attr = 1865,
        attrIdx_DTMObjects_0_MENU23_EXPERT_SENSOR_MENU_cil_menu_items_attr = 1866,
        attrIdx_DTMObjects_0_MENU24_DIAGNOSTICS_MENU_cil_menu_items_attr = 1868,
        attrIdx_DTMObjects_0_MENU25_SETUP_ADVANCED_SETUP_MENU_cil_menu_items_attr = 1884,
        attrIdx_DTMObjects_0_MENU26_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr = 1893,
        attrIdx_DTMObjects_0_MENU27_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_cil_menu_items_attr = 1914,
        attrIdx_DTMObjects_0_MENU28_DISPLAY___OPERATION_MENU_OFFLINE_cil_menu_items_attr = 1935,
        attrIdx_DTMObjects_0_MENU29_MAIN_MENU_OFFLINE_cil_menu_items_attr = 1957,
        attrIdx_DTMObjects_0_MENU30_SETUP_MENU_OFFLINE_cil_menu_items_attr = 1961,
        attrIdx_DTMObjects_0_MENU31_EXPERT_MENU_OFFLINE_cil_menu_items_attr = 1970,
        attrIdx_DTMObjects_0_MENU32_EXPERT_MEASURED_VALUES_MENU_OFFLINE_cil_menu_items_attr = 1975,
        attrIdx_DTMObjects_0_MENU33_EXPERT_SENSOR_SENSOR_1_MENU_OFFLINE_cil_menu_items_attr = 1985,
        attrIdx_DTMObjects_0_MENU34_DIAGNOSTICS_SYSTEM_INFORMATION_MENU_OFFLINE_cil_menu_items_attr = 1997,
        attrIdx_DTMObjects_0_MENU35_EXPERT_SYSTEM_DISPLAY_MENU_OFFLINE_cil_menu_items_attr = 2006,
        attrIdx_DTMObjects_0_MENU36_EXPERT_SENSOR_SENSOR_2_MENU_OFFLINE_cil_menu_items_attr = 2049,
        attrIdx_DTMObjects_0_MENU37_EXPERT_SYSTEM_MENU_OFFLINE_cil_menu_items_attr = 2061,
        attrIdx_DTMObjects_0_MENU38_EXPERT_MIN__MAX__VALUES_MENU_OFFLINE_cil_menu_items_attr = 2065,
        attrIdx_DTMObjects_0_MENU39_EXPERT_SENSOR_MENU_OFFLINE_cil_menu_items_attr = 2075,
        attrIdx_DTMObjects_0_MENU40_DIAGNOSTICS_MENU_OFFLINE_cil_menu_items_attr = 2077,
        attrIdx_DTMObjects_0_MENU41_SETUP_ADVANCED_SETUP_MENU_OFFLINE_cil_menu_items_attr = 2092,
        attrIdx_DTMObjects_0_MENU42_EXPERT_SENSOR_SENSOR_2_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr = 2101,
        attrIdx_DTMObjects_0_MENU43_EXPERT_SENSOR_SENSOR_1_SPECIAL_LINEARIZATION_MENU_OFFLINE_cil_menu_items_attr = 2122,
        attrIdx_DTMObjects_0_MENU44_TMT162_METHODS_cil_menu_items_attr = 2143,
        attrIdx_DTMObjects_0_MENU45_TMT162_METHODS_RESOURCE_cil_menu_items_attr = 2148,
        attrIdx_DTMObjects_0_MENU46_TMT162_METHODS_SENS_1_TRANS_cil_menu_items_attr = 2151,
        attrIdx_DTMObjects_0_MENU47_TMT162_METHODS_SENS_2_TRANS_cil_menu_items_attr = 2161,
        attrIdx_DTMObjects_0_MENU48_TMT162_METHODS_DISP_TRANS_cil_menu_items_attr = 2171,
        attrIdx_DTMObjects_0_MENU49_TMT162_METHODS_ADV_DIAG_TRANS_cil_menu_items_attr = 2174,
        /// <summary>
        /// The gap to the next member, 2178 − 2177, is 1, so this run holds a single entry.
        /// </summary>
        attrIdx_DTMObjects_0_GEN_MENU_cil_menu_items_attr = 2177,
        /// <summary>
        /// The __DDC_addons runs end the list. MENU1 spans 6 entries (2184 − 2178). MENU2 spans 467
        /// (2651 − 2184) and MENU3 spans 499 (3150 − 2651), which together make up more than 29
        /// percent of the 3209 offsets.
        /// </summary>
        attrIdx___DDC_addons_0_MENU1_DDC_Menu_Top_cil_menu_items_attr = 2178,
        attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_menu_items_attr = 2184,
        attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr = 2651,
        /// <summary>
        /// MENU4 spans 3170 − 3150 = 20 entries. GEN_MENU, the last run, spans 3209 − 3170 = 39
        /// entries.
        /// </summary>
        attrIdx___DDC_addons_0_MENU4___DDC__METHODGUI_MENU_cil_menu_items_attr = 3150,
        attrIdx___DDC_addons_0_GEN_MENU_cil_menu_items_attr = 3170,
        /// <summary>
        /// Taken as an exclusive end, 3209 is one past the last offset, 3208. It is also the total
        /// entry count, because the first run starts at 0. Growing any run means raising this value
        /// by the same amount.
        /// </summary>
        MenuItemListMaxIdx = 3209,
    }
}
