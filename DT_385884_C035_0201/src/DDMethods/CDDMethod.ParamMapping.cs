/*
 * Resolves a pair of an ItemID and a MemberID into the eParamIdx slot of one block parameter, as a
 * private static helper of the CDDMethod partial class. The MemberID picks the kind of value
 * wanted: actual mode, target mode, one of three range members, the status member, or, for any
 * other value, an element index. The first six kinds are resolved by fixed nested switch tables
 * keyed on the ItemID. The index kind goes through CAttributeIdTable and CAttributeIdx to turn the
 * ItemID into an attribute and then into a parameter. A lookup that finds no entry returns
 * eParamIdx.noParamIdx, and only the index path sets the out Index to something other than -1.
 */
using System;
using log4net;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DDMethodHelpers;
using Common;
using HCF_LIB;

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// Base class for DD Methods Library. 
    /// </summary>
    public partial class CDDMethod
    {
        #region Declarations

        /// <summary>Maps an Item ID and Member ID to a class/param.</summary>
        /// <param name="ItemID">The item ID.</param>
        /// <param name="MemberID">The member ID.</param>
        /// <param name="Index">The member index.</param>
        /// <returns>
        /// The param corresponding to the passed <b>itemID</b> and <b>memberID</b>.
        /// </returns>
        private static eParamIdx mapItemXMember2Param(uint ItemID, uint MemberID, out int Index)
        {
            // Starts as noParamIdx so that any ItemID missing from the tables below falls through
            // to this value. No such miss is reported, so callers must test the result against
            // noParamIdx before using it.
            eParamIdx paramIdx = eParamIdx.noParamIdx;
            // -1 means "no element index". Only the default branch overwrites it, so every table
            // hit returns -1 here. For example, MemberID mbrIdTransdcr_range2 with ItemID 227
            // returns idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0 and Index -1.
            Index = -1;
            // The six named member constants are matched first. A MemberID equal to any of them is
            // never treated as an element index, even if the caller meant it as one, because the
            // constants and the index values share one value space.
            switch (MemberID)
            {
                // Actual-mode member. The ItemID is compared with eClassItemId constants rather
                // than bare numbers, and each of the thirteen listed blocks maps to its own
                // BLK2_ACTUAL mode parameter.
                case (uint)eTransducerMember.mbrIdTransdcr_act_mode:
                    // An ItemID outside these thirteen blocks leaves paramIdx at noParamIdx
                    // without calling Fail, unlike an out-of-range MemberID in the default branch.
                    switch (ItemID)
                    {
                        // The resource block is listed here and in the target-mode switch. None of
                        // the range or status entries below yields a resource-block parameter, so
                        // for those members it gets noParamIdx.
                        case (uint)eClassItemId.clsItemId___resource_block_2_0:
                            paramIdx = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        // The two sensor transducers are separate blocks with separate mode
                        // parameters, so a mode lookup for one never yields the other's parameter.
                        case (uint)eClassItemId.clsItemId_sensor_transducer_1_0:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case (uint)eClassItemId.clsItemId_sensor_transducer_2_0:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case (uint)eClassItemId.clsItemId_display_transducer_0:
                            paramIdx = eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        // No status or range entry below yields an adv_diag_transducer_0
                        // parameter, so for this block only the two mode members resolve.
                        case (uint)eClassItemId.clsItemId_adv_diag_transducer_0:
                            paramIdx = eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        // The six analog input blocks follow one after another, each mapping to
                        // its own block-specific parameter. A further block instance would need
                        // its own case here and in the target-mode switch.
                        case (uint)eClassItemId.clsItemId___analog_input_block_0:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_1:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_2:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_3:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_4:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_5:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        // The input selector and the PID block close the list. An ItemID for any
                        // block not named here gets noParamIdx.
                        case (uint)eClassItemId.clsItemId___input_selector_0:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                        case (uint)eClassItemId.clsItemId___proportional_integral_derivative_block_0:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL;
                            break;
                    }
                    // The outer case needs its own break after the inner switch, because C#
                    // forbids falling through from one case section into the next.
                    break;
                // Target-mode member. It has the same thirteen eClassItemId cases as the
                // actual-mode switch, in the same order, but each yields the BLK1_TARGET parameter
                // instead of BLK2_ACTUAL. Keeping the two lists in step means any block whose
                // actual mode resolves also has its target mode resolve.
                case (uint)eTransducerMember.mbrIdTransdcr_tgt_mode:
                    switch (ItemID)
                    {
                        // Resource block target mode. As in the actual-mode entry, the
                        // eClassItemId constant is used, so the ItemID's numeric value never
                        // appears in this switch.
                        case (uint)eClassItemId.clsItemId___resource_block_2_0:
                            paramIdx = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId_sensor_transducer_1_0:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId_sensor_transducer_2_0:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_2_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId_display_transducer_0:
                            paramIdx = eParamIdx.idxParam_display_transducer_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId_adv_diag_transducer_0:
                            paramIdx = eParamIdx.idxParam_adv_diag_transducer_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        // Analog input blocks 0 to 5 again, now resolving to their target-mode
                        // parameters.
                        case (uint)eClassItemId.clsItemId___analog_input_block_0:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_1:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_2:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_3:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_4:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId___analog_input_block_5:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId___input_selector_0:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                        case (uint)eClassItemId.clsItemId___proportional_integral_derivative_block_0:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET;
                            break;
                    }
                    break;
                // Range-units member. From here on, ItemID is matched against bare numbers instead
                // of eClassItemId constants. The same nineteen ItemIDs appear here and in the
                // range2 and range1 switches. For one ItemID, the three switches pick the
                // UNITS_INDEX, EU_0 and EU_100 fields of the same scale record, so a new scale
                // record must be added to all three switches.
                case (uint)eTransducerMember.mbrIdTransdcr_range3units:
                    switch (ItemID)
                    {
                        // 196 and 205 select the SENSOR_RANGE record of the first and second
                        // sensor transducer.
                        case 196:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX;
                            break;
                        // 205 is 196 + 9. The same offset of 9 separates the second transducer's
                        // status ItemIDs from the first's (194/203, 195/204, 197/206).
                        case 205:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE3_UNITS_INDEX;
                            break;
                        // Each analog input block has two scale records, XD_SCALE then OUT_SCALE,
                        // on consecutive ItemIDs. Block n uses 226 + 21·n and 227 + 21·n, so block
                        // 4 is 226 + 84 = 310 and 311, as listed below.
                        case 226:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 227:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 247:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 248:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 268:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 269:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 289:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 290:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 310:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 311:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 331:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE3_UNITS_INDEX;
                            break;
                        case 332:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        // The input selector has a single range record, OUT_RANGE. The PID block
                        // has four scale records: PV, OUT, TRK and FF. The last two sit on ItemIDs
                        // 380 and 384, which are not adjacent to 369 and 370.
                        case 350:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE3_UNITS_INDEX;
                            break;
                        case 369:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE3_UNITS_INDEX;
                            break;
                        case 370:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX;
                            break;
                        case 380:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE3_UNITS_INDEX;
                            break;
                        case 384:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE3_UNITS_INDEX;
                            break;
                    }
                    break;
                // Range2 member. It yields the EU_0 field of the record chosen by the ItemID,
                // using the same ItemID-to-record pairing as the range-units switch above.
                case (uint)eTransducerMember.mbrIdTransdcr_range2:
                    switch (ItemID)
                    {
                        case 196:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE2_EU_0;
                            break;
                        case 205:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE2_EU_0;
                            break;
                        // 226 is analog input block 0's XD_SCALE and 227 its OUT_SCALE. Under this
                        // member they yield the EU_0 ends of those scales.
                        case 226:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 227:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 247:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 248:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 268:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 269:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 289:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 290:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 310:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 311:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 331:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE2_EU_0;
                            break;
                        case 332:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 350:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE2_EU_0;
                            break;
                        case 369:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE2_EU_0;
                            break;
                        case 370:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE2_EU_0;
                            break;
                        case 380:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE2_EU_0;
                            break;
                        case 384:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE2_EU_0;
                            break;
                    }
                    break;
                // Range1 member. It yields the EU_100 field, so together with range2 it gives both
                // ends of one scale. For example, ItemID 369 returns PV_SCALE1_EU_100 here and
                // PV_SCALE2_EU_0 under range2, both from the PID block's PV scale.
                case (uint)eTransducerMember.mbrIdTransdcr_range1:
                    switch (ItemID)
                    {
                        case 196:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_1_0_PARAM23_SENSOR_RANGE1_EU_100;
                            break;
                        case 205:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_2_0_PARAM23_SENSOR_RANGE1_EU_100;
                            break;
                        // The same two records of block 0 as above, now resolving to their EU_100
                        // ends. A caller wanting a full scale asks for range1, range2 and
                        // range3units with one ItemID.
                        case 226:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 227:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 247:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 248:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 268:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 269:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 289:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 290:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 310:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 311:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 331:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM10_XD_SCALE1_EU_100;
                            break;
                        case 332:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 350:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM8_OUT_RANGE1_EU_100;
                            break;
                        case 369:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM10_PV_SCALE1_EU_100;
                            break;
                        case 370:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM11_OUT_SCALE1_EU_100;
                            break;
                        case 380:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM37_TRK_SCALE1_EU_100;
                            break;
                        case 384:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM41_FF_SCALE1_EU_100;
                            break;
                    }
                    break;
                // Status member. Every entry maps a value record to that record's STATUS field.
                // None of the ItemIDs in this switch appear in the three range switches, so one
                // ItemID resolves either for status or for the range members, never for both.
                case (uint)eTransducerMember.mbrIdTransdcr_stsp_value:
                    switch (ItemID)
                    {
                        // 194, 195 and 197 are the primary, sensor and device-temperature value
                        // records of the first sensor transducer. 196, which falls between them,
                        // is that transducer's range record and is handled only by the range
                        // switches.
                        case 194:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_1_0_PARAM15_PRIMARY_VALUE1_STATUS;
                            break;
                        case 195:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_1_0_PARAM20_SENSOR_VALUE1_STATUS;
                            break;
                        case 197:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_1_0_PARAM50_DEVTEMP_VALUE1_STATUS;
                            break;
                        // The second sensor transducer's value records, each 9 above the matching
                        // first-transducer ItemID: 194 + 9 = 203.
                        case 203:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_2_0_PARAM15_PRIMARY_VALUE1_STATUS;
                            break;
                        case 204:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_2_0_PARAM20_SENSOR_VALUE1_STATUS;
                            break;
                        case 206:
                            paramIdx = eParamIdx.idxParam_sensor_transducer_2_0_PARAM50_DEVTEMP_VALUE1_STATUS;
                            break;
                        // The display transducer contributes three displayed values on consecutive
                        // ItemIDs 212 to 214.
                        case 212:
                            paramIdx = eParamIdx.idxParam_display_transducer_0_PARAM15_DISP_VALUE_11_STATUS;
                            break;
                        case 213:
                            paramIdx = eParamIdx.idxParam_display_transducer_0_PARAM20_DISP_VALUE_21_STATUS;
                            break;
                        case 214:
                            paramIdx = eParamIdx.idxParam_display_transducer_0_PARAM25_DISP_VALUE_31_STATUS;
                            break;
                        // Analog input block 0 has eight status-bearing records: PV, OUT,
                        // FIELD_VAL and the five alarm outputs HIHI, HI, LO, LOLO and ALM. Every
                        // later block repeats the same layout 21 ItemIDs higher, so block 2's OUT
                        // status is 224 + 42 = 266, matching the case below.
                        case 223:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM7_PV1_STATUS;
                            break;
                        case 224:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM8_OUT1_STATUS;
                            break;
                        // FIELD_VAL sits five ItemIDs after OUT (224 to 229). Of the ItemIDs
                        // between them, only 226 and 227 resolve, and only through the range
                        // switches.
                        case 229:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        // The five alarm outputs of block 0 take 237 to 241 in a row.
                        case 237:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 238:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 239:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 240:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 241:
                            paramIdx = eParamIdx.idxParam___analog_input_block_0_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 244:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM7_PV1_STATUS;
                            break;
                        case 245:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM8_OUT1_STATUS;
                            break;
                        case 250:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        // Block 1's alarm outputs run from 237 + 21 = 258 up to 262.
                        case 258:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 259:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 260:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 261:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 262:
                            paramIdx = eParamIdx.idxParam___analog_input_block_1_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 265:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM7_PV1_STATUS;
                            break;
                        case 266:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM8_OUT1_STATUS;
                            break;
                        case 271:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 279:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 280:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 281:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 282:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 283:
                            paramIdx = eParamIdx.idxParam___analog_input_block_2_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 286:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM7_PV1_STATUS;
                            break;
                        case 287:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM8_OUT1_STATUS;
                            break;
                        case 292:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 300:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 301:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 302:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 303:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 304:
                            paramIdx = eParamIdx.idxParam___analog_input_block_3_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 307:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM7_PV1_STATUS;
                            break;
                        case 308:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM8_OUT1_STATUS;
                            break;
                        case 313:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 321:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 322:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 323:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 324:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 325:
                            paramIdx = eParamIdx.idxParam___analog_input_block_4_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        case 328:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM7_PV1_STATUS;
                            break;
                        case 329:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM8_OUT1_STATUS;
                            break;
                        case 334:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM19_FIELD_VAL1_STATUS;
                            break;
                        case 342:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM39_HIHI_OUT_D1_STATUS;
                            break;
                        case 343:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM40_HI_OUT_D1_STATUS;
                            break;
                        case 344:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM41_LO_OUT_D1_STATUS;
                            break;
                        case 345:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM42_LOLO_OUT_D1_STATUS;
                            break;
                        case 346:
                            paramIdx = eParamIdx.idxParam___analog_input_block_5_PARAM44_ALM_OUT_D1_STATUS;
                            break;
                        // Input selector. 349 is its OUT record and 350, skipped here, is its
                        // OUT_RANGE record. 352 to 361 cover the four inputs, the four disable
                        // flags, SELECTED and OP_SELECT. 351 appears in no switch, so for these
                        // members it returns noParamIdx.
                        case 349:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM7_OUT1_STATUS;
                            break;
                        case 352:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM11_IN_11_STATUS;
                            break;
                        case 353:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM12_IN_21_STATUS;
                            break;
                        case 354:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM13_IN_31_STATUS;
                            break;
                        case 355:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM14_IN_41_STATUS;
                            break;
                        case 356:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM15_DISABLE_11_STATUS;
                            break;
                        case 357:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM16_DISABLE_21_STATUS;
                            break;
                        case 358:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM17_DISABLE_31_STATUS;
                            break;
                        case 359:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM18_DISABLE_41_STATUS;
                            break;
                        case 360:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM21_SELECTED1_STATUS;
                            break;
                        case 361:
                            paramIdx = eParamIdx.idxParam___input_selector_0_PARAM22_OP_SELECT1_STATUS;
                            break;
                        // PID block. 366 to 383 hold its value records except 369, 370 and 380,
                        // which are scale records resolved only by the range switches. 371 appears
                        // in no switch.
                        case 366:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM7_PV1_STATUS;
                            break;
                        case 367:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM8_SP1_STATUS;
                            break;
                        case 368:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM9_OUT1_STATUS;
                            break;
                        // IN, CAS_IN, BKCAL_IN, BKCAL_OUT, RCAS_IN, ROUT_IN, RCAS_OUT and ROUT_OUT
                        // run consecutively from 372 to 379.
                        case 372:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM15_IN1_STATUS;
                            break;
                        case 373:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM18_CAS_IN1_STATUS;
                            break;
                        case 374:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM27_BKCAL_IN1_STATUS;
                            break;
                        case 375:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM31_BKCAL_OUT1_STATUS;
                            break;
                        case 376:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM32_RCAS_IN1_STATUS;
                            break;
                        case 377:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM33_ROUT_IN1_STATUS;
                            break;
                        case 378:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM35_RCAS_OUT1_STATUS;
                            break;
                        case 379:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM36_ROUT_OUT1_STATUS;
                            break;
                        // 380 is skipped here because it is the TRK scale record. TRK_IN_D,
                        // TRK_VAL and FF_VAL continue at 381 to 383, and 384 is the FF scale
                        // record.
                        case 381:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM38_TRK_IN_D1_STATUS;
                            break;
                        case 382:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM39_TRK_VAL1_STATUS;
                            break;
                        case 383:
                            paramIdx = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM40_FF_VAL1_STATUS;
                            break;
                    }
                    break;
                // Any other MemberID is read as an element index into the item's value attribute
                // rather than as a member identifier.
                default:
                    // The bound keeps the value non-negative after the cast to int; 0x80000000,
                    // for instance, would become a negative number. MemberIDs from 0x7FFFFFFF
                    // upward, including 0xFFFFFFFF, go to the failure branch instead.
                    if (MemberID < 0x7FFFFFFFu)
                    {
                        // Index is the only output of this branch that depends on the MemberID.
                        // The returned paramIdx does not, so every element of one item resolves to
                        // the same parameter and callers pick the element with Index. For example,
                        // a MemberID of 2 that matches none of the six member constants gives
                        // Index 2.
                        Index = (int)MemberID;

                        // ItemID is narrowed to short for the lookup, so an ItemID above 32767
                        // does not reach the table unchanged. The second argument is the constant
                        // 7 on every call. The attribute must be found here before the next step
                        // can turn it into a parameter.
                        eAttributeIdx attrIdx =
                            CAttributeIdTable.GetTLOAttributeId((short)ItemID, 7);
                        // Converts the value attribute into its parameter slot. Whatever this
                        // returns for an attribute with no parameter goes straight back to the
                        // caller, with Index already set.
                        paramIdx =
                            CAttributeIdx.ValueAttrIdx2ParamIdx(attrIdx);
                    }
                    else
                    {
                        // Reports the out-of-range MemberID through the class logger. Index is
                        // left at -1 and paramIdx at noParamIdx, so if Fail returns, the caller
                        // gets the same result as a table miss.
                        CDeviceDriver.Fail("unknown MEMBERID", log);
                    }
                    // Leaves the outer switch so that both the success and the failure paths of
                    // the default case reach the single return.
                    break;
            }
            // Single exit for every branch. The out Index has been assigned on every path by this
            // point, since it was set to -1 at the top.
            return paramIdx;
        }
        #endregion
    }
}
