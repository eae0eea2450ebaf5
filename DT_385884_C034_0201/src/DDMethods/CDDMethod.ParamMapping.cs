/*
 * Translates a pair of numeric item and member identifiers into an eParamIdx entry, plus an out
 * element index, for CDDMethod. Member IDs 0x80000000 to 0x80000005 act as six fixed selectors.
 * Each selects a table keyed by item ID, whose entries name one mode, scale, range or status field
 * of a specific block instance. Any other member ID below int.MaxValue is treated as an array
 * element index, and the parameter comes from an attribute lookup on the item. Item IDs missing
 * from a selector's table yield noParamIdx without any error. Member IDs that fit neither scheme
 * are reported through CDeviceDriver.Fail.
 */
using System;

using DeviceDriver.Trace;
using DeviceDriver;
using DeviceDriver.DrvEvent;
using DeviceDriver.XMLTools;
using DeviceDriver.Types;
using DeviceDriver.DDTree;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceDatabase;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Returns the parameter index for the ItemID/MemberID pair and sets Index to -1 unless
        /// MemberID is used as an element position. Callers must test the result for noParamIdx,
        /// because a failed match is signalled by that value, not by an exception. Example: ItemID
        /// 214 with MemberID 0x80000003 gives the analog_input_block_0 OUT_SCALE2_EU_0 entry with
        /// Index -1, and ItemID 214 with MemberID 2 gives an attribute-derived entry with Index 2.
        /// </summary>
        private static DeviceDriver.Types.eParamIdx mapItemXMember2Param(uint ItemID, uint MemberID, out int Index)
        {
            // Starting value kept whenever no inner case matches, so an unknown item under a known
            // selector falls straight through to the return with this value.
            Types.eParamIdx ret_value = Types.eParamIdx.noParamIdx;
            // -1 marks a result that is a whole parameter or fixed field rather than an element;
            // only the default branch below overwrites it.
            Index = -1;

            // Rebases MemberID so the six selector values 0x80000000 to 0x80000005 become 0 to 5.
            // Under C#'s default unchecked arithmetic, 0x80000003 casts to int.MinValue + 3, and
            // subtracting int.MinValue leaves 3. An ordinary member such as 4 becomes 4 + 2^31,
            // which wraps to a negative number and therefore lands in default. The rebase relies
            // on that wrapping; in a checked context the cast or subtraction throws an
            // OverflowException instead.
            switch ((int)MemberID - int.MinValue)
            {
                // Selector 0x80000000: each of the thirteen listed item IDs stands for one block
                // instance and maps to that block's PARAM5 MODE_BLK2_ACTUAL field.
                case 0:
                    // Item IDs are matched exactly against this table only; an item that is valid
                    // under another selector but not listed here still leaves noParamIdx.
                    switch (ItemID)
                    {
                        // Transducer items sit at uneven gaps (169, 177, 186, 195, 205), while the
                        // six analog input blocks step by 21, from 209 for block 0 to 314 for
                        // block 5.
                        case 169:
                            ret_value = Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 177:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 186:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 195:
                            ret_value = Types.eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 205:
                            ret_value = Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 209:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 230:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 251:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 272:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 293:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 314:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        // input_selector_0 at 335 and proportional_integral_derivative_block_0 at
                        // 352 come after the analog input blocks; each block instance has exactly
                        // one mode item in this table.
                        case 335:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case 352:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        default:
                            break;
                    }
                    // Leaves the outer switch; whatever ret_value holds, possibly still
                    // noParamIdx, is returned with Index unchanged at -1.
                    break;
                // Selector 0x80000001 uses the same thirteen items as selector 0 but returns the
                // PARAM5 MODE_BLK1_TARGET field. The same item therefore yields different
                // parameters depending only on the selector: item 209 gives analog_input_block_0
                // MODE_BLK2_ACTUAL under 0x80000000 and MODE_BLK1_TARGET under 0x80000001.
                case 1:
                    switch (ItemID)
                    {
                        case 169:
                            ret_value = Types.eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 177:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 186:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 195:
                            ret_value = Types.eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 205:
                            ret_value = Types.eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 209:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 230:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 251:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 272:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 293:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 314:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 335:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case 352:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        default:
                            break;
                    }
                    break;
                // Selector 0x80000002 switches to a separate set of nineteen items, each a scale
                // or range parameter, and returns its UNITS_INDEX field. The mode items from
                // selectors 0 and 1 are absent here, so item 169 under this selector yields
                // noParamIdx.
                case 2:
                    switch (ItemID)
                    {
                        // Sensor transducer range items come as 183 and 192 for instances 1 and 2.
                        // Analog input scale items come in XD_SCALE/OUT_SCALE pairs, such as 213
                        // and 214 for block 0, and step by 21 per block up to 318 and 319.
                        case 183:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX;
                            break;
                        case 192:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_RANGE3_UNITS_INDEX;
                            break;
                        case 213:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 214:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 234:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 235:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 255:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 256:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 276:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 277:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 297:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 298:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 318:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 319:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 337:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX;
                            break;
                        // Case labels are not in numeric order here (371 precedes 356); switch
                        // matching does not depend on label order, so an entry may be placed
                        // anywhere as long as its label is unique within this inner switch.
                        case 371:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX;
                            break;
                        case 356:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX;
                            break;
                        case 357:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 367:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX;
                            break;
                        default:
                            break;
                    }
                    break;
                // Selector 0x80000003 reuses the same nineteen scale and range items as selector 2
                // and returns each one's EU_0 field; item 337, for example, resolves to
                // input_selector_0 PARAM8 OUT_RANGE2_EU_0.
                case 3:
                    switch (ItemID)
                    {
                        case 183:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_RANGE2_EU_0;
                            break;
                        case 192:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_RANGE2_EU_0;
                            break;
                        case 213:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 214:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 234:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 235:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 255:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 256:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 276:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 277:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 297:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 298:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 318:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 319:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 337:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE2_EU_0;
                            break;
                        case 371:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0;
                            break;
                        case 356:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0;
                            break;
                        case 357:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 367:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0;
                            break;
                        default:
                            break;
                    }
                    break;
                // Selector 0x80000004 again reuses that item set and returns the EU_100 field.
                // Selectors 2, 3 and 4 together reach three fields of each scale or range, so an
                // item is reachable through all three selectors only if it has a label in each of
                // the three tables.
                case 4:
                    switch (ItemID)
                    {
                        case 183:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM21_SENSOR_RANGE1_EU_100;
                            break;
                        case 192:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM21_SENSOR_RANGE1_EU_100;
                            break;
                        case 213:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 214:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 234:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 235:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 255:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 256:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 276:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 277:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 297:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 298:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 318:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 319:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 337:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE1_EU_100;
                            break;
                        case 371:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100;
                            break;
                        case 356:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100;
                            break;
                        case 357:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 367:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100;
                            break;
                        default:
                            break;
                    }
                    break;
                // Selector 0x80000005 has its own, larger item set and returns each item's STATUS
                // field. It covers value, output, display, alarm-output, input and tracking
                // parameters across the transducer, analog input, input selector and
                // proportional_integral_derivative blocks. None of the scale items from selectors
                // 2 to 4 appear here, so item 213 under this selector returns noParamIdx.
                case 5:
                    switch (ItemID)
                    {
                        // Items 181, 182 and 184 belong to sensor_transducer_1_0, and 190, 191 and
                        // 193 belong to sensor_transducer_2_0, a shift of 9. The range items 183
                        // and 192 are skipped because they are handled only by selectors 2 to 4.
                        case 181:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM13_PRIMARY_VALUE1_STATUS;
                            break;
                        case 182:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM18_SENSOR_VALUE1_STATUS;
                            break;
                        case 184:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_1_0_PARAM48_RJ_VALUE1_STATUS;
                            break;
                        case 190:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM13_PRIMARY_VALUE1_STATUS;
                            break;
                        case 191:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM18_SENSOR_VALUE1_STATUS;
                            break;
                        case 193:
                            ret_value = Types.eParamIdx.idxParam_sensor_transducer_2_0_PARAM48_RJ_VALUE1_STATUS;
                            break;
                        case 198:
                            ret_value = Types.eParamIdx.idxParam_display_transducer_0_PARAM12_DISP_VALUE_11_STATUS;
                            break;
                        case 199:
                            ret_value = Types.eParamIdx.idxParam_display_transducer_0_PARAM18_DISP_VALUE_21_STATUS;
                            break;
                        case 200:
                            ret_value = Types.eParamIdx.idxParam_display_transducer_0_PARAM24_DISP_VALUE_31_STATUS;
                            break;
                        case 201:
                            ret_value = Types.eParamIdx.idxParam_display_transducer_0_PARAM30_DISP_VALUE_41_STATUS;
                            break;
                        case 202:
                            ret_value = Types.eParamIdx.idxParam_display_transducer_0_PARAM36_DISP_VALUE_51_STATUS;
                            break;
                        case 203:
                            ret_value = Types.eParamIdx.idxParam_display_transducer_0_PARAM42_DISP_VALUE_61_STATUS;
                            break;
                        // Analog input status items repeat with the same block stride of 21 as the
                        // other tables: the PV item is 210, 231, 252, 273, 294 and 315 for blocks
                        // 0 to 5.
                        case 210:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM7_PV1_STATUS;
                            break;
                        case 211:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT1_STATUS;
                            break;
                        case 216:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        // Each analog input block's five alarm-output status items form a
                        // consecutive run that starts 14 above its PV item, e.g. 224 to 228 for
                        // block 0 and 245 to 249 for block 1.
                        case 224:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 225:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 226:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 227:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 228:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 231:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM7_PV1_STATUS;
                            break;
                        case 232:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT1_STATUS;
                            break;
                        case 237:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 245:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 246:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 247:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 248:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 249:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 252:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM7_PV1_STATUS;
                            break;
                        case 253:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT1_STATUS;
                            break;
                        case 258:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 266:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 267:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 268:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 269:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 270:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 273:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM7_PV1_STATUS;
                            break;
                        case 274:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM8_OUT1_STATUS;
                            break;
                        case 279:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 287:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 288:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 289:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 290:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 291:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 294:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM7_PV1_STATUS;
                            break;
                        case 295:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM8_OUT1_STATUS;
                            break;
                        case 300:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 308:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 309:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 310:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 311:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 312:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 315:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM7_PV1_STATUS;
                            break;
                        case 316:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM8_OUT1_STATUS;
                            break;
                        case 321:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 329:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 330:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 331:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 332:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 333:
                            ret_value = Types.eParamIdx.idxParam___analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        // Input selector status items run from 336 to 348 but skip 337, which is
                        // that block's OUT_RANGE item served by the scale selectors.
                        case 336:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM7_OUT1_STATUS;
                            break;
                        case 339:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM11_IN_11_STATUS;
                            break;
                        case 340:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM12_IN_21_STATUS;
                            break;
                        case 341:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM13_IN_31_STATUS;
                            break;
                        case 342:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM14_IN_41_STATUS;
                            break;
                        case 343:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM15_DISABLE_11_STATUS;
                            break;
                        case 344:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM16_DISABLE_21_STATUS;
                            break;
                        case 345:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM17_DISABLE_31_STATUS;
                            break;
                        case 346:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM18_DISABLE_41_STATUS;
                            break;
                        case 347:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM21_SELECTED1_STATUS;
                            break;
                        case 348:
                            ret_value = Types.eParamIdx.idxParam___input_selector_0_PARAM22_OP_SELECT1_STATUS;
                            break;
                        // Status items for the proportional_integral_derivative block run from 353
                        // to 370 but skip 356, 357, 358 and 367; the scale items 356, 357, 367 and
                        // 371 appear only under selectors 2 to 4.
                        case 353:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM7_PV1_STATUS;
                            break;
                        case 354:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM8_SP1_STATUS;
                            break;
                        case 355:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS;
                            break;
                        case 359:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM15_IN1_STATUS;
                            break;
                        case 360:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM18_CAS_IN1_STATUS;
                            break;
                        case 361:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN1_STATUS;
                            break;
                        case 362:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT1_STATUS;
                            break;
                        case 363:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM32_RCAS_IN1_STATUS;
                            break;
                        case 364:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM33_ROUT_IN1_STATUS;
                            break;
                        case 365:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT1_STATUS;
                            break;
                        case 366:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT1_STATUS;
                            break;
                        case 368:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D1_STATUS;
                            break;
                        case 369:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM39_TRK_VAL1_STATUS;
                            break;
                        case 370:
                            ret_value = Types.eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM40_FF_VAL1_STATUS;
                            break;
                        // An item with no STATUS entry ends here with noParamIdx and Index -1; no
                        // failure is reported for it.
                        default:
                            break;
                    }
                    break;
                // Reached for every MemberID outside the six selectors: any value below
                // 0x80000000, which wraps negative in the rebase, and any value from 0x80000006
                // upward.
                default:
                    // Splits the default range. Values 0 through int.MaxValue - 1 are taken as an
                    // element index; int.MaxValue itself, and every value from 0x80000006 upward,
                    // go to the failure branch. The comparison is done in uint, because
                    // int.MaxValue is a positive constant convertible to uint.
                    if (MemberID < int.MaxValue)
                    {
                        // The cast keeps the value unchanged because MemberID is below
                        // int.MaxValue on this path. For example, MemberID 4 gives Index 4, so the
                        // caller receives an element position together with the parameter found
                        // next.
                        Index = (int)MemberID;
                        // Looks up the attribute for the item, passing the fixed value 7. The
                        // (short) cast keeps only the low 16 bits of ItemID, so only item IDs up
                        // to 32767 reach the lookup unchanged.
                        eAttributeIdx eIdx = CAttributeIdTable.GetTLOAttributeId((short)ItemID, 7);
                        // Converts that attribute index to the matching eParamIdx. On this path
                        // the result depends on CAttributeIdTable and CAttributeIdx, not on the
                        // item IDs listed in the tables above.
                        ret_value = CAttributeIdx.ValueAttrIdx2ParamIdx(eIdx);
                    }
                    else
                        CDeviceDriver.Fail("unknown MEMBERID", log); //should not happen
                    break;
            }
            // Single exit: every branch only assigns ret_value (and Index in one case) before
            // breaking. The result is therefore a table entry with Index -1, an attribute-derived
            // entry with Index set to the member, or noParamIdx with Index -1.
            return ret_value;


        }
    }
}
