/*
 * Runs an interactive setup wizard for a sensor transducer block through a chain of menus and
 * prompts. It reads the transducer number and the block mode, and may move the block to mode 128,
 * which its prompts call out of service. It then asks for measurement type, primary value, unit,
 * sensor, wiring, coefficients and offset. Coefficient sets are staged as soon as they are
 * entered, and the general settings are staged only after a Yes at the download prompt and then
 * sent with send_all_values. The local retval is an abort flag that gates every later step, and an
 * abandoned run ends in discard_on_exit.
 */
using System;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Debugger;
using DeviceDriver.ExceptionClasses;
using DeviceDriver.Types;
using DeviceDriver.Util;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point of the wizard, called with the attribute computation object that gives
        /// device access. It returns nothing: results reach the device only through the staged
        /// writes. If the run ends in an exception, it throws after cleanup so the caller sees the
        /// failure.
        /// </summary>
        internal static void
        DDMethod_attrIdx_sensor_transducer_2_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The object passed in is converted through object, which makes this a runtime cast.
            // It sits outside the try, so a failed cast skips the method's own abort handling, and
            // ctx does not exist yet at that point.
            CProducerConsumer ParentProducerConsumer = (CProducerConsumer)(object)me;
            // The context carries the producer-consumer, the attribute, the online or offline mode
            // and the method's name, and every builtin below takes it as its first argument. It is
            // built before the try so that the catch and finally blocks can set m_Aborting and
            // call TerminateMethod on it.
            CDDMethodContext ctx = new CDDMethodContext(ParentProducerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");

            try
            {
                // Besides the mode reads, act_blockmode receives the 1-based answer of every
                // select_from_menu call, so each switch below works on the most recent menu answer
                // held in this byte.
                byte act_blockmode = 0;
                int status = 0;
                // retval stays 0 while the wizard should go on. An abort entry, a declined prompt
                // or a timed-out mode change sets it to 1, and each later block tests it before
                // running.
                byte retval = 0;
                // reset becomes 1 once the user answered Yes to the out-of-service prompt. Only
                // then are the return-to-auto questions at the end offered.
                byte reset = 0;
                // Counts polls in the mode-wait loops; each of those loops stops after at most 15
                // polls.
                short loop = 0;
                byte transducer_number = 0;

                // Single-element id arrays handed to the message builtins. Every call passes a
                // count of 0 alongside them, and the texts contain no value references.
                uint[] promptIds = {0};
                uint[] promptMembers = {0};

                uint[] itemIds = new uint[1];
                uint[] memberIds = new uint[1];
                uint item_id_temp = 0;
                uint member_id_temp = 0;
                uint[] item_id = new uint[2];
                uint[] member_id = new uint[2];
                uint act_block_mode = 0;
                uint item_id_array00 = 0;
                uint member_id_array00 = 0;
                uint item_id_1 = 0;

                // Unit codes from the unit menus. sensor_unit_2 is only a copy of sensor_unit_1
                // taken right before download, so both unit items receive the same code.
                ushort sensor_unit_1 = 0;
                ushort sensor_unit_2 = 0;
                // Sensor code written to item 694. The menus replace the default with the code of
                // the chosen entry, and large values such as 65523 come straight from the switch
                // tables.
                ushort typ_of_sensor = 0;
                // Holds the unit code for get_status_string, which fills unit_string with the text
                // for that code. The 256-element buffer matches the 0x100 length passed to that
                // call.
                uint response_code_select_unit = 0;
                ushort primary_value_type = 0;
                sbyte[] unit_string = new sbyte[256];
                // Bounds for the sensor offset, set just before the offset prompt and shown in it:
                // -18 and 18 for unit codes 1002 and 1003, and -10 and 10 otherwise.
                float offset_temp_1 = 0;
                float offset_temp_3 = 0;
                float sensor_offset = 0;

                // Polynomial nickel inputs. Only the R0 range and a nonzero B are checked before
                // they are staged to items 720 to 725, the same items the copper path uses.
                float loc_poly_nickel_A = 0;
                float loc_poly_nickel_B = 0;
                float loc_poly_nickel_C = 0;
                float loc_poly_nickel_R0 = 0;
                // Range limits typed in the coefficient paths. They go to items 718 and 719 in the
                // Callendar Van Dusen path and to items 724 and 725 in the polynomial paths,
                // maximum first.
                float meas_range_maximum_temp = 0;
                float meas_range_minimum_value = 0;

                // Alpha, Beta and Delta are entered only in the second Callendar Van Dusen form,
                // and they are converted into A, B and C before staging.
                float loc_flAlpha = 0;
                float loc_flBeta = 0;
                float loc_flDelta = 0;

                float cal_van_dusen_R0 = 0;
                float cal_van_dusen_A = 0;
                float cal_van_dusen_B = 0;
                float cal_van_dusen_C = 0;

                float loc_poly_copper_A = 0;
                float loc_poly_copper_B = 0;
                float loc_poly_copper_C = 0;
                float loc_poly_copper_R0 = 0;

                // Two-wire compensation in Ohm. It stays 0 unless a 2-wire connection is chosen,
                // and it is written to item 701 on every download except for the no-measurement
                // type.
                float two_wire_compensation_loc = 0;
                sbyte threshold_sensor_2 = 0;


                // Only the Yes answer of the download prompt sets this to 1, and the general
                // settings are staged only while it is nonzero.
                byte download_values = 0;
                // Holds 1 for RTD and 2 for thermocouple from the sensor menu. It stays 0 when the
                // user aborts before that menu, and then neither sensor branch runs.
                byte sensor_type = 0;
                // Wire count of the connection: 2, 3 or 4. The default 3 is what gets written for
                // the thermocouple and millivolt paths, which never ask for it.
                byte rtd_connection = 0;

                // Measurement type 1 to 4 from the first menu, in menu order. It keeps 0 after an
                // abort or an unmatched answer, and then none of the type-specific branches runs.
                byte sensor_measuring_type = 0;

                promptIds[0] = 0;
                promptMembers[0] = 0;
                reset = 0;
                retval = 0;
                // Defaults that are written at download when a path leaves them untouched. Unit
                // 1001 equals the Celsius menu choice, sensor code 128 equals the Pt100 IEC
                // choice, and connection 3 equals the 3-wire choice.
                sensor_unit_1 = 1001;
                primary_value_type = 0;
                typ_of_sensor = 128;
                rtd_connection = 3;
                sensor_offset = 0;
                two_wire_compensation_loc = 0;
                threshold_sensor_2 = 0;

                //  Check the input sensor configuration by evaluating input terminals.

                itemIds[0] = __ddc__item_id(733);
                // Member id 0 is passed here and for the other plain items, while the mode item
                // 199 is always addressed through its ACTUAL or TARGET member.
                memberIds[0] = 0;

                // Item 733 is read into transducer_number. The value appears in the welcome text
                // and decides which menu variants are offered below. A value of 1 gives the menus
                // that list sensor 1 first and allow 4-wire; any other value gives the sensor 2
                // variants.
                status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref transducer_number);
                // Every builtin returns a status, and any nonzero status ends the method through
                // method_abort with the same text. This check repeats after each call below.
                if (status != 0)
                {
                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                }

                // The welcome text includes the transducer_number value read just above, so it must
                // stay after that read.
                status = get_acknowledgement(ctx, "Welcome to the setup wizard. This wizard will guide you through the configuration process of the sensor transducer block " + __ddc__ToString(transducer_number, "") + ".\r\n        ", promptIds, promptMembers, 0);
                if (status != 0)
                {
                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                }


                // Reads the ACTUAL member of item 199 without a read_value first. The result
                // decides whether the out-of-service prompt appears.
                itemIds[0] = __ddc__item_id(199);
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref act_blockmode);
                if (status != 0)
                {
                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                }
                // Masking with 255 keeps the low 8 bits, which leaves a byte unchanged. The
                // polling loops apply the same mask to a uint, where 0x180 would become 128.
                act_blockmode = (byte)(act_blockmode & 255);
                if (status != 0)
                {
                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                }

                // When the mode already equals 128, the whole prompt is skipped and reset stays 0,
                // so no return-to-auto question comes at the end.
                if (act_blockmode != 128)
                {
                    // Yes returns 1 and No returns 2 in act_blockmode, overwriting the mode that
                    // was just read.
                    status = select_from_menu(ctx, @"During the wizard execution the block should be in out of service mode.
         Would you like to set the block to out of service mode (OOS)?
         Otherwise the wizard execution will be cancelled.
        ", promptIds, promptMembers, 0, "Yes;No", ref act_blockmode);
                    if (status != 0)
                    {
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    switch (act_blockmode)
                    {
                        // On Yes the mode is read again, because act_blockmode now holds the menu
                        // answer. The target is written only if the mode still isn't 128.
                        case 1:
                            //Auswahl OOS
                            status = display_message(ctx, @"
        Reading actual mode....
        ", promptIds, promptMembers, 0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }


                            itemIds[0] = __ddc__item_id(199);
                            memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                            status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref act_blockmode);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            act_blockmode = (byte)(act_blockmode & 255);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            //wenn nicht oos, dann
                            if (act_blockmode != 128)
                            {
                                // The TARGET member receives 128, and send_value transmits just
                                // this value, so the mode request goes out before any other staged
                                // data.
                                itemIds[0] = __ddc__item_id(199);
                                memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                status = put_unsigned_value(ctx, itemIds[0], memberIds[0], 128);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                status = display_message(ctx, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                status = send_value(ctx, itemIds[0], memberIds[0]);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                //warte 15 sek bis block in OOS
                                loop = 0;
                                // Polls the ACTUAL member up to 15 times. Each round refreshes it
                                // with read_value, fetches it into item_id_array00, masks it and
                                // pauses with delayfor before the loop condition is tested.
                                do
                                {
                                    loop++;
                                    itemIds[0] = __ddc__item_id(199);
                                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    // read_value comes before every get_unsigned_value, so each
                                    // round works on a fresh read from the device rather than on
                                    // the value fetched in the round before.
                                    status = read_value(ctx, itemIds[0], memberIds[0]);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    // The polled mode lands in item_id_array00, a uint used here
                                    // as scratch, so act_blockmode is left as it was.
                                    status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref item_id_array00);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    item_id_array00 = item_id_array00 & 255;
                                    // delayfor gets 1 as its first argument and shows the checking
                                    // text during the pause between polls.
                                    status = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                } while ((item_id_array00 != 128) && (loop < 15));
                                // if not in oos, then abort method
                                if (loop == 15)
                                {
                                    // Reached when the counter has hit 15. The user can only
                                    // acknowledge, and retval is then set, so the rest of the
                                    // setup is skipped and the abort branch at the end runs.
                                    status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    retval = 1;
                                }
                                else
                                {
                                    // Shown when the ACTUAL member reported 128 before the counter
                                    // reached 15.
                                    status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                            }
                            else status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
                            // reset is set after a fresh change, after finding the block already
                            // at 128, and also after a timed-out change, so the auto prompt is
                            // offered in all three cases.
                            reset = 1;
                            break;
                        // No cancels the wizard without touching the mode, and reset stays 0.
                        case 2:
                            //"auswahl cancel"
                            retval = 1;
                            break;
                        // Any other answer leaves retval at 0, so the wizard goes on without
                        // changing the mode.
                        default:
                            break;
                    }

                }

                if (retval == 0)
                {
                    // itemIds[0] is cleared here. From this point on, most menus pass itemIds and
                    // memberIds in place of the prompt arrays, still with a count of 0.
                    itemIds[0] = 0;
                    status = select_from_menu(ctx, @"Select type of measurement:
        ", itemIds, memberIds, 0, @"Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard
        ", ref act_blockmode);
                    if (status != 0)
                    {
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Entries 1 to 4 map to the same numbers in sensor_measuring_type, and entry 5
                    // sets the abort flag.
                    switch (act_blockmode)
                    {
                        case 1: //Temperatur
                            sensor_measuring_type = 1;
                            break;
                        case 2: //Millivolt
                            sensor_measuring_type = 2;
                            break;
                        case 3: //Resistance
                            sensor_measuring_type = 3;
                            break;
                        case 4: //DI or frequency
                            sensor_measuring_type = 4;
                            break;
                        case 5: //Abbruch
                            retval = 1;
                            break;
                        // An unmatched answer leaves sensor_measuring_type at 0. No type branch
                        // then runs, but the primary value menu, offset and download steps still
                        // follow with the defaults.
                        default:
                            break;
                    }
                }
                // The no-measurement type skips this menu, so primary_value_type keeps 0; it is
                // not written at download for that type in any case.
                if ((retval == 0) && (sensor_measuring_type != 4)) //if "DI or frequency", then skip select primary value
                {
                    // Transducer number 1 gets the menu that names sensor 1 first. Both menus map
                    // menu positions to the same codes.
                    if (transducer_number == 1)
                    {
                        //portwarter as sensor 1
                        status = select_from_menu(ctx, @"
        Select Primary value type:
        ", itemIds, memberIds, 0, @"PV = Sensor value 1 (SV1);PV = Sensor value 2 (SV2);PV = Sensor value 1 - sensor value 2 (SV1-SV2);PV = 0.5 x (SV1 + SV2);PV = 0.5 x (SV1 + SV2) redundancy;PV = Sensor value 1 (OR sensor value 2);PV = Sensor value 1 (sensor value 2 IF (sensor value 1 > threshold) );Abort wizard
        ", ref act_blockmode);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                        // Codes follow menu position: 1 gives 0, 2 gives 1, 3 gives 128, 4 gives
                        // 192, 5 gives 193, 6 gives 220, 7 gives 222, and 8 aborts.
                        switch (act_blockmode)
                        {
                            case 1:
                                primary_value_type = 0;
                                break;  //PV=SV1
                            case 2:
                                primary_value_type = 1;
                                break;  //PV=SV2
                            case 3:
                                primary_value_type = 128;
                                break; //PV=SV1-SV2
                            case 4:
                                primary_value_type = 192;
                                break; //PV=0.5*(SV1+SV2)
                            case 5:
                                primary_value_type = 193;
                                break; //PV=0.5*(SV1+SV2) Redundanz
                            case 6:
                                primary_value_type = 220;
                                break; //PV=wenn SV1 gueltig, dann SV1, sonst SV2
                            case 7:
                                primary_value_type = 222;
                                break; //PV=wenn SV1 > threshold1, dann SV1, sonst SV2
                            case 8:
                                retval = 1;
                                break; //Abbruch
                            default:
                                break;
                        }
                    }
                    else
                    {
                        //portwarter as sensor 2
                        status = select_from_menu(ctx, @"
        Select Primary value type:
        ", itemIds, memberIds, 0, @"PV = Sensor value 2 (SV2);PV = Sensor value 1 (SV1);PV = Sensor value 2 - sensor value 1 (SV2-SV1);PV = 0.5 x (SV2 + SV1);PV = 0.5 x (SV2 + SV1) redundancy;PV = Sensor value 2 (OR sensor value 1);PV = Sensor value 2 (sensor value 1 IF (sensor value 2 > threshold) );Abort wizard
        ", ref act_blockmode);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                        // Uses the same position-to-code table as the sensor 1 menu, so the first
                        // entry gives 0 whether its text names sensor 1 or sensor 2.
                        switch (act_blockmode)
                        {
                            case 1:
                                primary_value_type = 0;
                                break;   //PV=SV2
                            case 2:
                                primary_value_type = 1;
                                break; //PV=SV1
                            case 3:
                                primary_value_type = 128;
                                break;  //PV=SV2-SV1
                            case 4:
                                primary_value_type = 192;
                                break; //PV=0.5*(SV2+SV1)
                            case 5:
                                primary_value_type = 193;
                                break;     //PV=0.5*(SV2+SV1) Redundanz
                            case 6:
                                primary_value_type = 220;
                                break; //PV=wenn SV2 gueltig, dann SV2, sonst SV1
                            case 7:
                                primary_value_type = 222;
                                break; //PV=wenn SV2 > threshold1, dann SV2, sonst SV1
                            case 8:
                                retval = 1;
                                break;    //Abbruch
                            default:
                                break;
                        }
                    }
                }


                // Only code 222, the threshold-switching entry, asks for a threshold.
                if ((primary_value_type == 222) && (retval == 0))
                {
                    //Threshold eingeben
                    itemIds[0] = __ddc__item_id(689);
                    memberIds[0] = 0;

                    // The threshold is edited directly on item 689 through edit_device_value, with
                    // the item given in the id arrays and a count of 1, rather than through a
                    // local variable.
                    status = edit_device_value(ctx, @"
        You have selected a distributed primary value type,
        Enter the threshold value for switching to sensor 2:
        ", itemIds, memberIds, 1, itemIds[0], memberIds[0]);
                    if (status != 0)
                    {
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                }

                // Temperature path: it asks for the unit, then RTD or thermocouple, then the
                // type-specific details.
                if ((sensor_measuring_type == 1) && (retval == 0)) //bei Thermoelement oder Widerstandsthermometer
                {
                    status = select_from_menu(ctx, "Select unit: (primary value unit & sensor value unit) \r\n        ", itemIds, memberIds, 0, @"Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Percentage (%);Abort wizard
        ", ref act_blockmode);
                    if (status != 0)
                    {
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Unit codes by menu position: Celsius 1001, Fahrenheit 1002, Rankine 1003,
                    // Kelvin 1000 and Percentage 1342. The abort entry falls to default, which
                    // sets retval, and so does any other answer.
                    switch (act_blockmode)
                    {
                        case 1:
                            sensor_unit_1 = 1001;
                            break;
                        case 2:
                            sensor_unit_1 = 1002;
                            break;
                        case 3:
                            sensor_unit_1 = 1003;
                            break;
                        case 4:
                            sensor_unit_1 = 1000;
                            break;
                        case 5:
                            sensor_unit_1 = 1342;
                            break;
                        default:
                            retval = 1;
                            break;
                    }

                    // After an abort at the unit menu, the sensor-type menu is skipped and
                    // sensor_type stays 0.
                    if (retval == 0)
                    {
                        status = select_from_menu(ctx, @"Select type of sensor:
        ", itemIds, memberIds, 0, @"Resistance temperature detector (RTD);Thermocouple (TC);Abort wizard
        ", ref act_blockmode);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                        switch (act_blockmode)
                        {
                            case 1:
                                sensor_type = 1;
                                break;
                            case 2:
                                sensor_type = 2;
                                break;
                            default:
                                retval = 1;
                                break;
                        }
                    }

                    // sensor_type is 1 only when the RTD entry was chosen, which leaves retval at
                    // 0 on entry.
                    if (sensor_type == 1)
                    {
                         //RTD
                        
                        if (transducer_number == 1)
                        {
                            // Only transducer 1 is offered the 4-wire option; the sensor 2 menu
                            // lists 2-wire and 3-wire only.
                            status = select_from_menu(ctx, @"Select type of sensor connection:
        ", itemIds, memberIds, 0, @"2-wire;3-wire;4-wire;Abort wizard
        ", ref act_blockmode);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            switch (act_blockmode)
                            {
                                case 1:
                                    rtd_connection = 2; break;
                                case 2:
                                    rtd_connection = 3; break;
                                case 3:
                                    rtd_connection = 4; break;
                                default:
                                    retval = 1;
                                    break;
                            }
                            // The 4-wire caution needs a 4-wire answer and no pending abort, and
                            // the user can only acknowledge it.
                            if ((rtd_connection == 4) && (retval == 0))
                            {
                                status = get_acknowledgement(ctx, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", promptIds, promptMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }
                        }
                        else
                        {
                            // For transducer numbers other than 1, the third entry is the abort,
                            // and it is handled through the default case.
                            status = select_from_menu(ctx, @"Select type of sensor connection:
        ", itemIds, memberIds, 0, @"2-wire;3-wire;Abort wizard
        ", ref act_blockmode);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            switch (act_blockmode)
                            {
                                case 1:
                                    rtd_connection = 2; break;
                                case 2:
                                    rtd_connection = 3; break;
                                default:
                                    retval = 1;
                                    break;
                            }
                            //CAUTION
                            status = get_acknowledgement(ctx, "\r\n        \r\n         CAUTION:\r\n        You have selected a RTD type as sensor 2.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals.\r\n        \r\n        ", promptIds, promptMembers, 0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                        }

                        //2-Wire Comp eingeben
                        if ((retval == 0) && (rtd_connection == 2))
                        {
                            // Repeats the prompt until the value lies within range. An
                            // out-of-range entry shows an error that must be acknowledged before
                            // the prompt comes again.
                            do
                            {
                                status = edit_local_value(ctx, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", promptIds, promptIds, 0, "two_wire_comp", ref two_wire_compensation_loc);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                // The lower bound is -1e-10 rather than 0, so an entry of 0
                                // passes. For example, 30.0 is accepted, while 30.01 and -0.5 are
                                // rejected.
                                if ((two_wire_compensation_loc < -.0000000001f) || (two_wire_compensation_loc > 30))
                                {
                                    status = get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 0.00, Max: 30.00). Try again!
        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                            }
                            while ((two_wire_compensation_loc < -.0000000001f) || (two_wire_compensation_loc > 30));

                        }
                        // The RTD type menu comes after the connection and compensation steps, and
                        // only while no abort is pending.
                        if (retval == 0)
                        {
                            status = select_from_menu(ctx, @"
        Select type of RTD:
        ", itemIds, memberIds, 0, @"Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);RTD- Polynomial Nickel;RTD- Polynomial Copper;Abort wizard
        ", ref act_blockmode);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            // Maps the 17 RTD entries to sensor codes in menu order. For example,
                            // entry 1 (Pt100 IEC) gives 128 and entry 15 (Callendar Van Dusen)
                            // gives 65531, while entry 18 aborts through default.
                            switch (act_blockmode)
                            {
                                case 1:
                                    typ_of_sensor = 128; break;
                                case 2:
                                    typ_of_sensor = 130; break;
                                case 3:
                                    typ_of_sensor = 131; break;
                                case 4:
                                    typ_of_sensor = 148; break;
                                case 5:
                                    typ_of_sensor = 65523; break;
                                case 6:
                                    typ_of_sensor = 65524; break;
                                case 7:
                                    typ_of_sensor = 65525; break;
                                case 8:
                                    typ_of_sensor = 65526; break;
                                case 9:
                                    typ_of_sensor = 129; break;
                                case 10:
                                    typ_of_sensor = 65522; break;
                                case 11:
                                    typ_of_sensor = 65520; break;
                                case 12:
                                    typ_of_sensor = 65521; break;
                                case 13:
                                    typ_of_sensor = 132; break;
                                case 14:
                                    typ_of_sensor = 133; break;
                                case 15:
                                    typ_of_sensor = 65531; break;
                                case 16:
                                    typ_of_sensor = 65532; break;
                                case 17:
                                    typ_of_sensor = 65533; break;
                                default:
                                    retval = 1;
                                    break;
                            }
                        }


                        //Callendar Van Dusen
                        if (typ_of_sensor == 65531)
                        {
                            // Only the Callendar Van Dusen code 65531 leads here. The user chooses
                            // between entering A, B and C directly or entering Alpha, Delta and
                            // Beta for conversion.
                            status = select_from_menu(ctx, @"Select coefficient type:
        ", itemIds, memberIds, 0, @"R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard
        ", ref act_blockmode);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            switch (act_blockmode)
                            {
                                case 1:
                                    // R0 must lie from 40 to 1050 Ohm inclusive, and the loop
                                    // repeats until it does, so an entry of 39.9 shows the error
                                    // and asks again.
                                    do
                                    {
                                        status = edit_local_value(ctx, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_R0);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        if ((cal_van_dusen_R0 < 40) || (cal_van_dusen_R0 > 1050))
                                        {
                                            status = get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ", promptIds, promptMembers, 0);
                                            if (status != 0)
                                            {
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                        }
                                    }
                                    while ((cal_van_dusen_R0 < 40) || (cal_van_dusen_R0 > 1050));

                                    // A has no range check and is taken as entered.
                                    status = edit_local_value(ctx, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_A", ref cal_van_dusen_A);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    // B is asked again until it is nonzero. Only an exact 0
                                    // triggers the error, and any other value, however small, is
                                    // accepted.
                                    do
                                    {
                                        status = edit_local_value(ctx, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_B", ref cal_van_dusen_B);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        if (cal_van_dusen_B == 0)
                                        {
                                            status = get_acknowledgement(ctx, @"
        Error:
        Input invalid! Try again!
        ", promptIds, promptMembers, 0);
                                            if (status != 0)
                                            {
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                        }
                                    }
                                    while (cal_van_dusen_B == 0);

                                    // C is accepted without any check, 0 included.
                                    status = edit_local_value(ctx, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_C", ref cal_van_dusen_C);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    break;

                                case 2: 	//Callendar Van Dusen: R0, Alpha, Delta, Beta
                                    // Second form: R0 gets the same 40 to 1050 Ohm check, and then
                                    // Alpha, Delta and Beta are entered.
                                    do
                                    {
                                        status = edit_local_value(ctx, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_R0);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        if ((cal_van_dusen_R0 < 40) || (cal_van_dusen_R0 > 1050))
                                        {
                                            status = get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ", promptIds, promptMembers, 0);
                                            if (status != 0)
                                            {
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                        }
                                    }
                                    while ((cal_van_dusen_R0 < 40) || (cal_van_dusen_R0 > 1050));

                                    status = edit_local_value(ctx, @"Enter coefficient Alpha:
        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)
        ", promptIds, promptIds, 0, "flAlpha", ref loc_flAlpha);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }

                                    status = edit_local_value(ctx, "\r\n        Enter coefficient Delta:\r\n        ", promptIds, promptIds, 0, "flDelta", ref loc_flDelta);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }

                                    do
                                    {
                                        status = edit_local_value(ctx, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", promptIds, promptIds, 0, "flBeta", ref loc_flBeta);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        // Beta must be nonzero, so the C derived below is never 0
                                        // in this form.
                                        if (loc_flBeta == 0)
                                        {
                                            status = get_acknowledgement(ctx, @"
        You entered an invalid value (you entered zero)
        ", promptIds, promptMembers, 0);
                                            if (status != 0)
                                            {
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                        }

                                    }
                                    while (loc_flBeta == 0);
                                    // A = Alpha + Alpha*Delta/100. With Alpha 0.00385 and Delta
                                    // 1.5, Alpha*Delta is 0.005775, so A is 0.00385 + 0.00005775 =
                                    // 0.00390775.
                                    cal_van_dusen_A = (loc_flAlpha + ((loc_flAlpha * loc_flDelta) / 100));
                                    // B = -(Alpha*Delta)/10000. With the same numbers, B is
                                    // -0.005775/10000 = -5.775E-07, the figure the A prompt of the
                                    // first form shows as an example.
                                    cal_van_dusen_B = (0 - ((loc_flAlpha * loc_flDelta) / 10000));
                                    // C = -(Alpha*Beta)/100000000. With Alpha 0.00385 and Beta
                                    // 0.1, Alpha*Beta is 0.000385, so C is -3.85E-12.
                                    cal_van_dusen_C = (0 - ((loc_flAlpha * loc_flBeta) / 100000000));
                                    break;
                                // The abort entry sets retval, which skips the range prompts and
                                // the staging below.
                                case 3:
                                    retval = 1;
                                    break;
                                // Any other answer leaves all coefficients at 0, yet retval stays
                                // 0, so the range prompts and the staging still run.
                                default:
                                    break;
                            }

                            // The range limits and the staging are shared by both coefficient
                            // forms and run only when no abort was chosen.
                            if (retval == 0)
                            {
                                // Neither range value is checked against bounds or against the
                                // other one.
                                status = edit_local_value(ctx, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref meas_range_minimum_value);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                status = edit_local_value(ctx, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref meas_range_maximum_temp);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                                // Lists every value that was entered or derived. This is only a
                                // message, so the staging follows directly after it.
                                status = display_message(ctx, "\r\n        You have entered following Callendar- Van Dusen data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(cal_van_dusen_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(cal_van_dusen_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(cal_van_dusen_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(cal_van_dusen_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum_temp, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum_value, "") + "\r\n        ", promptIds, promptMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                                // R0 goes to item 717, and A, B, C, maximum and minimum follow to
                                // items 714, 715, 716, 718 and 719. None of these is sent here;
                                // the only transmission that follows is send_all_values after a
                                // Yes at the download prompt.
                                itemIds[0] = __ddc__item_id(717);
                                memberIds[0] = 0;
                                status = put_float_value(ctx, itemIds[0], memberIds[0], cal_van_dusen_R0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                                itemIds[0] = __ddc__item_id(714);
                                memberIds[0] = 0;
                                status = put_float_value(ctx, itemIds[0], memberIds[0], cal_van_dusen_A);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                                itemIds[0] = __ddc__item_id(715);
                                memberIds[0] = 0;
                                status = put_float_value(ctx, itemIds[0], memberIds[0], cal_van_dusen_B);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                                itemIds[0] = __ddc__item_id(716);
                                memberIds[0] = 0;
                                status = put_float_value(ctx, itemIds[0], memberIds[0], cal_van_dusen_C);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                                itemIds[0] = __ddc__item_id(718);
                                memberIds[0] = 0;
                                status = put_float_value(ctx, itemIds[0], memberIds[0], meas_range_maximum_temp);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                                itemIds[0] = __ddc__item_id(719);
                                memberIds[0] = 0;
                                status = put_float_value(ctx, itemIds[0], memberIds[0], meas_range_minimum_value);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                // Confirms the staging, though none of these coefficients has been
                                // transmitted yet.
                                status = get_acknowledgement(ctx, "\r\n        All Callendar Van Dusen coefficients are set.\r\n        ", promptIds, promptMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }
                        }
                        else if (typ_of_sensor == 65533)
                        {
                            //"polynomial copper"
                            do
                            {
                                // Polynomial copper (code 65533) uses the same R0 range and
                                // nonzero-B checks as the Callendar Van Dusen path, but A, B and C
                                // are entered directly without conversion.
                                status = edit_local_value(ctx, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "poly_copper_R0", ref loc_poly_copper_R0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                if ((loc_poly_copper_R0 < 40) || (loc_poly_copper_R0 > 1050))
                                {
                                    status = get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                            }
                            while ((loc_poly_copper_R0 < 40) || (loc_poly_copper_R0 > 1050));

                            status = edit_local_value(ctx, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_copper_A", ref loc_poly_copper_A);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            do
                            {
                                status = edit_local_value(ctx, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_copper_B", ref loc_poly_copper_B);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                if (loc_poly_copper_B == 0)
                                {
                                    status = get_acknowledgement(ctx, @"
        Error:
        Input invalid! Try again!
        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                            }
                            while (loc_poly_copper_B == 0);

                            status = edit_local_value(ctx, "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_copper_C", ref loc_poly_copper_C);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }


                            // The range limits are entered after the coefficients and are not
                            // checked, just as in the Callendar Van Dusen path.
                            status = edit_local_value(ctx, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref meas_range_minimum_value);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            status = edit_local_value(ctx, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref meas_range_maximum_temp);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            status = display_message(ctx, "\r\n        You have entered following \"RTD- Polynom Copper\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(loc_poly_copper_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(loc_poly_copper_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(loc_poly_copper_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(loc_poly_copper_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum_temp, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum_value, "") + "\r\n        ", promptIds, promptMembers, 0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            // Copper values go to item 723 for R0, items 720 to 722 for A to C,
                            // and items 724 and 725 for maximum and minimum.
                            itemIds[0] = __ddc__item_id(723);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], loc_poly_copper_R0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(720);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], loc_poly_copper_A);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(721);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], loc_poly_copper_B);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(722);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], loc_poly_copper_C);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(724);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], meas_range_maximum_temp);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(725);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], meas_range_minimum_value);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            // Confirms the copper staging; the data is sent only at download.
                            status = get_acknowledgement(ctx, "All \"Polynom Copper\" data is set.\r\n        \r\n        ", promptIds, promptMembers, 0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                        }
                        else if (typ_of_sensor == 65532)
                        {
                            //"polynomial nickel"
                            do
                            {
                                // Polynomial nickel (code 65532) repeats the copper steps with its
                                // own locals and the same validation.
                                status = edit_local_value(ctx, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "poly_nickel_R0", ref loc_poly_nickel_R0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                if ((loc_poly_nickel_R0 < 40) || (loc_poly_nickel_R0 > 1050))
                                {
                                    status = get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                            }
                            while ((loc_poly_nickel_R0 < 40) || (loc_poly_nickel_R0 > 1050));

                            status = edit_local_value(ctx, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_nickel_A", ref loc_poly_nickel_A);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            do
                            {
                                status = edit_local_value(ctx, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_nickel_B", ref loc_poly_nickel_B);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                if (loc_poly_nickel_B == 0)
                                {
                                    status = get_acknowledgement(ctx, @"
        Error:
        Input invalid! Try again!
        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                            }
                            while (loc_poly_nickel_B == 0);

                            status = edit_local_value(ctx, "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_nickel_C", ref loc_poly_nickel_C);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }


                            status = edit_local_value(ctx, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref meas_range_minimum_value);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            status = edit_local_value(ctx, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref meas_range_maximum_temp);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            status = display_message(ctx, "\r\n        You have entered following \"RTD- Polynom Nickel\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(loc_poly_nickel_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(loc_poly_nickel_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(loc_poly_nickel_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(loc_poly_nickel_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum_temp, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum_value, "") + "\r\n        ", promptIds, promptMembers, 0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            // Nickel values are staged into the same items 720 to 725 as copper.
                            // Only one of the two branches runs per pass, so neither set
                            // overwrites the other.
                            itemIds[0] = __ddc__item_id(723);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], loc_poly_nickel_R0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(720);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], loc_poly_nickel_A);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(721);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], loc_poly_nickel_B);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(722);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], loc_poly_nickel_C);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(724);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], meas_range_maximum_temp);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(725);
                            memberIds[0] = 0;
                            status = put_float_value(ctx, itemIds[0], memberIds[0], meas_range_minimum_value);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            status = get_acknowledgement(ctx, "All \"RTD- Polynom Nickel\" data is set.\r\n        \r\n        ", promptIds, promptMembers, 0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                        }
                    }
                    else if (sensor_type == 2)
                    {
                        //"Thermoelement"
                        status = select_from_menu(ctx, @"Choose type of thermocouple:
        ", itemIds, memberIds, 0, @"Thermocouple type B;Thermocouple type C;Thermocouple type D;Thermocouple type E;Thermocouple type J;Thermocouple type K;Thermocouple type L;Thermocouple type N;Thermocouple type R;Thermocouple type S;Thermocouple type T;Thermocouple type U;Abort wizard
        ", ref act_blockmode);
                        // Thermocouple path: only the type is asked. The connection keeps its
                        // default 3, and no compensation is entered.
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                        // The menu positions follow the order of the thermocouple list. Type B
                        // maps to 134, and type U, listed twelfth, maps to 144.
                        switch (act_blockmode)
                        {
                            case 1:
                                typ_of_sensor = 134; break;
                            case 2:
                                typ_of_sensor = 135; break;
                            case 3:
                                // The codes do not rise with menu order: type D maps to 65527 and
                                // type L to 143, while the other types take codes from 134 to 144.
                                typ_of_sensor = 65527; break;
                            case 4:
                                typ_of_sensor = 136; break;
                            case 5:
                                typ_of_sensor = 137; break;
                            case 6:
                                typ_of_sensor = 138; break;
                            case 7:
                                typ_of_sensor = 143; break;
                            case 8:
                                typ_of_sensor = 139; break;
                            case 9:
                                typ_of_sensor = 140; break;
                            case 10:
                                typ_of_sensor = 141; break;
                            case 11:
                                typ_of_sensor = 142; break;
                            case 12:
                                typ_of_sensor = 144; break;
                            // Entry 13 (Abort wizard) and any unmatched answer set retval.
                            default:
                                retval = 1;
                                break;
                        }
                    }
                }
                else if ((sensor_measuring_type == 2) && (retval == 0))
                {
                    //"Millivolt"
                    typ_of_sensor = 103;
                    // Millivolt path: the sensor code is fixed at 103 just before this unit menu,
                    // and the connection and compensation keep their defaults.
                    status = select_from_menu(ctx, @"Select unit:
        ", itemIds, memberIds, 0, @"Millivolt (mV);Percentage (%);Abort wizard
        ", ref act_blockmode);
                    if (status != 0)
                    {
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Millivolt gives 1243 and Percentage gives 1342, the same percent code as in
                    // the temperature menu. Entry 3 aborts, and an answer outside 1 to 3 keeps the
                    // default 1001.
                    switch (act_blockmode)
                    {
                        case 1:
                            sensor_unit_1 = 1243; break;
                        case 2:
                            sensor_unit_1 = 1342; break;
                        case 3:
                            retval = 1;
                            break;
                        default:
                            break;
                    }
                }
                else if ((sensor_measuring_type == 3) && (retval == 0))
                {
                    //Widerstand
                    status = select_from_menu(ctx, @"Select unit:
        ", itemIds, memberIds, 0, @"Resistance (Ohm);Percentage (%);Abort wizard
        ", ref act_blockmode);
                    // Resistance path: it asks for the unit, then the range, then the connection,
                    // with the same transducer-dependent options as the RTD path.
                    if (status != 0)
                    {
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    // Ohm gives 1281 and Percentage gives 1342. Entry 3 aborts, and any other
                    // answer keeps 1001.
                    switch (act_blockmode)
                    {
                        case 1:
                            sensor_unit_1 = 1281; break;
                        case 2:
                            sensor_unit_1 = 1342; break;
                        case 3:
                            retval = 1;
                            break;
                        default:
                            break;
                    }

                    if (retval == 0)
                    {
                        // The range choice alone sets the sensor code: 104 for 10 to 400 Ohm and
                        // 65528 for 10 to 2000 Ohm. An answer outside 1 to 3 keeps the default
                        // 128.
                        status = select_from_menu(ctx, @"Select range of measurement:
        ", itemIds, memberIds, 0, @"10 -  400 Ohm;10 - 2000 Ohm;Abort wizard
        ", ref act_blockmode);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                        switch (act_blockmode)
                        {
                            case 1:
                                typ_of_sensor = 104; break;
                            case 2:
                                typ_of_sensor = 65528; break;
                            case 3:
                                retval = 1;
                                break;
                            default:
                                break;
                        }
                    }

                    if (retval == 0)
                    {
                        // As in the RTD path, only transducer 1 can choose 4-wire, and that choice
                        // is followed by a caution to acknowledge.
                        if (transducer_number == 1)
                        {
                            //portwaerter sensor 1
                            status = select_from_menu(ctx, @"Select type of sensor connection:
        ", itemIds, memberIds, 0, @"2-wire;3-wire;4-wire;Abort wizard
        ", ref act_blockmode);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            switch (act_blockmode)
                            {
                                case 1:
                                    rtd_connection = 2; break;
                                case 2:
                                    rtd_connection = 3; break;
                                case 3:
                                    rtd_connection = 4; break;
                                default:
                                    retval = 1;
                                    break;
                            }
                            if ((rtd_connection == 4) && (retval == 0))
                            {
                                status = get_acknowledgement(ctx, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", promptIds, promptMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }
                        }
                        else
                        {
                            //portwaerter is sensor 2
                            status = select_from_menu(ctx, @"Select type of sensor connection:
        ", itemIds, memberIds, 0, @"2-wire;3-wire;Abort wizard
        ", ref act_blockmode);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            switch (act_blockmode)
                            {
                                case 1:
                                    rtd_connection = 2; break;
                                case 2:
                                    rtd_connection = 3; break;
                                default:
                                    retval = 1;
                                    break;
                            }
                            //CAUTION
                            if (retval== 0) {
                                // Shown only when no abort was chosen at the connection menu just
                                // above.
                                status = get_acknowledgement(ctx, "\r\n        \r\n         CAUTION:\r\n        You have selected a OHM sensor type on sensor 2 trminals.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals used.", promptIds, promptMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }
                        }

                        // This loop has no retval test of its own, but a 2-wire answer never sets
                        // retval, so it is reached only while the wizard goes on.
                        if (rtd_connection == 2)
                        {
                            do
                            {
                                status = edit_local_value(ctx, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", promptIds, promptIds, 0, "two_wire_comp", ref two_wire_compensation_loc);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                if ((two_wire_compensation_loc < -.0000000001f) || (two_wire_compensation_loc > 30))
                                {
                                    status = get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: 0.00, Max: 30.00). Try again!
        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                }
                            }
                            while ((two_wire_compensation_loc < -.0000000001f) || (two_wire_compensation_loc > 30));
                        }
                    }
                }
                else if ((sensor_measuring_type == 4) && (retval == 0))
                { //if "DI or frequency
                    // No-measurement path: only sensor code 127 is set. Unit, offset and mains
                    // frequency are skipped, and at download only item 694 is written.
                    typ_of_sensor = 127;
                }

                //"Sonstige Einstellungen"
                if (retval == 0)
                {
                    // Offset and mains frequency are asked for every measurement type except the
                    // no-measurement type.
                    if (sensor_measuring_type != 4)
                    {
                        // The unit text for the offset prompt is looked up from the chosen code
                        // before the code is written to the device. get_status_string gets the
                        // UNITS_INDEX member of item 205, the code and the 256-byte buffer.
                        response_code_select_unit = sensor_unit_1;

                        item_id_temp = __ddc__item_id(205);
                        member_id_temp = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);

                        status = get_status_string(ctx, item_id_temp, member_id_temp, response_code_select_unit, unit_string, 0x100);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }

                        // Codes 1003 and 1002, which the temperature menu gives for Rankine and
                        // Fahrenheit, widen the offset range to -18 through 18. Every other unit
                        // code, including the default 1001, gets -10 through 10.
                        if ((sensor_unit_1 == 1003) || (sensor_unit_1 == 1002))
                        {
                            offset_temp_1 = -18;
                            offset_temp_3 = 18;
                        }
                        else
                        {
                            offset_temp_1 = -10;
                            offset_temp_3 = 10;
                        }

                        // Repeats until the offset lies within the inclusive bounds. With the 1001
                        // unit, 10 is accepted and 10.5 is rejected with a message that repeats
                        // the bounds and the unit text.
                        do
                        {
                            //"sensor_offset"
                            itemIds[0] = __ddc__item_id(700);
                            // itemIds is set to item 700 here, but the value is edited in the
                            // local sensor_offset and written to item 700 only at download.
                            memberIds[0] = 0;
                            status = edit_local_value(ctx, "Enter sensor offset (Min: " + __ddc__ToString(offset_temp_1, "") + " Max: " + __ddc__ToString(offset_temp_3, "") + " " + __ddc__ToString(unit_string, "") + "):\r\n        ", promptIds, promptIds, 0, "offset", ref sensor_offset);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                            if ((sensor_offset < offset_temp_1) || (sensor_offset > offset_temp_3))
                            {
                                // The error text is built from the same bounds and unit text as
                                // the prompt.
                                status = get_acknowledgement(ctx, @"
        Error:
        Input out of valid range (Min: " + __ddc__ToString(offset_temp_1, "") + " Max: " + __ddc__ToString(offset_temp_3, "") + " " + __ddc__ToString(unit_string, "") + @"):
         Try again!
        ", promptIds, promptMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                            }
                        }
                        while ((sensor_offset < offset_temp_1) || (sensor_offset > offset_temp_3));

                        itemIds[0] = __ddc__item_id(705);
                        memberIds[0] = 0;
                        // Mains frequency is edited directly on item 705 through
                        // edit_device_value, like the threshold, and not through a local variable.
                        status = edit_device_value(ctx, "\r\n        Select your mains frequency:\r\n        ", itemIds, memberIds, 1, itemIds[0], memberIds[0]);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                    }

                    // Last point to back out: Yes sets download_values, and No sets retval so that
                    // the discard branch at the end runs.
                    status = select_from_menu(ctx, "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", itemIds, memberIds, 0, "Yes;No", ref act_blockmode);
                    if (status != 0)
                    {
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }
                    switch (act_blockmode)
                    {
                        case 1: download_values = 1; break;
                        case 2:
                            {
                                download_values = 0;
                                retval = 1;
                                break;
                            }
                        // Any other answer neither downloads nor aborts, so the method moves on to
                        // the auto-mode step without sending anything.
                        default:
                            break;
                    }


                    //"datatransmission"

                    if (download_values != 0)
                    {
                        //allgemeine Daten senden
                        itemIds[0] = __ddc__item_id(694);
                        // The sensor code goes to item 694 for every measurement type, the
                        // no-measurement code 127 included.
                        memberIds[0] = 0;

                        status = put_unsigned_value(ctx, itemIds[0], memberIds[0], typ_of_sensor);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }

                        // The remaining general settings are skipped for the no-measurement type.
                        if (sensor_measuring_type != 4)
                        {

                            itemIds[0] = __ddc__item_id(695);
                            memberIds[0] = 0;

                            // Wire count to item 695. For thermocouple and millivolt, this is the
                            // default 3.
                            status = put_unsigned_value(ctx, itemIds[0], memberIds[0], rtd_connection);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            // The same unit code is written twice: to the UNITS_INDEX member of
                            // item 205 and to item 688.
                            sensor_unit_2 = sensor_unit_1;
                            itemIds[0] = __ddc__item_id(205);
                            memberIds[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);

                            status = put_unsigned_value(ctx, itemIds[0], memberIds[0], sensor_unit_2);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(688);
                            memberIds[0] = 0;

                            status = put_unsigned_value(ctx, itemIds[0], memberIds[0], sensor_unit_1);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            // Primary value code to item 685. A 0 here comes from the first menu
                            // entry, from an unmatched answer, or from a skipped menu.
                            itemIds[0] = __ddc__item_id(685);
                            memberIds[0] = 0;

                            status = put_unsigned_value(ctx, itemIds[0], memberIds[0], primary_value_type);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(700);
                            memberIds[0] = 0;

                            // Offset to item 700, already checked against the unit-dependent
                            // bounds.
                            status = put_float_value(ctx, itemIds[0], memberIds[0], sensor_offset);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            itemIds[0] = __ddc__item_id(701);
                            memberIds[0] = 0;

                            // Compensation to item 701. It is 0 unless a 2-wire path asked for it.
                            status = put_float_value(ctx, itemIds[0], memberIds[0], two_wire_compensation_loc);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                        }

                        status = display_message(ctx, "\r\n        Sending values...\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }

                        // send_all_values transmits what was staged during the run, including any
                        // coefficient set staged before the download prompt. A failure here aborts
                        // the method.
                        status = send_all_values(ctx);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }
                    }

                    // Runs after a download and also after an unmatched answer at the download
                    // prompt; a No answer skips it.
                    if (retval == 0)
                    {


                        // Offered only when the user agreed to out of service at the start.
                        if (reset != 0)
                        {
                            // act_blockmode gets Yes as 1 or No as 2 and is then reused for the
                            // mode read.
                            status = select_from_menu(ctx, @"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
        ", promptIds, promptMembers, 0, "Yes;No", ref act_blockmode);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }

                            switch (act_blockmode)
                            {
                                case 1:
                                    //Auswahl auto
                                    status = display_message(ctx, @"
        Reading actual mode....
        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }

                                    // Same sequence as the out-of-service switch, with target 8
                                    // instead of 128: read ACTUAL, write TARGET only if needed,
                                    // send that value alone, then poll.
                                    itemIds[0] = __ddc__item_id(199);
                                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                    status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref act_blockmode);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }

                                    act_blockmode = (byte)(act_blockmode & 255);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    //wenn nicht auto, dann
                                    if (act_blockmode != 8)
                                    {
                                        itemIds[0] = __ddc__item_id(199);
                                        memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        status = put_unsigned_value(ctx, itemIds[0], memberIds[0], 8);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        status = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        status = send_value(ctx, itemIds[0], memberIds[0]);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        //warte 15 sek bis block in auto
                                        loop = 0;
                                        // Polls up to 15 times for ACTUAL to report 8, each round
                                        // with a fresh read_value and a pause.
                                        do
                                        {
                                            loop++;
                                            itemIds[0] = __ddc__item_id(199);
                                            memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            status = read_value(ctx, itemIds[0], memberIds[0]);
                                            if (status != 0)
                                            {
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                            status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref item_id_array00);
                                            if (status != 0)
                                            {
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                            item_id_array00 = item_id_array00 & 255;
                                            status = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                            if (status != 0)
                                            {
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                        } while ((item_id_array00 != 8) && (loop < 15));
                                        // if not in auto, then abort method
                                        if (loop == 15)
                                        {
                                            status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                            if (status != 0)
                                            {
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                            // A timed-out auto change sets retval, which here only
                                            // selects the error message below.
                                            retval = 1;
                                        }
                                        else
                                        {
                                            status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
                                            if (status != 0)
                                            {
                                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                            }
                                        }
                                    }
                                    else status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
                                    break;
                                // No leaves the mode unchanged and sets retval, which also leads
                                // to the error message below.
                                case 2:
                                    //Auswahl cancel
                                    retval = 1;
                                    break;
                                default:
                                    break;
                            }
                        }

                        // At this point retval reflects only the auto-mode step, because the
                        // download decision has already been made.
                        if (retval == 0)
                        {
                            status = get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                        }
                        else
                        {
                            // retval is cleared before the message, so the discard branch that
                            // follows does not run once this path was taken.
                            retval = 0;
                            status = get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                            if (status != 0)
                            {
                                method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                            }
                        }
                    }
                }

                // Reached after an abort entry, a failed out-of-service change or a declined
                // download. discard_on_exit discards the staged values, which is what the
                // following message tells the user.
                if (retval != 0)
                {
                    //Methode beendet
                    discard_on_exit(ctx);
                    if (status != 0)
                    {
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }

                    status = get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                    if (status != 0)
                    {
                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                    }

                    //"reset actual setpoint/actual block mode"
                    if (reset != 0)
                    {
                        // The auto prompt is offered here too when the wizard moved the block out
                        // of service, including after a timed-out out-of-service change.
                        status = select_from_menu(ctx, @"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
        ", promptIds, promptMembers, 0, "Yes;No", ref act_blockmode);
                        if (status != 0)
                        {
                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                        }

                        // Same read, target and poll sequence for mode 8 as after a download.
                        // Setting retval in here has no further effect, because nothing reads it
                        // afterwards.
                        switch (act_blockmode)
                        {
                            case 1:
                                //Auswahl auto
                                status = display_message(ctx, @"
        Reading actual mode....
        ", promptIds, promptMembers, 0);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                                itemIds[0] = __ddc__item_id(199);
                                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref act_blockmode);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }

                                act_blockmode = (byte)(act_blockmode & 255);
                                if (status != 0)
                                {
                                    method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                }
                                //wenn nicht auto, dann
                                if (act_blockmode != 8)
                                {
                                    itemIds[0] = __ddc__item_id(199);
                                    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    status = put_unsigned_value(ctx, itemIds[0], memberIds[0], 8);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    status = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    status = send_value(ctx, itemIds[0], memberIds[0]);
                                    if (status != 0)
                                    {
                                        method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                    }
                                    //warte 15 sek bis block in auto
                                    loop = 0;
                                    // Polls up to 15 times for ACTUAL to report 8, as in the
                                    // download path.
                                    do
                                    {
                                        loop++;
                                        itemIds[0] = __ddc__item_id(199);
                                        memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        status = read_value(ctx, itemIds[0], memberIds[0]);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref item_id_array00);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        item_id_array00 = item_id_array00 & 255;
                                        status = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                    } while ((item_id_array00 != 8) && (loop < 15));
                                    // if not in auto, then abort method
                                    if (loop == 15)
                                    {
                                        status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                        retval = 1;
                                    }
                                    else
                                    {
                                        status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
                                        if (status != 0)
                                        {
                                            method_abort(ctx, @"
        Buildin Error. Try to check write lock.
        ");
                                        }
                                    }
                                }
                                else status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
                                break;
                            case 2:
                                //"Auswahl cancel"
                                retval = 1;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort cancels the thread abort, which would otherwise be raised again at
                // the end of this catch. The finally block and the final check then run as they do
                // for other exceptions.
                System.Threading.Thread.ResetAbort();

                // m_Aborting marks the run as aborted for the throw after the finally block.
                ctx.m_Aborting = true;
                // The error text names the method and carries the exception message.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e.Message);
            }
            catch (Exception exception1)
            {
                // Any other exception from the try is recorded in the same way.
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + exception1.Message);
            }
            finally
            { //checkpoint  final-part methodinterpreter
                // TerminateMethod runs on every exit from the try, whether normal or through an
                // exception.
                ctx.TerminateMethod();
            }
            // After cleanup, an aborted run is turned into a plain exception so the caller sees
            // the failure. The original exception is not passed on; only its message went to
            // EmitError.
            if (ctx.m_Aborting) { throw new System.Exception("Method Aborted !!!"); }

        }

    }
}
