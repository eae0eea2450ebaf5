/*
 * Adjusts a transducer's stored configuration after its sensor type has been edited, reading and
 * writing device items through get_unsigned_value, put_unsigned_value and put_float_value on one
 * CDDMethodContext. The sensor type, data set state and PV unit are read once. Four steps then run
 * in order: correct the PV unit for the sensor's group, clear items 595 and 685 when the family
 * differs from the saved type in item 604, write default ranges converted from degC while the data
 * set state is 0, and reset selections around type 127. Any exception marks the context as
 * aborting and is rethrown after TerminateMethod.
 */
using System;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DDMethods;
using System.Threading;
using DeviceDriver;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point called with the owning attribute computation; the attribute and
        /// online/offline indices are only passed on to the method context. Its effect shows only
        /// through the values it writes, or through the exception thrown on abort.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD13_method_post_edit_sensor_type_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // unit codes used by this method
            const uint UNIT_KELVIN = 1000;
            const uint UNIT_DEG_C = 1001;
            const uint UNIT_DEG_F = 1002;
            const uint UNIT_DEG_R = 1003;
            const uint UNIT_MILLIVOLT = 1243;
            const uint UNIT_OHM = 1281;
            const uint UNIT_PERCENT = 1342;

            // local variables definitions
            int ret_code = 0;// make sure successfull execution is 0 default
            uint sensor_type = 0;
            uint pv_unit = 0;
            // saved_sensor_type comes from item 604, and current_sensor_type re-reads item 694
            // after the unit step; the pair drives both the family change check and the selection
            // resets.
            uint saved_sensor_type = 0;
            uint current_sensor_type = 0;
            uint item_595_value = 0;
            uint item_685_value = 0;
            uint item_778_value = 0;
            uint item_784_value = 0;
            uint item_790_value = 0;
            // Read from item 1763; only 0 lets the range and coefficient defaults be written, and
            // only 1 makes the method send on exit.
            byte dataset_state = 0;

            // create a method execution context
            CDDMethodContext method_context = new CDDMethodContext((CProducerConsumer)me, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE");

            // execute method
            try
            {
                ret_code = get_unsigned_value(method_context, __ddc__item_id(1763), 0, ref dataset_state); //dataset_state
                // Sensor type and PV unit are both read before any write, so every unit decision
                // below sees the stored values.
                ret_code = get_unsigned_value(method_context, __ddc__item_id(694), 0, ref sensor_type); //sensor_type
                ret_code = get_unsigned_value(method_context, __ddc__item_id(688), 0, ref pv_unit);

                // Decided once from the unit read above. pv_unit is never re-read after the
                // corrections below, so later conversions use this original value. Percent counts
                // as accepted, so a sensor of type 65531 set to 1342 keeps its unit.
                bool pv_unit_accepted = pv_unit == UNIT_KELVIN || pv_unit == UNIT_DEG_C || pv_unit == UNIT_DEG_F || pv_unit == UNIT_DEG_R || pv_unit == UNIT_PERCENT;

                #region PV Unit

                // Each group of sensor types has its own expected unit. A correction writes the
                // same unit to item 688 and to the UNITS_INDEX member of item 205 so the two stay
                // equal. A type matching no case leaves the unit untouched.
                switch (sensor_type)
                {
                    case 128:
                    case 130:
                    case 131:
                    case 148:
                    case 65523:
                    case 65524:
                    case 65525:
                    case 65526:
                    case 129:
                    case 65522:
                    case 65520:
                    case 65521:
                    case 132:
                    case 133:
                    case 65531:
                    case 65533:
                    case 65532:
                        // Verify existing unit, if not accepted use the default
                        if (!pv_unit_accepted)
                        {
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(688), 0, UNIT_DEG_C);
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_DEG_C);
                        }
                        break;

                    // Same check as the group above, but a correction here also writes 3 into item
                    // 695.
                    case 65534:
                    case 134:
                    case 135:
                    case 65527:
                    case 136:
                    case 137:
                    case 138:
                    case 143:
                    case 139:
                    case 140:
                    case 141:
                    case 142:
                    case 144:
                        // Verify existing unit, if not accepted use the default
                        if (!pv_unit_accepted)
                        {
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(688), 0, UNIT_DEG_C);
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_DEG_C);
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(695), 0, 3);
                        }
                        break;

                    // Only ohm is valid for these two types, so any other unit, including degC, is
                    // replaced; nothing is written when the unit already matches.
                    case 104:
                    case 65528:
                        if (pv_unit != UNIT_OHM)
                        {
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(688), 0, UNIT_OHM);
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_OHM);
                        }
                        break;

                    case 103:
                        if (pv_unit != UNIT_MILLIVOLT)
                        {
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(688), 0, UNIT_MILLIVOLT);
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_MILLIVOLT);
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(695), 0, 3);
                        }
                        break;

                    // Type 127 writes degC and 695 = 3 unconditionally, even when the unit is
                    // already degC.
                    case 127:
                        ret_code = put_unsigned_value(method_context, __ddc__item_id(688), 0, UNIT_DEG_C);
                        ret_code = put_unsigned_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), UNIT_DEG_C);
                        ret_code = put_unsigned_value(method_context, __ddc__item_id(695), 0, 3);
                        break;

                    default:
                        break;
                }

                #endregion PV Unit

                #region Sensor family change

                ret_code = get_unsigned_value(method_context, __ddc__item_id(595), 0, ref item_595_value);
                ret_code = get_unsigned_value(method_context, __ddc__item_id(685), 0, ref item_685_value);
                ret_code = get_unsigned_value(method_context, __ddc__item_id(604), 0, ref saved_sensor_type);
                ret_code = get_unsigned_value(method_context, __ddc__item_id(694), 0, ref current_sensor_type);

                // The family check only matters when item 595 or 685 holds a non-zero value; when
                // both are 0 there is nothing to clear.
                if (item_595_value > 0 || item_685_value > 0)
                {
                    bool clear_values;
                    // clear_values is true when saved and current types belong to different
                    // families. The listed types form one family, 103 is its own, 104 and 65528
                    // share one, and 127 on either side always clears. Example: saved 128 with
                    // current 65534 keeps the values, saved 128 with current 103 clears them,
                    // saved 0 with current 5 keeps them, and saved 0 with current 127 clears them.
                    if (post_edit_sensor_type_is_listed_sensor(saved_sensor_type))
                        clear_values = !post_edit_sensor_type_is_listed_sensor(current_sensor_type);
                    else if (saved_sensor_type == 103)
                        clear_values = current_sensor_type != 103;
                    else if (saved_sensor_type == 104 || saved_sensor_type == 65528)
                        clear_values = current_sensor_type != 104 && current_sensor_type != 65528;
                    else
                        clear_values = saved_sensor_type == 127 || current_sensor_type == 127;

                    if (clear_values)
                    {
                        // Both items are reset to 0 together; the return codes of these writes are
                        // not kept.
                        put_unsigned_value(method_context, __ddc__item_id(595), 0, 0);
                        put_unsigned_value(method_context, __ddc__item_id(685), 0, 0);
                    }
                }

                #endregion // Sensor family change

                #region Range LSL - PL

                // Defaults are written only while the data set state is 0.
                if (dataset_state == 0)
                {
                    // set_range stays true only for cases that assign degC limits to be converted;
                    // fixed-range types and unknown types turn it off.
                    bool set_range = true;
                    double lower_limit = 0;
                    double upper_limit = 0;

                    // limits in degC (SL to UL)
                    switch (sensor_type)
                    {
                        case 128:
                        case 130:
                        case 65524:
                            lower_limit = -200;
                            upper_limit = 850;
                            break;
                        case 131:
                        case 148:
                            lower_limit = -200;
                            upper_limit = 250;
                            break;
                        case 65523:
                            lower_limit = -200;
                            upper_limit = 1100;
                            break;
                        case 65525:
                        case 65526:
                            lower_limit = -200;
                            upper_limit = 200;
                            break;
                        case 129:
                            lower_limit = -200;
                            upper_limit = 649;
                            break;
                        case 65522:
                            lower_limit = -100;
                            upper_limit = 700;
                            break;
                        case 65520:
                            lower_limit = -60;
                            upper_limit = 250;
                            break;
                        case 65521:
                            lower_limit = -60;
                            upper_limit = 150;
                            break;
                        case 132:
                            lower_limit = -70;
                            upper_limit = 270;
                            break;
                        // Type 133 turns set_range off, so its two limit values are never written
                        // or converted.
                        case 133:
                            set_range = false;
                            lower_limit = 4294967295;
                            upper_limit = -1000000000;
                            break;
                        case 65531:
                        case 65533:
                        case 65532:
                            lower_limit = 0;
                            upper_limit = 100;
                            break;
                        case 134:
                            lower_limit = 0;
                            upper_limit = 1820;
                            break;
                        case 135:
                        case 65527:
                            lower_limit = 0;
                            upper_limit = 2315;
                            break;
                        case 136:
                            lower_limit = -270;
                            upper_limit = 1000;
                            break;
                        case 137:
                            lower_limit = -210;
                            upper_limit = 1200;
                            break;
                        case 138:
                            lower_limit = -270;
                            upper_limit = 1372;
                            break;
                        case 143:
                            lower_limit = -200;
                            upper_limit = 900;
                            break;
                        case 139:
                            lower_limit = -270;
                            upper_limit = 1300;
                            break;
                        case 140:
                        case 141:
                            lower_limit = -50;
                            upper_limit = 1768;
                            break;
                        case 142:
                            lower_limit = -270;
                            upper_limit = 400;
                            break;
                        case 144:
                            lower_limit = -200;
                            upper_limit = 600;
                            break;

                        // Resistance and millivolt types write fixed values straight into EU_0 and
                        // EU_100, with no unit conversion, and set item 660 to the matching unit.
                        case 104:
                            set_range = false;
                            ret_code = put_float_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_0), 10d);
                            ret_code = put_float_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_100), 400d);
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(660), 0, UNIT_OHM);
                            break;
                        case 65528:
                            set_range = false;
                            ret_code = put_float_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_0), 10d);
                            ret_code = put_float_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_100), 2000d);
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(660), 0, UNIT_OHM);
                            break;
                        case 103:
                            set_range = false;
                            ret_code = put_float_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_0), -20d);
                            ret_code = put_float_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_100), 100d);
                            ret_code = put_unsigned_value(method_context, __ddc__item_id(660), 0, UNIT_MILLIVOLT);
                            break;
                        // Unknown types get no range writes. So does 65534, which belongs to the
                        // unit groups but has no case here.
                        default:
                            set_range = false;
                            break;
                    }

                    if (set_range)
                    {
                        // Both limits go through post_edit_sensor_type_convert_limit with the PV
                        // unit read at the start. If the unit step replaced an unaccepted unit
                        // with degC, that original unit reaches the helper's default, so the degC
                        // numbers are written unchanged and match the new unit. Example: type 128
                        // with pv_unit 1002 gives EU_0 = -328 and EU_100 = 1562.
                        ret_code = put_float_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_0), post_edit_sensor_type_convert_limit(lower_limit, pv_unit));
                        ret_code = put_float_value(method_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_100), post_edit_sensor_type_convert_limit(upper_limit, pv_unit));

                        // Types 65531, 65533 and 65532 also copy the same converted limits into
                        // item pair 718/719 or 724/725.
                        if (sensor_type == 65531)
                        {
                            ret_code = put_float_value(method_context, __ddc__item_id(718), 0, post_edit_sensor_type_convert_limit(lower_limit, pv_unit));
                            ret_code = put_float_value(method_context, __ddc__item_id(719), 0, post_edit_sensor_type_convert_limit(upper_limit, pv_unit));
                        }
                        else if (sensor_type == 65533 || sensor_type == 65532)
                        {
                            ret_code = put_float_value(method_context, __ddc__item_id(724), 0, post_edit_sensor_type_convert_limit(lower_limit, pv_unit));
                            ret_code = put_float_value(method_context, __ddc__item_id(725), 0, post_edit_sensor_type_convert_limit(upper_limit, pv_unit));
                        }
                    }

                    // coefficients
                    if (sensor_type == 65533)
                    {
                        ret_code = put_float_value(method_context, __ddc__item_id(720), 0, 0.00428);
                        ret_code = put_float_value(method_context, __ddc__item_id(721), 0, -6.2032e-07);
                        ret_code = put_float_value(method_context, __ddc__item_id(722), 0, 8.5154e-10);
                        ret_code = put_float_value(method_context, __ddc__item_id(723), 0, 100d);
                    }
                    else if (sensor_type == 65532)
                    {
                        ret_code = put_float_value(method_context, __ddc__item_id(720), 0, 0.0054963);
                        ret_code = put_float_value(method_context, __ddc__item_id(721), 0, 6.7556e-06);
                        ret_code = put_float_value(method_context, __ddc__item_id(722), 0, 0d);
                        ret_code = put_float_value(method_context, __ddc__item_id(723), 0, 100d);
                    }
                }

                #endregion Range LSL - PL

                #region Reset selections

                // The three selection items are read once, so both checks below test the values as
                // they stood before any reset.
                ret_code = get_unsigned_value(method_context, __ddc__item_id(778), 0, ref item_778_value);
                ret_code = get_unsigned_value(method_context, __ddc__item_id(784), 0, ref item_784_value);
                ret_code = get_unsigned_value(method_context, __ddc__item_id(790), 0, ref item_790_value);

                // Leaving type 127 resets a selection of 1 or 2 to 0, and entering 127 resets a
                // selection of 8 or 16. When saved and current are both 127, both rules apply to
                // the original values.
                if (saved_sensor_type == 127)
                {
                    if (item_778_value == 1 || item_778_value == 2) put_unsigned_value(method_context, __ddc__item_id(778), 0, 0);
                    if (item_784_value == 1 || item_784_value == 2) put_unsigned_value(method_context, __ddc__item_id(784), 0, 0);
                    if (item_790_value == 1 || item_790_value == 2) put_unsigned_value(method_context, __ddc__item_id(790), 0, 0);
                }
                if (current_sensor_type == 127)
                {
                    if (item_778_value == 8 || item_778_value == 16) put_unsigned_value(method_context, __ddc__item_id(778), 0, 0);
                    if (item_784_value == 8 || item_784_value == 16) put_unsigned_value(method_context, __ddc__item_id(784), 0, 0);
                    if (item_790_value == 8 || item_790_value == 16) put_unsigned_value(method_context, __ddc__item_id(790), 0, 0);
                }

                #endregion // Reset selections

                // The configuration is always saved on normal completion, but only sent when
                // dataset_state is exactly 1. Other values neither send nor set the defaults above.
                save_on_exit(method_context);
                if (dataset_state == 1) send_on_exit(method_context);
            }
            catch (ThreadAbortException e)
            {
                // ResetAbort cancels the abort the runtime would otherwise raise again at the end
                // of this catch, so finally and the throw below still run in order.
                Thread.ResetAbort();
                method_context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message);
            }
            catch (Exception e)
            {
                // Any other exception from the steps above is reported the same way; only
                // e.Message goes into the emitted error.
                method_context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message);
            }
            finally
            {
                // TerminateMethod runs on every path, including after an abort, and always before
                // the aborting flag is checked.
                method_context.TerminateMethod();
            }

            // in case of error, throw to Device Driver
            if (method_context.m_Aborting)
            {
                // The flag set in either catch becomes a generic exception for the caller once
                // cleanup is done; the original message survives only in the emitted error.
                throw new Exception("Method Aborted !!!");
            }
        }

        /// <summary>
        /// Returns true for exactly the union of the two unit groups in the PV unit switch. Types
        /// 103, 104, 65528 and 127 return false, so the caller handles them as families of their
        /// own.
        /// </summary>
        private static bool post_edit_sensor_type_is_listed_sensor(uint sensor_type)
        {
            switch (sensor_type)
            {
                case 128:
                case 130:
                case 131:
                case 148:
                case 65523:
                case 65524:
                case 65525:
                case 65526:
                case 129:
                case 65522:
                case 65520:
                case 65521:
                case 132:
                case 133:
                case 65534:
                case 134:
                case 135:
                case 65527:
                case 136:
                case 137:
                case 138:
                case 143:
                case 139:
                case 140:
                case 141:
                case 142:
                case 144:
                case 65533:
                case 65532:
                case 65531:
                    return true;
                default:
                    return false;
            }
        }

        // converts a degC limit to the given unit, rounded to two decimals
        private static double post_edit_sensor_type_convert_limit(double limit_degc, uint unit)
        {
            // The conversion runs in float, so the result carries float precision even though it
            // is returned as double.
            float value = (float)limit_degc;
            // Only Kelvin, degF and degR are converted. degC, percent and every other unit fall to
            // default and return the input unchanged and unrounded.
            switch (unit)
            {
                case 1000: // Kelvin
                    value += 273.15f;
                    break;
                case 1002: // degF
                    value = value * 1.8f + 32f;
                    break;
                case 1003: // degR
                    value = (value + 273.15f) * 1.8f;
                    break;
                default:
                    return limit_degc;
            }

            // Scaling by 100, adding or subtracting 0.5 and then truncating rounds half away from
            // zero to two decimals. Example: 850 degC in Kelvin is about 1123.15, which scales to
            // about 112315 and stays 112315 after adding 0.5 and truncating. -200 degC in degF is
            // -328, which scales to -32800 and truncates back to -32800.
            value *= 100f;
            int scaled = value >= 0f ? (int)(value + 0.5f) : (int)(value - 0.5f);
            // Dividing the int by 100f gives a float, which is widened to double on return; 112315
            // becomes about 1123.15.
            return scaled / 100f;
        }
    }
}
