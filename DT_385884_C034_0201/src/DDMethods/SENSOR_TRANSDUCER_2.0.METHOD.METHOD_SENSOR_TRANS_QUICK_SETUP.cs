/*
 * Runs an interactive setup wizard for one sensor transducer block. It reads which transducer it
 * is working on and offers to put the block into the mode the messages call Out Of Service. It
 * then walks the user through menus for measurement type, primary value type, unit, sensor type,
 * connection and compensation, plus coefficients for some RTD types. Menu answers arrive in the
 * reused byte blockMode and are mapped to device codes held in locals. On confirmation these are
 * put into the parameter buffer and sent together; the block can then be returned to Auto Mode
 * with a polled check. Abort choices set a flag that skips later steps and ends in
 * discard_on_exit, and exceptions are logged, the context terminated, and an abort rethrown.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using DeviceDriver.AttributeComputation;

    public partial class CDDMethod
    {
        /// <summary>
        /// Gets the attribute computation object, the attribute index and the online/offline index,
        /// and hands all three to a new method context. Returns nothing. Its effect on the device
        /// comes only through the buffered puts and the sends made inside. A failure reaches the
        /// caller as the exception thrown at the very end, after the context has been terminated in
        /// the finally block.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The same object is used twice: here as the producer/consumer the context talks to
            // the device through, and later through me.DeviceInteraction in both catch blocks to
            // report errors.
            CProducerConsumer deviceInteraction = me;
            // Every builtin below takes this context as its first argument. It is created before
            // the try so the catch blocks and the finally can still reach it. The method name
            // string matches the one repeated in both EmitError texts.
            CDDMethod.CDDMethodContext Context = new CDDMethod.CDDMethodContext(deviceInteraction, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");
            // The try covers the whole wizard, so any exception from a builtin or from
            // method_abort ends in one of the two catch blocks and then in TerminateMethod.
            try
            {
                // Despite its name, this byte is mostly the selection slot. Every select_from_menu
                // call writes the chosen item into it, and every switch reads that latest value.
                // The mode reads also write into it, so a mode read replaces the previous menu
                // answer and the next menu replaces the mode.
                byte blockMode = 0;
                // Return code of the last builtin. Nearly every builtin call is followed by a test
                // that calls method_abort with the same text whenever this is nonzero.
                int ddmreturn = 0;
                // Once this is 1, the remaining stages are skipped by their abort == 0 guards, and
                // the final block runs discard_on_exit. It is cleared again only after a failed
                // return to Auto Mode at the end of a successful run.
                byte abort = 0;
                // Pass counter for the two mode polling loops. It is reset to 0 before each loop,
                // and the value 15 is the loop's limit.
                short count = 0;
                // Set to 1 when the user answers Yes to the Out Of Service question. This happens
                // even if the block turns out to be in that mode already, or fails to switch. At
                // the end it decides whether the user is offered a return to Auto Mode, on both
                // the normal and the abort path.
                byte methodCanceled = 0;
                // The four single-element arrays are passed as the prompt item and member arrays
                // of the UI builtins. The prompt pair stays at zero throughout. itemIds and
                // memberIds are also reused as the working item and member id for every get and
                // put.
                uint[] promptIds = new uint[1];
                uint[] promptMembers = new uint[1];
                uint[] itemIds = new uint[1];
                uint[] memberIds = new uint[1];
                uint unitsParam = 0;
                uint unitsMember = 0;
                uint ModeValAct = 0;
                byte sensorKind = 0;
                byte valueTypePV = 0;
                byte bDownload = 0;
                // Starts at 1001, the code that menu item 1 of the temperature unit menu also
                // gives. It is still the value used for the unit label and the download in any
                // path where no unit menu runs or its answer matches no case.
                ushort units = 1001;
                ushort pvType = 0;
                // The default of 3 is what gets downloaded when no connection menu runs, as for
                // millivolt and thermocouple measurements. Those paths still write this item
                // because their value type is not 4.
                byte sensor_connection = 3;
                // The default of 128 equals the code of RTD menu item 1. It is replaced in every
                // branch that chooses a sensor, and is downloaded as is only if such a menu's
                // answer matches no case.
                ushort sensor_type = 128;
                // A 256-element buffer that receives the unit label from get_status_string. The
                // same length, 256, is passed as that call's limit.
                sbyte[] EncodingString = new sbyte[256];
                // Limits for the offset prompt. They stay zero until the final stage picks ±18 or
                // ±10 from the chosen unit code.
                float offsetMinimum = 0f, offsetMaximum = 0f;
                float sensorOffset = 0f;
                // Stays 0 unless the user picks a 2-wire connection and enters a value. It is
                // downloaded in every measured path, so a 3-wire or 4-wire setup writes 0 here.
                float twoWireComp = 0f;
                float cvdA = 0f, cvdB = 0f, cvdC = 0f, cvdR0 = 0f;
                float alpha = 0f, beta = 0f, delta = 0f;
                float copperA = 0f, copperB = 0f, copperC = 0f, copperR0 = 0f;
                float nickelA = 0f, nickelB = 0f, nickelC = 0f, nickelR0 = 0f;
                float range_minimum = 0f, range_maximum = 0f;
                // The transducer number read from the buffer below. The code tests only whether it
                // equals 1: that value gets the menus listing sensor 1 first plus a 4-wire option,
                // and any other value gets the sensor 2 variants.
                byte transducer_number = 0;
                promptIds[0] = 0;
                promptMembers[0] = 0;

                // Item 674 with member 0 is read from the parameter buffer into transducer_number.
                // The result goes into the welcome text and into the later menu choices.
                itemIds[0] = __ddc__item_id(674);
                memberIds[0] = 0;
                ddmreturn = get_unsigned_value(Context, itemIds[0], memberIds[0], ref transducer_number);
                // Any nonzero return sends the same fixed message to method_abort. This identical
                // check recurs after almost every builtin in the file.
                if (ddmreturn != 0)
                {
                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // The number is formatted with an empty format string by __ddc__ToString and
                // embedded in the welcome text. The user must acknowledge before anything else
                // happens.
                ddmreturn = get_acknowledgement(Context, "Welcome to the RTT30 Setup Wizard. This Wizard will guide you through the configuration process of the Sensor Transducer Block " + __ddc__ToString(transducer_number, "") + ".\r\n        ", promptIds, promptMembers, 0);
                if (ddmreturn != 0)
                {
                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // Read the ACTUAL block mode.
                itemIds[0] = __ddc__item_id(186);
                // Only the buffered value is used here; there is no read_value before this
                // get_unsigned_value. The comparison below therefore sees whatever the buffer
                // currently holds for the ACTUAL member.
                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                ddmreturn = get_unsigned_value(Context, itemIds[0], memberIds[0], ref blockMode);
                if (ddmreturn != 0)
                {
                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                blockMode &= 0xff;
                if (ddmreturn != 0)
                {
                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // 0x80 is 128, the same value this method writes to TARGET when it reports sending
                // Out Of Service. If ACTUAL already equals it, the question is skipped.
                // methodCanceled then stays 0, so no Auto Mode offer appears at the end.
                if (blockMode != 0x80)
                {
                    // The Yes;No answer replaces the mode value in blockMode: 1 for Yes, 2 for No.
                    // The prompt text states that declining cancels the wizard, which case 2
                    // enforces.
                    ddmreturn = select_from_menu(Context, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref blockMode);
                    if (ddmreturn != 0)
                    {
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }

                    // Only 1 and 2 are handled. Any other selection leaves abort at 0 and
                    // methodCanceled at 0, so the wizard goes on without changing the mode.
                    switch (blockMode)
                    {
                        case 1:
                            {
                                // A status message only. The mode is read again from the buffer
                                // right after it.
                                ddmreturn = display_message(Context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }

                                // Read the ACTUAL block mode value from the local buffer.
                                itemIds[0] = __ddc__item_id(186);
                                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                // This read overwrites the Yes answer in blockMode with the ACTUAL
                                // mode again. The check that follows decides between sending the
                                // mode and reporting it as already set.
                                ddmreturn = get_unsigned_value(Context, itemIds[0], memberIds[0], ref blockMode);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                blockMode &= 0xff;
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }

                                if (blockMode != 0x80)
                                {
                                    // Write the TARGET block mode value into the local buffer.
                                    itemIds[0] = __ddc__item_id(186);
                                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                    // Puts 128 into the TARGET member in the buffer only. The
                                    // send_value below then transmits that single item. The put
                                    // must come first or send_value would send the old target.
                                    ddmreturn = put_unsigned_value(Context, itemIds[0], memberIds[0], 128u);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    ddmreturn = display_message(Context, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // itemIds and memberIds still point at the TARGET member set
                                    // just above. This call sends that one value rather than the
                                    // whole buffer.
                                    ddmreturn = send_value(Context, itemIds[0], memberIds[0]);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Polls ACTUAL up to 15 times until it equals 128. Each pass
                                    // reads from the device, takes the low byte and waits with
                                    // delayfor before testing again.
                                    count = 0;
                                    do
                                    {
                                        count++;
                                        itemIds[0] = __ddc__item_id(186);
                                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                        // Read the ACTUAL block mode value from the device.
                                        ddmreturn = read_value(Context, itemIds[0], memberIds[0]);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        ddmreturn = get_unsigned_value(Context, itemIds[0], memberIds[0], ref ModeValAct);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        ModeValAct &= 0xff;
                                        // The delay argument is 1, with a status message shown on
                                        // each pass. The wait comes after the read, so the last
                                        // pass still waits once before the loop condition is
                                        // tested.
                                        ddmreturn = delayfor(Context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    while ((ModeValAct != 128u) && (count < 15));
                                    // Reaching 15 is taken as a timeout. For example, if ACTUAL
                                    // never becomes 128, the loop makes 15 passes and ends with
                                    // count at 15. If it matches on the third pass, count ends at
                                    // 3 and the success message is shown.
                                    if (count == 15)
                                    {
                                        ddmreturn = get_acknowledgement(Context, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // The timeout stops the rest of the wizard. methodCanceled
                                        // is still set just after this, so the abort path at the
                                        // end offers to return the block to Auto Mode.
                                        abort = 1;
                                    }
                                    else
                                    {
                                        ddmreturn = get_acknowledgement(Context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else
                                {
                                    // The buffer already showed ACTUAL at 128 when it was re-read,
                                    // so nothing is sent. The return of this acknowledgement is
                                    // not tested.
                                    ddmreturn = get_acknowledgement(Context, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                                }
                                // Set on both outcomes of the Yes branch, including the timeout
                                // and the already-set case. It records the user's Yes, not a
                                // confirmed mode change.
                                methodCanceled = 1;
                                break;
                            }
                        case 2:
                            {
                                // No means the wizard does not run. With abort set, every later
                                // stage is skipped and the abort path runs, where methodCanceled
                                // is still 0.
                                abort = 1;
                                break;
                            }
                    }
                }

                /* Select the type of measurement   */
                if (abort == 0)
                {
                    // itemIds and memberIds serve as this menu's prompt arrays, so the item id
                    // last used for the mode is cleared first. memberIds[0] keeps the last member
                    // id it was given.
                    itemIds[0] = 0;
                    ddmreturn = select_from_menu(Context, "Select type of measurement:\r\n        ", itemIds, memberIds, 0, "Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard\r\n        ", ref blockMode);
                    if (ddmreturn != 0)
                    {
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Selections 1 to 4 map directly onto valueTypePV and 5 aborts. A value
                    // outside 1 to 5 leaves valueTypePV at 0. None of the measurement branches
                    // below match that, so the wizard reaches the offset stage with the default
                    // unit 1001.
                    switch (blockMode)
                    {
                        case 1:
                            {
                                valueTypePV = 1;
                                break;
                            }
                        case 2:
                            {
                                valueTypePV = 2;
                                break;
                            }
                        case 3:
                            {
                                valueTypePV = 3;
                                break;
                            }
                        case 4:
                            {
                                valueTypePV = 4;
                                break;
                            }
                        case 5:
                            {
                                abort = 1;
                                break;
                            }
                    }
                }
                // The primary value menu is skipped for No Measurement (value type 4), which has
                // nothing to combine.
                if ((abort == 0) && (valueTypePV != 4))
                {
                    // Both menus list the same seven choices in the same positions; only the
                    // labels swap which sensor is first. Transducer 1 gets the sensor 1 first
                    // wording, and any other number gets the sensor 2 first wording.
                    if (transducer_number == 1)
                    {
                        ddmreturn = select_from_menu(Context, "\r\n        Select Primary Value Type:\r\n        ", itemIds, memberIds, 0, "PV = Sensor Value 1 (SV1);PV = Sensor Value 2 (SV2);PV = Sensor Value 1 - Sensor Value 2 (SV1-SV2);PV = 0.5 x (SV1 + SV2);PV = 0.5 x (SV1 + SV2) Redundancy;PV = Sensor Value 1 (OR Sensor Value 2);PV = Sensor Value 1 (Sensor Value 2 IF (Sensor Value 1 > Threshold) );Abort wizard\r\n        ", ref blockMode);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {
                        ddmreturn = select_from_menu(Context, "\r\n        Select Primary Value Type:\r\n        ", itemIds, memberIds, 0, "PV = Sensor Value 2 (SV2);PV = Sensor Value 1 (SV1);PV = Sensor Value 2 - Sensor Value 1 (SV2-SV1);PV = 0.5 x (SV2 + SV1);PV = 0.5 x (SV2 + SV1) Redundancy;PV = Sensor Value 2 (OR Sensor Value 1);PV = Sensor Value 2 (Sensor Value 1 IF (Sensor Value 2 > Threshold) );Abort wizard\r\n        ", ref blockMode);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // The codes depend only on the menu position, not on the transducer. For
                    // example, item 1 gives 0 whether it reads "PV = SV1" on transducer 1 or "PV =
                    // SV2" on the other. Item 7 gives 222, which triggers the threshold prompt. A
                    // selection matching no case leaves pvType at 0.
                    switch (blockMode)
                    {
                        case 1:
                            {
                                pvType = 0;
                                break;
                            }
                        case 2:
                            {
                                pvType = 1;
                                break;
                            }
                        case 3:
                            {
                                pvType = 128;
                                break;
                            }
                        case 4:
                            {
                                pvType = 192;
                                break;
                            }
                        case 5:
                            {
                                pvType = 193;
                                break;
                            }
                        case 6:
                            {
                                pvType = 220;
                                break;
                            }
                        case 7:
                            {
                                pvType = 222;
                                break;
                            }
                        case 8:
                            {
                                abort = 1;
                                break;
                            }
                    }
                }
                // Only the seventh primary value choice, code 222, asks for a threshold. Every
                // other code skips this prompt.
                if ((pvType == 222) && (abort == 0))
                {
                    itemIds[0] = __ddc__item_id(630);
                    memberIds[0] = 0;
                    // The threshold is edited directly as device item 630 through
                    // edit_device_value, with a count of 1. It is not held in a local like the
                    // other answers. itemIds and memberIds serve both as the prompt arrays and,
                    // through their first entries, as the item being edited.
                    ddmreturn = edit_device_value(Context, "\r\n        You have selected a distributed Primary Value Type,\r\n        Enter the threshold value for switching to Sensor 2:\r\n        ", itemIds, memberIds, 1, itemIds[0], memberIds[0]);
                    if (ddmreturn != 0)
                    {
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                // Temperature branch: unit, then sensor kind, then the RTD or thermocouple
                // details.
                if ((valueTypePV == 1) && (abort == 0))
                {
                    ddmreturn = select_from_menu(Context, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ", itemIds, memberIds, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Percentage (%);Abort wizard\r\n        ", ref blockMode);
                    if (ddmreturn != 0)
                    {
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }

                    // Here the default case aborts, so the Abort wizard item 6 and any unlisted
                    // selection both stop the wizard. For example, item 2 gives 1002 and item 5
                    // gives 1342, the same code the millivolt and resistance unit menus use for
                    // their Percentage item.
                    switch (blockMode)
                    {
                        case 1:
                            {
                                units = 1001;
                                break;
                            }
                        case 2:
                            {
                                units = 1002;
                                break;
                            }
                        case 3:
                            {
                                units = 1003;
                                break;
                            }
                        case 4:
                            {
                                units = 1000;
                                break;
                            }
                        case 5:
                            {
                                units = 1342;
                                break;
                            }
                        default:
                            {
                                abort = 1;
                                break;
                            }
                    }
                    if (abort == 0)
                    {
                        // Runs only if the unit menu did not abort. RTD gives sensorKind 1 and
                        // thermocouple gives 2. Any other answer aborts and leaves sensorKind at
                        // 0, so neither sensor branch below runs.
                        ddmreturn = select_from_menu(Context, "Select type of sensor:\r\n        ", itemIds, memberIds, 0, "Resistance Temperature Detector (RTD);Thermocouple (TC);Abort wizard\r\n        ", ref blockMode);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }

                        switch (blockMode)
                        {
                            case 1:
                                {
                                    sensorKind = 1;
                                    break;
                                }
                            case 2:
                                {
                                    sensorKind = 2;
                                    break;
                                }
                            default:
                                {
                                    abort = 1;
                                    break;
                                }
                        }
                    }
                    if (sensorKind == 1)
                    {
                        // Only transducer 1 is offered a 4-wire connection. The menu maps 2-wire,
                        // 3-wire and 4-wire to the connection codes 2, 3 and 4, and anything else
                        // aborts.
                        if (transducer_number == 1)
                        {
                            ddmreturn = select_from_menu(Context, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref blockMode);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (blockMode)
                            {
                                case 1:
                                    {
                                        sensor_connection = 2;
                                        break;
                                    }
                                case 2:
                                    {
                                        sensor_connection = 3;
                                        break;
                                    }
                                case 3:
                                    {
                                        sensor_connection = 4;
                                        break;
                                    }
                                default:
                                    {
                                        abort = 1;
                                        break;
                                    }
                            }
                            // Choosing 4-wire on transducer 1 shows a caution about sensor 2
                            // before going on; it changes no value.
                            if ((sensor_connection == 4) && (abort == 0))
                            {
                                ddmreturn = get_acknowledgement(Context, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", promptIds, promptMembers, 0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        else
                        {
                            // The other transducer gets only 2-wire and 3-wire. The caution about
                            // a 4-wire connection on sensor 1 follows the choice.
                            ddmreturn = select_from_menu(Context, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;Abort wizard\r\n        ", ref blockMode);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (blockMode)
                            {
                                case 1:
                                    {
                                        sensor_connection = 2;
                                        break;
                                    }
                                case 2:
                                    {
                                        sensor_connection = 3;
                                        break;
                                    }
                                default:
                                    {
                                        abort = 1;
                                        break;
                                    }
                            }
                            ddmreturn = get_acknowledgement(Context, "\r\n        \r\n         CAUTION:\r\n        You have selected a RTD type as sensor 2.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals.\r\n        \r\n        ", promptIds, promptMembers, 0);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        // A compensation value is asked only for a 2-wire connection. With 3-wire
                        // or 4-wire, twoWireComp stays 0 and 0 is what gets downloaded.
                        if ((abort == 0) && (sensor_connection == 2))
                        {
                            do
                            {
                                // edit_local_value edits the local named two_wire_comp, and the
                                // result comes back through the ref argument. promptIds is passed
                                // as both prompt arrays.
                                ddmreturn = edit_local_value(Context, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", promptIds, promptIds, 0, "two_wire_comp", ref twoWireComp);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // The bounds are inclusive. The lower limit is -1e-10 rather than
                                // 0, so 0 and negatives no smaller than -1e-10 are accepted. For
                                // example, 30.0 passes, while 30.01 shows the error and the loop
                                // asks again. The prompt repeats until a value is in range.
                                if ((twoWireComp < -1e-10f) || (twoWireComp > 30.0f))
                                {
                                    ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            while ((twoWireComp < -1e-10f) || (twoWireComp > 30.0f));
                        }
                        if (abort == 0)
                        {
                            // Seventeen RTD types plus Abort wizard. The position chosen here
                            // selects the code in the switch below, and the last three positions
                            // lead to the coefficient entry further down.
                            ddmreturn = select_from_menu(Context, "\r\n        Select type of RTD:\r\n        ", itemIds, memberIds, 0, "Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);RTD- Polynomial Nickel;RTD- Polynomial Copper;Abort wizard\r\n        ", ref blockMode);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The codes do not follow menu order. For example, item 4 gives 148
                            // while item 9 gives 129, and items 5 to 12 mix codes from 65520
                            // upward with low codes. Entries must be edited by position. Any
                            // selection beyond 17, including Abort wizard, sets abort and keeps
                            // the previous sensor_type.
                            switch (blockMode)
                            {
                                case 1:
                                    {
                                        sensor_type = 128;
                                        break;
                                    }
                                case 2:
                                    {
                                        sensor_type = 130;
                                        break;
                                    }
                                case 3:
                                    {
                                        sensor_type = 131;
                                        break;
                                    }
                                case 4:
                                    {
                                        sensor_type = 148;
                                        break;
                                    }
                                case 5:
                                    {
                                        sensor_type = 65523;
                                        break;
                                    }
                                case 6:
                                    {
                                        sensor_type = 65524;
                                        break;
                                    }
                                case 7:
                                    {
                                        sensor_type = 65525;
                                        break;
                                    }
                                case 8:
                                    {
                                        sensor_type = 65526;
                                        break;
                                    }
                                case 9:
                                    {
                                        sensor_type = 129;
                                        break;
                                    }
                                case 10:
                                    {
                                        sensor_type = 65522;
                                        break;
                                    }
                                case 11:
                                    {
                                        sensor_type = 65520;
                                        break;
                                    }
                                case 12:
                                    {
                                        sensor_type = 65521;
                                        break;
                                    }
                                case 13:
                                    {
                                        sensor_type = 132;
                                        break;
                                    }
                                case 14:
                                    {
                                        sensor_type = 133;
                                        break;
                                    }
                                case 15:
                                    {
                                        // Items 15, 16 and 17 give 65531, 65532 and 65533. Those
                                        // are the three codes the branches below test to collect
                                        // coefficients.
                                        sensor_type = 65531;
                                        break;
                                    }
                                case 16:
                                    {
                                        sensor_type = 65532;
                                        break;
                                    }
                                case 17:
                                    {
                                        sensor_type = 65533;
                                        break;
                                    }
                                default:
                                    {
                                        abort = 1;
                                        break;
                                    }
                            }
                        }

                        // Code 65531 asks for coefficients either directly as R0, A, B, C or as
                        // R0, Alpha, Delta, Beta, which are converted to A, B and C. The results
                        // and a measurement range are put into the buffer at once, before the
                        // download question.
                        if (sensor_type == 65531)
                        {
                            ddmreturn = select_from_menu(Context, "Select Coefficient Type:\r\n        ", itemIds, memberIds, 0, "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ", ref blockMode);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Case 1 takes A, B and C as entered. Case 2 derives them from Alpha,
                            // Delta and Beta. Case 3 aborts, which skips the range entry and the
                            // puts below.
                            switch (blockMode)
                            {
                                case 1:
                                    {
                                        // R0 is asked until it lies within 40 to 1050 inclusive.
                                        // For example, 39.9 is rejected and 40.0 is accepted.
                                        do
                                        {
                                            ddmreturn = edit_local_value(Context, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_R0", ref cvdR0);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            if ((cvdR0 < 40.0f) || (cvdR0 > 1050.0f))
                                            {
                                                ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                                                if (ddmreturn != 0)
                                                {
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        while ((cvdR0 < 40.0f) || (cvdR0 > 1050.0f));
                                        // A is taken as entered, with no range or zero check.
                                        ddmreturn = edit_local_value(Context, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_A", ref cvdA);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // B is asked until it is not exactly 0.0f. Any nonzero
                                        // value, however small, ends the loop.
                                        do
                                        {
                                            ddmreturn = edit_local_value(Context, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_B", ref cvdB);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            if (cvdB == 0.0f)
                                            {
                                                ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
                                                if (ddmreturn != 0)
                                                {
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        while (cvdB == 0.0f);
                                        // C is taken as entered, and zero is allowed.
                                        ddmreturn = edit_local_value(Context, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_C", ref cvdC);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        break;
                                    }
                                // R0 is checked as in case 1. Alpha and Delta are taken as
                                // entered, and Beta must be nonzero. The three values are then
                                // converted into A, B and C.
                                case 2:
                                    {
                                        do
                                        {
                                            ddmreturn = edit_local_value(Context, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_R0", ref cvdR0);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            if ((cvdR0 < 40.0f) || (cvdR0 > 1050.0f))
                                            {
                                                ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                                                if (ddmreturn != 0)
                                                {
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        while ((cvdR0 < 40.0f) || (cvdR0 > 1050.0f));
                                        ddmreturn = edit_local_value(Context, "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ", promptIds, promptIds, 0, "flAlpha", ref alpha);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        ddmreturn = edit_local_value(Context, "\r\n        Enter coefficient Delta:\r\n        ", promptIds, promptIds, 0, "flDelta", ref delta);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        do
                                        {
                                            // The zero test applies only to Beta, and it keeps the
                                            // derived C nonzero whenever Alpha is nonzero.
                                            ddmreturn = edit_local_value(Context, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", promptIds, promptIds, 0, "flBeta", ref beta);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            if (beta == 0.0f)
                                            {
                                                ddmreturn = get_acknowledgement(Context, "\r\n        You entered an invalid value (you entered zero)\r\n        ", promptIds, promptMembers, 0);
                                                if (ddmreturn != 0)
                                                {
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        while (beta == 0.0f);
                                        // Worked example: with Alpha 0.00385, Delta 1.5 and Beta
                                        // 0.1, A = 0.00385 + 0.00385 × 1.5 / 100 = 0.00390775, B =
                                        // -0.00385 × 1.5 / 10000 = -5.775E-07, and C = -0.00385 ×
                                        // 0.1 / 1E8 = -3.85E-12. Delta is not checked, so Delta 0
                                        // gives A equal to Alpha and B equal to 0.
                                        cvdA = alpha + ((alpha * delta) / 100.0f);
                                        cvdB = (-alpha * delta) / 10000.0f;
                                        cvdC = (-alpha * beta) / 100000000.0f;
                                        break;
                                    }
                                case 3:
                                    {
                                        abort = 1;
                                        break;
                                    }
                            }
                            // Skipped only when the coefficient menu chose Abort wizard. The range
                            // minimum and maximum are taken as entered.
                            if (abort == 0)
                            {
                                ddmreturn = edit_local_value(Context, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref range_minimum);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ddmreturn = edit_local_value(Context, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref range_maximum);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // The summary lists the maximum before the minimum, in the same
                                // order the puts write them.
                                ddmreturn = display_message(Context, "\r\n        You have entered following Callendar- Van Dusen data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(cvdR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(cvdA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(cvdB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(cvdC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(range_minimum, "") + "\r\n        ", promptIds, promptMembers, 0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // The six values go into the buffer as they are entered: R0 to
                                // item 658, A to 655, B to 656, C to 657, maximum to 659 and
                                // minimum to 660. They leave the buffer only through
                                // send_all_values after a Yes to download. On the abort path
                                // discard_on_exit is called.
                                itemIds[0] = __ddc__item_id(658);
                                memberIds[0] = 0;
                                ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], cvdR0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                itemIds[0] = __ddc__item_id(655);
                                memberIds[0] = 0;
                                ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], cvdA);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                itemIds[0] = __ddc__item_id(656);
                                memberIds[0] = 0;
                                ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], cvdB);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                itemIds[0] = __ddc__item_id(657);
                                memberIds[0] = 0;
                                ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], cvdC);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                itemIds[0] = __ddc__item_id(659);
                                memberIds[0] = 0;
                                ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], range_maximum);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                itemIds[0] = __ddc__item_id(660);
                                memberIds[0] = 0;
                                ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], range_minimum);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Acknowledges that the coefficients are in the buffer. They are
                                // not yet sent at this point.
                                ddmreturn = get_acknowledgement(Context, "\r\n        All Callendar Van Dusen coefficients are set.\r\n        ", promptIds, promptMembers, 0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        else if (sensor_type == 65533)
                        {
                            // Code 65533 asks for R0 (40 to 1050 inclusive), A, a nonzero B, C and
                            // a range, shows a summary, and puts the six values into the buffer.
                            // There is no coefficient-type menu in this path.
                            do
                            {
                                ddmreturn = edit_local_value(Context, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "poly_copper_R0", ref copperR0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if ((copperR0 < 40.0f) || (copperR0 > 1050.0f))
                                {
                                    ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            while ((copperR0 < 40.0f) || (copperR0 > 1050.0f));
                            ddmreturn = edit_local_value(Context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_copper_A", ref copperA);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            do
                            {
                                ddmreturn = edit_local_value(Context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_copper_B", ref copperB);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if (copperB == 0.0f)
                                {
                                    ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            while (copperB == 0.0f);
                            ddmreturn = edit_local_value(Context, "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_copper_C", ref copperC);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ddmreturn = edit_local_value(Context, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref range_minimum);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ddmreturn = edit_local_value(Context, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref range_maximum);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ddmreturn = display_message(Context, "\r\n        You have entered following \"RTD- Polynom Copper\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(copperR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(copperA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(copperB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(copperC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(range_minimum, "") + "\r\n        ", promptIds, promptMembers, 0);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The items are R0 at 664, A at 661, B at 662, C at 663, maximum at
                            // 665 and minimum at 666. The nickel branch below writes the same six
                            // items, so the two polynomial types share one set.
                            itemIds[0] = __ddc__item_id(664);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], copperR0);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(661);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], copperA);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(662);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], copperB);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(663);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], copperC);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(665);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], range_maximum);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(666);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], range_minimum);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ddmreturn = get_acknowledgement(Context, "All \"Polynom Copper\" data is set.\r\n        \r\n        ", promptIds, promptMembers, 0);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else if (sensor_type == 65532)
                        {
                            // Code 65532 follows the same steps as the copper branch, with the
                            // same R0 range, the same nonzero B rule and the same range prompts.
                            // Only the local names and the texts differ.
                            do
                            {
                                ddmreturn = edit_local_value(Context, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "poly_nickel_R0", ref nickelR0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if ((nickelR0 < 40.0f) || (nickelR0 > 1050.0f))
                                {
                                    ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            while ((nickelR0 < 40.0f) || (nickelR0 > 1050.0f));
                            ddmreturn = edit_local_value(Context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_nickel_A", ref nickelA);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            do
                            {
                                ddmreturn = edit_local_value(Context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_nickel_B", ref nickelB);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if (nickelB == 0.0f)
                                {
                                    ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            while (nickelB == 0.0f);
                            ddmreturn = edit_local_value(Context, "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_nickel_C", ref nickelC);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ddmreturn = edit_local_value(Context, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref range_minimum);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ddmreturn = edit_local_value(Context, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref range_maximum);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ddmreturn = display_message(Context, "\r\n        You have entered following \"RTD- Polynom Nickel\":\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(nickelR0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(nickelA, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(nickelB, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(nickelC, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(range_minimum, "") + "\r\n        ", promptIds, promptMembers, 0);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The same item ids as the copper branch, in the same order: R0, A, B,
                            // C, maximum, minimum.
                            itemIds[0] = __ddc__item_id(664);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], nickelR0);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(661);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], nickelA);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(662);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], nickelB);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(663);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], nickelC);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(665);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], range_maximum);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(666);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], range_minimum);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ddmreturn = get_acknowledgement(Context, "All \"RTD- Polynom Nickel\" data is set.\r\n        \r\n        ", promptIds, promptMembers, 0);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                    }
                    else if (sensorKind == 2)
                    {
                        // Twelve thermocouple types plus Abort wizard. This path asks for no
                        // connection or compensation, so the default connection 3 and a
                        // compensation of 0 are downloaded with it.
                        ddmreturn = select_from_menu(Context, "Choose type of Thermocouple:\r\n        ", itemIds, memberIds, 0, "Thermocouple Type B;Thermocouple Type C;Thermocouple Type D;Thermocouple Type E;Thermocouple Type J;Thermocouple Type K;Thermocouple Type L;Thermocouple Type N;Thermocouple Type R;Thermocouple Type S;Thermocouple Type T;Thermocouple Type U;Abort wizard\r\n        ", ref blockMode);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Positions map to codes out of sequence. For example, item 3 gives 65527
                        // and item 7 gives 143, while the rest run from 134 to 144. Any selection
                        // beyond 12 aborts.
                        switch (blockMode)
                        {
                            case 1:
                                {
                                    sensor_type = 134;
                                    break;
                                }
                            case 2:
                                {
                                    sensor_type = 135;
                                    break;
                                }
                            case 3:
                                {
                                    sensor_type = 65527;
                                    break;
                                }
                            case 4:
                                {
                                    sensor_type = 136;
                                    break;
                                }
                            case 5:
                                {
                                    sensor_type = 137;
                                    break;
                                }
                            case 6:
                                {
                                    sensor_type = 138;
                                    break;
                                }
                            case 7:
                                {
                                    sensor_type = 143;
                                    break;
                                }
                            case 8:
                                {
                                    sensor_type = 139;
                                    break;
                                }
                            case 9:
                                {
                                    sensor_type = 140;
                                    break;
                                }
                            case 10:
                                {
                                    sensor_type = 141;
                                    break;
                                }
                            case 11:
                                {
                                    sensor_type = 142;
                                    break;
                                }
                            case 12:
                                {
                                    sensor_type = 144;
                                    break;
                                }
                            default:
                                {
                                    abort = 1;
                                    break;
                                }
                        }
                    }
                }
                else if ((valueTypePV == 2) && (abort == 0))
                {
                    // The sensor type is fixed before the unit menu, so it stays 103 even if the
                    // user then aborts. The abort path does not download it.
                    sensor_type = 103;
                    ddmreturn = select_from_menu(Context, "Select unit:\r\n        ", itemIds, memberIds, 0, "Millivolt (mV);Percentage (%);Abort wizard\r\n        ", ref blockMode);
                    if (ddmreturn != 0)
                    {
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // There is no default case. A selection other than 1 to 3 leaves units at 1001
                    // and abort at 0, and the wizard goes on. No connection or compensation is
                    // asked in this branch.
                    switch (blockMode)
                    {
                        case 1:
                            {
                                units = 1243;
                                break;
                            }
                        case 2:
                            {
                                units = 1342;
                                break;
                            }
                        case 3:
                            {
                                abort = 1;
                                break;
                            }
                    }
                }
                else if ((valueTypePV == 3) && (abort == 0))
                {
                    // Resistance: unit, then measurement range, then connection and optional
                    // 2-wire compensation. Each step runs only if the previous one did not abort.
                    ddmreturn = select_from_menu(Context, "Select unit:\r\n        ", itemIds, memberIds, 0, "Resistance (Ohm);Percentage (%);Abort wizard\r\n        ", ref blockMode);
                    if (ddmreturn != 0)
                    {
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch (blockMode)
                    {
                        case 1:
                            {
                                units = 1281;
                                break;
                            }
                        case 2:
                            {
                                units = 1342;
                                break;
                            }
                        case 3:
                            {
                                abort = 1;
                                break;
                            }
                    }
                    if (abort == 0)
                    {
                        // The range choice sets the sensor type: the 10 to 400 Ohm item gives 104
                        // and the 10 to 2000 Ohm item gives 65528. There is no default case, so
                        // any other answer keeps the previous sensor_type of 128.
                        ddmreturn = select_from_menu(Context, "Select range of measurement:\r\n        ", itemIds, memberIds, 0, "10 -  400 Ohm;10 - 2000 Ohm;Abort wizard\r\n        ", ref blockMode);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (blockMode)
                        {
                            case 1:
                                {
                                    sensor_type = 104;
                                    break;
                                }
                            case 2:
                                {
                                    sensor_type = 65528;
                                    break;
                                }
                            case 3:
                                {
                                    abort = 1;
                                    break;
                                }
                        }
                    }
                    if (abort == 0)
                    {
                        // As in the RTD branch, only transducer 1 gets the 4-wire option and its
                        // caution. The other transducer gets 2-wire or 3-wire plus the sensor 2
                        // caution, shown here only when the choice did not abort.
                        if (transducer_number == 1)
                        {
                            ddmreturn = select_from_menu(Context, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref blockMode);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (blockMode)
                            {
                                case 1:
                                    {
                                        sensor_connection = 2;
                                        break;
                                    }
                                case 2:
                                    {
                                        sensor_connection = 3;
                                        break;
                                    }
                                case 3:
                                    {
                                        sensor_connection = 4;
                                        break;
                                    }
                                default:
                                    {
                                        abort = 1;
                                        break;
                                    }
                            }
                            if ((sensor_connection == 4) && (abort == 0))
                            {
                                ddmreturn = get_acknowledgement(Context, "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        ", promptIds, promptMembers, 0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        else
                        {
                            ddmreturn = select_from_menu(Context, "Select type of sensor connection:\r\n        ", itemIds, memberIds, 0, "2-wire;3-wire;Abort wizard\r\n        ", ref blockMode);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (blockMode)
                            {
                                case 1:
                                    {
                                        sensor_connection = 2;
                                        break;
                                    }
                                case 2:
                                    {
                                        sensor_connection = 3;
                                        break;
                                    }
                                default:
                                    {
                                        abort = 1;
                                        break;
                                    }
                            }
                            if (abort == 0)
                            {
                                ddmreturn = get_acknowledgement(Context, "\r\n        \r\n         CAUTION:\r\n        You have selected a OHM sensor type on sensor 2 trminals.\r\n        Please check if there is no 4-wire connection used on sensor 1 terminals used.", promptIds, promptMembers, 0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        // Asked only after a 2-wire choice, and with the same limits as the RTD
                        // path: -1e-10 to 30 inclusive, repeated until valid.
                        if (sensor_connection == 2)
                        {
                            do
                            {
                                ddmreturn = edit_local_value(Context, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", promptIds, promptIds, 0, "two_wire_comp", ref twoWireComp);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if ((twoWireComp < -1e-10f) || (twoWireComp > 30.0f))
                                {
                                    ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            while ((twoWireComp < -1e-10f) || (twoWireComp > 30.0f));
                        }
                    }
                }
                else if ((valueTypePV == 4) && (abort == 0))
                {
                    // No Measurement sets sensor type 127. The final stage then skips the unit,
                    // offset and mains frequency prompts, and the download writes only the sensor
                    // type.
                    sensor_type = 127;
                }

                // The final stage runs only if no step aborted. A measured value first gets its
                // offset and mains frequency, then the user confirms the download and may return
                // the block to Auto Mode.
                if (abort == 0)
                {
                    if (valueTypePV != 4)
                    {
                        // The unit code is widened to uint for get_status_string. The label looked
                        // up for item 192's UNITS_INDEX member is the text appended to the offset
                        // prompt and its error message.
                        uint ModeVal = units;
                        unitsParam = __ddc__item_id(192);
                        unitsMember = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
                        // get_status_string fills EncodingString, up to the 256 given here, with
                        // the text belonging to the unit value. __ddc__ToString later turns that
                        // sbyte buffer into the label shown in the prompts.
                        ddmreturn = get_status_string(Context, unitsParam, unitsMember, ModeVal, EncodingString, 256);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Unit codes 1003 and 1002, the Rankine and Fahrenheit items of the
                        // temperature menu, get ±18. Every other code gets ±10. For example,
                        // Celsius (1001), millivolt (1243) or Percentage (1342) allow -10 to 10.
                        if ((units == 1003) || (units == 1002))
                        {
                            offsetMinimum = -18.0f;
                            offsetMaximum = 18.0f;
                        }
                        else
                        {
                            offsetMinimum = -10.0f;
                            offsetMaximum = 10.0f;
                        }
                        // The offset is edited as a local and is not put into the buffer until the
                        // download. The loop repeats the prompt until the value lies within the
                        // limits.
                        do
                        {
                            itemIds[0] = __ddc__item_id(641);
                            memberIds[0] = 0;
                            // Setting itemIds here has no effect on this call. The offset is
                            // held locally and written at download.
                            ddmreturn = edit_local_value(Context, "Enter sensor offset (Min: " + __ddc__ToString(offsetMinimum, "") + " Max: " + __ddc__ToString(offsetMaximum, "") + " " + __ddc__ToString(EncodingString, "") + "):\r\n        ", promptIds, promptIds, 0, "offset", ref sensorOffset);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Both limits are inclusive. For example, with ±10, an entry of 10.0
                            // is accepted and 10.5 brings up the error and a new prompt.
                            if ((sensorOffset < offsetMinimum) || (sensorOffset > offsetMaximum))
                            {
                                ddmreturn = get_acknowledgement(Context, "\r\n        Error:\r\n        Input out of valid range (Min: " + __ddc__ToString(offsetMinimum, "") + " Max: " + __ddc__ToString(offsetMaximum, "") + " " + __ddc__ToString(EncodingString, "") + "):\r\n         Try again!\r\n        ", promptIds, promptMembers, 0);
                                if (ddmreturn != 0)
                                {
                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        while ((sensorOffset < offsetMinimum) || (sensorOffset > offsetMaximum));
                        // Mains frequency is edited directly as device item 646 through
                        // edit_device_value, like the threshold earlier, rather than held in a
                        // local.
                        itemIds[0] = __ddc__item_id(646);
                        memberIds[0] = 0;
                        ddmreturn = edit_device_value(Context, "\r\n        Select your mains frequency:\r\n        ", itemIds, memberIds, 1, itemIds[0], memberIds[0]);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // This is the only point where the user decides whether the collected values
                    // reach the device. Before it, only the coefficient puts and the two
                    // device-value edits have touched the buffer.
                    ddmreturn = select_from_menu(Context, "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", itemIds, memberIds, 0, "Yes;No", ref blockMode);
                    if (ddmreturn != 0)
                    {
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Yes sets bDownload. No sets abort, which leads to discard_on_exit. Any other
                    // value leaves both at 0, so nothing is written or sent, but the Auto Mode
                    // offer and the success message still follow.
                    switch (blockMode)
                    {
                        case 1:
                            {
                                bDownload = 1;
                                break;
                            }
                        case 2:
                            {
                                bDownload = 0;
                                abort = 1;
                                break;
                            }
                    }
                    // The locals are put into the buffer one item at a time, then sent together. A
                    // put only changes the buffer, so nothing reaches the device until
                    // send_all_values.
                    if (bDownload != 0)
                    {
                        itemIds[0] = __ddc__item_id(635);
                        memberIds[0] = 0;
                        // The sensor type goes to item 635 on every path, including code 127 for
                        // No Measurement.
                        ddmreturn = put_unsigned_value(Context, itemIds[0], memberIds[0], sensor_type);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // For a measured value, the code writes the connection, the unit to two
                        // items, the primary value type, the offset and the 2-wire compensation.
                        // No Measurement skips all six.
                        if (valueTypePV != 4)
                        {
                            itemIds[0] = __ddc__item_id(636);
                            memberIds[0] = 0;
                            ddmreturn = put_unsigned_value(Context, itemIds[0], memberIds[0], sensor_connection);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The unit is written to item 192's UNITS_INDEX member, the same
                            // member its label was looked up from, and then to item 629 as well.
                            ushort ModeVal = units;
                            itemIds[0] = __ddc__item_id(192);
                            memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
                            ddmreturn = put_unsigned_value(Context, itemIds[0], memberIds[0], ModeVal);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(629);
                            memberIds[0] = 0;
                            ddmreturn = put_unsigned_value(Context, itemIds[0], memberIds[0], units);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(626);
                            memberIds[0] = 0;
                            // pvType keeps 0 if the primary value menu never set it, for example
                            // after an answer that matched none of its cases.
                            ddmreturn = put_unsigned_value(Context, itemIds[0], memberIds[0], pvType);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(641);
                            memberIds[0] = 0;
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], sensorOffset);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            itemIds[0] = __ddc__item_id(642);
                            memberIds[0] = 0;
                            // Written even when no 2-wire compensation was entered, in which case
                            // the value is 0.
                            ddmreturn = put_float_value(Context, itemIds[0], memberIds[0], twoWireComp);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        ddmreturn = display_message(Context, "\r\n        Sending values...\r\n        ", promptIds, promptMembers, 0);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // One send for everything in the buffer: the values put just above plus
                        // any coefficient set put earlier in the wizard.
                        ddmreturn = send_all_values(Context);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // After a completed or declined-by-unknown-answer download, the user is
                    // offered a return to Auto Mode. That happens only if they had agreed to Out
                    // Of Service at the start.
                    if (abort == 0)
                    {
                        if (methodCanceled != 0)
                        {
                            // Case 1 (Yes) switches the block back. No, or any other answer,
                            // leaves the mode as it is and goes straight to the completion
                            // message.
                            ddmreturn = select_from_menu(Context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref blockMode);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (blockMode)
                            {
                                case 1:
                                    {
                                        ddmreturn = display_message(Context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }

                                        // Read the ACTUAL block mode value from the local buffer.
                                        itemIds[0] = __ddc__item_id(186);
                                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                        // The buffered ACTUAL is read without a prior read_value,
                                        // and its value replaces the Yes answer in blockMode.
                                        ddmreturn = get_unsigned_value(Context, itemIds[0], memberIds[0], ref blockMode);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        blockMode &= 0xff;
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }

                                        // 8 is the value this method writes to TARGET when it
                                        // reports sending Auto Mode. If the buffer already shows
                                        // it, only a message is shown.
                                        if (blockMode != 8)
                                        {
                                            // Write the TARGET block mode value into the local buffer.
                                            itemIds[0] = __ddc__item_id(186);
                                            memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                            // The same put-then-send order as the Out Of Service
                                            // switch: TARGET is set in the buffer, then send_value
                                            // transmits that single member.
                                            ddmreturn = put_unsigned_value(Context, itemIds[0], memberIds[0], 8u);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            ddmreturn = display_message(Context, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            ddmreturn = send_value(Context, itemIds[0], memberIds[0]);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            count = 0;
                                            // The same 15-pass poll as before, now waiting for
                                            // ACTUAL to equal 8, with read_value refreshing the
                                            // buffer on each pass.
                                            do
                                            {
                                                count++;
                                                itemIds[0] = __ddc__item_id(186);
                                                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                                // Read the ACTUAL block mode value from the device.
                                                ddmreturn = read_value(Context, itemIds[0], memberIds[0]);
                                                if (ddmreturn != 0)
                                                {
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                ddmreturn = get_unsigned_value(Context, itemIds[0], memberIds[0], ref ModeValAct);
                                                if (ddmreturn != 0)
                                                {
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                ModeValAct &= 0xff;
                                                ddmreturn = delayfor(Context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                                if (ddmreturn != 0)
                                                {
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                            while ((ModeValAct != 8u) && (count < 15));
                                            if (count == 15)
                                            {
                                                ddmreturn = get_acknowledgement(Context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                                if (ddmreturn != 0)
                                                {
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                // The only way abort becomes 1 inside this stage. It
                                                // sends the flow to the completed-with-errors
                                                // message below.
                                                abort = 1;
                                            }
                                            else
                                            {
                                                ddmreturn = get_acknowledgement(Context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                                if (ddmreturn != 0)
                                                {
                                                    method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The return of this acknowledgement is not tested, as
                                            // with the matching message for Out Of Service.
                                            ddmreturn = get_acknowledgement(Context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                        }
                                        break;
                                    }
                            }
                        }
                        if (abort == 0)
                        {
                            ddmreturn = get_acknowledgement(Context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else
                        {
                            // abort is cleared because the values were already sent. The final
                            // block, with its discard and its "No data within the device was
                            // modified" message, therefore does not run after a failed return to
                            // Auto Mode.
                            abort = 0;
                            ddmreturn = get_acknowledgement(Context, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                            if (ddmreturn != 0)
                            {
                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                    }
                }
                // Reached by any Abort wizard choice, a declined Out Of Service switch, an Out Of
                // Service timeout or a No to the download.
                if (abort != 0)
                {
                    // The discard is requested before the aborted message is shown. Its return is
                    // not stored, so the test that follows checks the ddmreturn left by the
                    // previous call.
                    discard_on_exit(Context);
                    if (ddmreturn != 0)
                    {
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    ddmreturn = get_acknowledgement(Context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                    if (ddmreturn != 0)
                    {
                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The block may have been moved to Out Of Service before the user aborted, so
                    // the same Auto Mode offer as on the normal path is made here.
                    if (methodCanceled != 0)
                    {
                        ddmreturn = select_from_menu(Context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref blockMode);
                        if (ddmreturn != 0)
                        {
                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }

                        switch (blockMode)
                        {
                            case 1:
                                {
                                    ddmreturn = display_message(Context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }

                                    // Read the ACTUAL block mode value from the local buffer.
                                    itemIds[0] = __ddc__item_id(186);
                                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                    // The same buffered read, compare with 8, put, send and
                                    // 15-pass poll as on the normal path.
                                    ddmreturn = get_unsigned_value(Context, itemIds[0], memberIds[0], ref blockMode);
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    blockMode &= 0xff;
                                    if (ddmreturn != 0)
                                    {
                                        method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }

                                    if (blockMode != 8)
                                    {
                                        // Write the TARGET block mode value into the local buffer.
                                        itemIds[0] = __ddc__item_id(186);
                                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                        ddmreturn = put_unsigned_value(Context, itemIds[0], memberIds[0], 8u);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        ddmreturn = display_message(Context, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        ddmreturn = send_value(Context, itemIds[0], memberIds[0]);
                                        if (ddmreturn != 0)
                                        {
                                            method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        count = 0;
                                        do
                                        {
                                            count++;
                                            itemIds[0] = __ddc__item_id(186);
                                            memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                            // Read the ACTUAL block mode value from the device.
                                            ddmreturn = read_value(Context, itemIds[0], memberIds[0]);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            ddmreturn = get_unsigned_value(Context, itemIds[0], memberIds[0], ref ModeValAct);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            ModeValAct &= 0xff;
                                            ddmreturn = delayfor(Context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                        while ((ModeValAct != 8u) && (count < 15));
                                        if (count == 15)
                                        {
                                            ddmreturn = get_acknowledgement(Context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            // Setting abort here has no further effect, because
                                            // the method ends right after this block.
                                            abort = 1;
                                        }
                                        else
                                        {
                                            ddmreturn = get_acknowledgement(Context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                            if (ddmreturn != 0)
                                            {
                                                method_abort(Context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ddmreturn = get_acknowledgement(Context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // ResetAbort cancels the pending thread abort, so the catch block can finish and
                // the finally runs normally. The abort is still recorded in m_Aborting.
                System.Threading.Thread.ResetAbort();
                // Marks the context as aborting so the check after the finally turns the caught
                // abort into an exception for the caller.
                Context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + ex.Message);
            }
            catch (System.Exception e)
            {
                // Any other exception is handled the same way: the context is flagged and the
                // message is reported through EmitError with the method name.
                Context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e.Message);
            }
            finally
            {
                // Runs on every exit from the try, whether the method completed, failed or was
                // aborted, so the context is always terminated before the abort check.
                Context.TerminateMethod();
            }
            // After termination, a flagged context becomes a plain exception to the caller. The
            // detail of what failed was sent earlier through EmitError.
            if (Context.m_Aborting)
                throw new System.Exception("Method Aborted !!!");
        }
    }
}
