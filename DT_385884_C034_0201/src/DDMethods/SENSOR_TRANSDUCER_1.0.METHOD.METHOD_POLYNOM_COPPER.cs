/*
 * Runs an interactive setup wizard that configures a sensor transducer for an "RTD- Polynomial
 * Copper" measurement. Every step goes through a CDDMethod builtin that takes the shared
 * CDDMethodContext, and any nonzero return code leads to method_abort. The flow first gets the
 * block mode on item 177 to Out Of Service and sets the sensor type on item 548. It then writes
 * the chosen unit to items 183 and 542, collects R0, A, B, C and the measurement range, and on
 * confirmation writes them to items 574 through 579. The flag v_b1 records any cancel or timeout
 * and gates each later stage, while v_mode_chk records whether the user agreed to the mode switch,
 * so that the wizard can offer a return to Auto. Exceptions become an error report, the context is
 * terminated in finally, and an abort is rethrown afterwards as a plain exception.
 */
namespace DeviceDriver.DDMethods {
    using System;
    public partial class CDDMethod {
        /// <summary>
        /// Entry point of the wizard; attr and OnOffl are only handed on to the context, and the
        /// method returns nothing, so failure surfaces solely as the exception thrown at its end.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD7_method_polynom_copper_cil_method_definition_attr(AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
            // The cast runs outside the try, so a me that is not a CProducerConsumer throws
            // InvalidCastException before any error report or TerminateMethod can happen.
            AttributeComputation.CProducerConsumer DDMethodConsumer = ((AttributeComputation.CProducerConsumer)((object)(me)));
            // The context carries the method's qualified name, is passed to every builtin below,
            // and is closed by TerminateMethod in the finally block.
            CDDMethodContext ctx = new CDDMethodContext(DDMethodConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER");
            try {
                    // v_mode is reused: it first holds the block mode read from item 177 and
                    // afterwards each menu answer as a 1-based choice index, so its meaning is set
                    // by the last call that wrote it.
                    System.Byte v_mode=0;
                    // r_code holds the return of the latest builtin; zero means success and is
                    // tested after almost every call.
                    System.Int32 r_code=0;
                    // wtimer counts polls in the mode-change loops and doubles as the timeout
                    // indicator once it reaches 15.
                    System.Int16 wtimer=0;
                    // v_b1 is the cancel flag: 0 while the wizard proceeds, set to 1 by any No or
                    // Abort choice or by a mode-change timeout; each configuration stage runs only
                    // while it is 0, and the cleanup branch near the end runs when it is 1.
                    System.UInt32 v_b1=0;
                    System.UInt32[] promptIds=new System.UInt32[1];
                    System.UInt32[] promptMembers=new System.UInt32[1];
                    // item_ids and member_ids are one-element arrays that are reloaded before
                    // every device access, so their contents always name the item touched most
                    // recently.
                    System.UInt32[] item_ids=new System.UInt32[1];
                    System.UInt32[] member_ids=new System.UInt32[1];
                    // v_mode_act receives the polled actual mode inside the wait loops, kept apart
                    // from v_mode so the loop condition sees only fresh readings.
                    System.UInt32 v_mode_act=0;
                    // v_mode_chk becomes 1 once the user answers Yes to the Out Of Service
                    // question and later enables the offer to switch the block back to Auto.
                    System.UInt32 v_mode_chk=0;
                    System.UInt16 v_SensorType=0;
                    System.UInt16 v_SensorValueUnit=0;
                    // The coefficients and range values start at zero and are only filled through
                    // edit_local_value; nothing is written to the device unless the final
                    // confirmation is answered Yes.
                    System.Single v_poly_copper_R0=0.0f;
                    System.Single v_poly_copper_A=0.0f;
                    System.Single v_poly_copper_B=0.0f;
                    System.Single v_poly_copper_C=0.0f;
                    System.Single v_meas_range_maximum=0.0f;
                    System.Single v_meas_range_minimum=0.0f;
                    // promptIds and promptMembers are the one-element id lists passed to the prompt builtins.
                    // Their zero entries mean the prompts reference no device variables.
                    promptIds[0] = ((System.UInt32)(0));
                    promptMembers[0] = ((System.UInt32)(0));
                    v_mode_chk = ((System.UInt32)(0));
                    v_b1 = ((System.UInt32)(0));
                    v_poly_copper_B = 0.0F;
                    v_poly_copper_R0 = 0.0F;
                    // Welcome screen; a failing acknowledgement aborts before any device value is
                    // read.
                    r_code = ((int)(get_acknowledgement(ctx, 
                        "Welcome to the RTT30 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Copper\" sensor type.\r\n        " +
                        "", promptIds, promptMembers, 0)));
                    if ((0 != r_code)) {
                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Item 177 is addressed through its ACTUAL member here and through its TARGET
                    // member when a mode is requested, matching the mode prompts shown to the
                    // user.
                    item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                    member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.ACTUAL)));
                    // Unlike the polling loops, no read_value precedes this first
                    // get_unsigned_value.
                    r_code = ((int)(get_unsigned_value(ctx, item_ids[0], member_ids[0], ref v_mode)));
                    if ((0 != r_code)) {
                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Masking a byte with 255 leaves it unchanged, and the r_code test after it
                    // repeats the one just above.
                    v_mode = ((System.Byte)((v_mode & 255)));
                    if ((0 != r_code)) {
                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // 128 is the value the code later writes to TARGET when it announces Out Of
                    // Service; if ACTUAL already equals it, the whole mode dialog is skipped and
                    // v_mode_chk stays 0, so no return to Auto is offered at the end.
                    if ((128 != v_mode)) {
                        // The "Yes;No" menu returns 1 for Yes and 2 for No in v_mode, which the
                        // switch below maps to switching or cancelling.
                        r_code = ((int)(select_from_menu(ctx, 
                            "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        " +
                            "", promptIds, promptMembers, 0, "Yes;No", ref v_mode)));
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // An answer other than 1 or 2 matches no case, leaving v_b1 at 0 and
                        // v_mode_chk at 0, so the wizard continues without touching the mode.
                        switch (v_mode) {
                            case 1:
                                r_code = ((int)(display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0)));
                                if ((0 != r_code)) {
                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                                member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.ACTUAL)));
                                // The mode is read again after the user agrees, so a block that
                                // reached Out Of Service in the meantime is reported as already
                                // switched instead of being written.
                                r_code = ((int)(get_unsigned_value(ctx, item_ids[0], member_ids[0], ref v_mode)));
                                if ((0 != r_code)) {
                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                v_mode = ((System.Byte)((v_mode & 255)));
                                if ((0 != r_code)) {
                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if ((128 != v_mode)) {
                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                                    member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.TARGET)));
                                    // The request goes to the TARGET member while success is
                                    // judged later by polling ACTUAL, since the device reports the
                                    // mode it has actually taken there.
                                    r_code = ((int)(put_unsigned_value(ctx, item_ids[0], member_ids[0], 128)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    r_code = ((int)(display_message(ctx, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // item_ids and member_ids still name item 177 TARGET because
                                    // display_message does not change them, so this send transmits
                                    // exactly the mode request just stored.
                                    r_code = ((int)(send_value(ctx, item_ids[0], member_ids[0])));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // The counter is reset before each wait loop so every mode
                                    // change gets its own budget of 15 polls.
                                    wtimer = ((System.Int16)(0));
                                    // Each pass increments wtimer, refreshes ACTUAL with
                                    // read_value, reads it, masks it and waits through delayfor
                                    // with 1; e.g. a block that reports 128 on the third poll ends
                                    // the loop with wtimer at 3.
                                    do {
                                        wtimer = ((System.Int16)((wtimer + 1)));
                                        item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                                        member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.ACTUAL)));
                                        r_code = ((int)(read_value(ctx, item_ids[0], member_ids[0])));
                                        if ((0 != r_code)) {
                                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        r_code = ((int)(get_unsigned_value(ctx, item_ids[0], member_ids[0], ref v_mode_act)));
                                        if ((0 != r_code)) {
                                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // Only the low 8 bits of the reading are compared; e.g. a
                                        // raw value of 0x180 masks to 0x80, which is 128.
                                        v_mode_act = ((System.UInt32)((v_mode_act & 255)));
                                        r_code = ((int)(delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, 
                                            promptMembers, 0)));
                                        if ((0 != r_code)) {
                                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    // The loop ends as soon as ACTUAL reads 128 or after the
                                    // fifteenth poll, whichever comes first.
                                    while (((v_mode_act != 128) 
                                                && (wtimer < 15)));
                                    // The outcome is decided by the counter alone: wtimer at 15 is
                                    // treated as a timeout, the user is told, and v_b1 is set so
                                    // every configuration stage is skipped and the cleanup branch
                                    // runs.
                                    if ((wtimer == 15)) {
                                        r_code = ((int)(get_acknowledgement(ctx, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", 
                                            promptIds, promptMembers, 0)));
                                        if ((0 != r_code)) {
                                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        // Setting v_b1 here also skips the sensor type and unit
                                        // stages even though the user agreed to continue.
                                        v_b1 = ((System.UInt32)(1));
                                    }
                                    else {
                                        r_code = ((int)(get_acknowledgement(ctx, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0)));
                                        if ((0 != r_code)) {
                                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else {
                                    // This branch performs no write and no polling because the
                                    // re-read already showed Out Of Service.
                                    r_code = ((int)(get_acknowledgement(ctx, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0)));
                                }
                                // v_mode_chk is set on every Yes path, whether the block was
                                // switched, was already in Out Of Service or timed out.
                                v_mode_chk = ((System.UInt32)(1));
                                break;
                            case 2:
                                // Choosing No cancels the wizard before anything is written,
                                // leading straight to the cleanup branch.
                                v_b1 = ((System.UInt32)(1));
                                break;
                        }
                    }
                    // Sensor type stage; runs only when the mode dialog did not cancel.
                    if ((0 == v_b1)) {
                        item_ids[0] = ((System.UInt32)(__ddc__item_id(548)));
                        member_ids[0] = ((System.UInt32)(0));
                        // Item 548 is read through member 0 and its 16-bit value lands in
                        // v_SensorType.
                        r_code = ((int)(get_unsigned_value(ctx, item_ids[0], member_ids[0], ref v_SensorType)));
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // 65533 is the value the code stores when the user accepts "RTD-
                        // Polynomial Copper", so any other reading triggers the change prompt.
                        if ((65533 != v_SensorType)) {
                            r_code = ((int)(select_from_menu(ctx, 
                                "The selected sensor type is not \"RTD- Polynomial Copper\". Do you want to set the sensor type to \"RTD- Polynomial Copper\".\r\n     " +
                                "   Otherwise the wizard will abort.\r\n        ", promptIds, promptMembers, 0, "Yes;Abort wizard\r\n        ", ref v_mode)));
                            if ((0 != r_code)) {
                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Choice 1 stores 65533 with put_unsigned_value but does not send it
                            // on its own; the next transmission is send_all_values after the unit
                            // choice. Choice 2 cancels.
                            switch (v_mode) {
                                case 1:
                                    v_SensorType = ((System.UInt16)(65533));
                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(548)));
                                    member_ids[0] = ((System.UInt32)(0));
                                    r_code = ((int)(put_unsigned_value(ctx, item_ids[0], member_ids[0], v_SensorType)));
                                    break;
                                case 2:
                                    v_b1 = ((System.UInt32)(1));
                                    break;
                            }
                        }
                    }
                    // Unit and coefficient stage, entered only while nothing has cancelled.
                    if ((0 == v_b1)) {
                        // Unlike the other prompts, this one receives item_ids and member_ids,
                        // which at this point still name item 548 member 0 on every path that
                        // reaches it.
                        r_code = ((int)(select_from_menu(ctx, 
                            "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        " +
                            "", item_ids, member_ids, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard" +
                            "\r\n        ", ref v_mode)));
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // The menu maps by position: Celsius gives 1001, Fahrenheit 1002, Rankine
                        // 1003 and Kelvin 1000, so e.g. choosing the fourth entry stores 1000; the
                        // fifth entry, Abort wizard, falls to default and cancels.
                        switch (v_mode) {
                            case 1:
                                v_SensorValueUnit = ((System.UInt16)(1001));
                                break;
                            case 2:
                                v_SensorValueUnit = ((System.UInt16)(1002));
                                break;
                            case 3:
                                v_SensorValueUnit = ((System.UInt16)(1003));
                                break;
                            case 4:
                                v_SensorValueUnit = ((System.UInt16)(1000));
                                break;
                            default:
                                v_b1 = ((System.UInt32)(1));
                                break;
                        }
                        // Re-tests v_b1 because the default case above may just have set it, in
                        // which case neither the unit write nor the coefficient prompts run.
                        if ((0 == v_b1)) {
                        // The same unit code is written to the UNITS_INDEX member of item 183 and
                        // to member 0 of item 542, so the two units named in the prompt always
                        // agree.
                        item_ids[0] = ((System.UInt32)(__ddc__item_id(183)));
                        member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.UNITS_INDEX)));
                        r_code = ((int)(put_unsigned_value(ctx, item_ids[0], member_ids[0], v_SensorValueUnit)));
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        item_ids[0] = ((System.UInt32)(__ddc__item_id(542)));
                        member_ids[0] = ((System.UInt32)(0));
                        r_code = ((int)(put_unsigned_value(ctx, item_ids[0], member_ids[0], v_SensorValueUnit)));
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Runs before any coefficient is entered, so whatever send_all_values
                        // transmits at this point goes out regardless of the later confirmation
                        // answer.
                        r_code = ((int)(send_all_values(ctx)));
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // R0 is asked for repeatedly until it lies within 40 to 1050 inclusive;
                        // e.g. 39.9 is rejected with an error acknowledgement and asked again,
                        // while 40.0 or 1050.0 pass.
                        do {
                            // promptIds is passed for both id lists of edit_local_value, and the
                            // quoted name identifies the local value being edited.
                            r_code = ((int)(edit_local_value(ctx, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        " +
                                "", promptIds, promptIds, 0, "poly_copper_R0", ref v_poly_copper_R0)));
                            if ((0 != r_code)) {
                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if (((40.0F > v_poly_copper_R0) 
                                        || (1050.0F < v_poly_copper_R0))) {
                                r_code = ((int)(get_acknowledgement(ctx, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!" +
                                    "\r\n        ", promptIds, promptMembers, 0)));
                                if ((0 != r_code)) {
                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        while (((40.0F > v_poly_copper_R0) 
                                    || (1050.0F < v_poly_copper_R0)));
                        // Coefficient A is accepted as entered, with any sign or magnitude.
                        r_code = ((int)(edit_local_value(ctx, 
                            "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. \'-5.775E-07\'.)" +
                            "\r\n        ", promptIds, promptIds, 0, "poly_copper_A", ref v_poly_copper_A)));
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // B is asked for again until it is nonzero; a negative zero also compares
                        // equal to 0.0F and is rejected the same way.
                        do {
                            r_code = ((int)(edit_local_value(ctx, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, 
                                promptIds, 0, "poly_copper_B", ref v_poly_copper_B)));
                            if ((0 != r_code)) {
                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if ((0.0F == v_poly_copper_B)) {
                                r_code = ((int)(get_acknowledgement(ctx, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0)));
                                if ((0 != r_code)) {
                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        while ((0.0F == v_poly_copper_B));
                        // Coefficient C, like A, is accepted as entered.
                        r_code = ((int)(edit_local_value(ctx, "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_copper_C", ref v_poly_copper_C)));
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        }
                        // Range stage; skipped when the unit menu's Abort choice set v_b1, because
                        // then no coefficients exist to confirm.
                        if ((0 == v_b1)) {
                            // Minimum and maximum are accepted as entered, with no comparison
                            // between them or against R0.
                            r_code = ((int)(edit_local_value(ctx, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, 
                                promptIds, 0, "meas_range_minimum", ref v_meas_range_minimum)));
                            if ((0 != r_code)) {
                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            r_code = ((int)(edit_local_value(ctx, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, 
                                promptIds, 0, "meas_range_maximum", ref v_meas_range_maximum)));
                            if ((0 != r_code)) {
                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The summary is built with __ddc__ToString for each value and lists
                            // the maximum before the minimum, the reverse of the entry order; the
                            // Yes/No answer decides whether anything is written.
                            r_code = ((int)(select_from_menu(ctx, 
                                "\r\n        You have entered following data:\r\n        \r\n        Resistance R0" +
                                ":                     " +
                                __ddc__ToString(v_poly_copper_R0, "") +
                                "\r\n        Coefficient A:                     " +
                                __ddc__ToString(v_poly_copper_A, "") +
                                "\r\n        Coefficient B:                     " +
                                __ddc__ToString(v_poly_copper_B, "") +
                                "\r\n        Coefficient C:                     " +
                                __ddc__ToString(v_poly_copper_C, "") +
                                "\r\n        Measurement range maximum value:   " +
                                __ddc__ToString(v_meas_range_maximum, "") +
                                "\r\n        Measurement range minimum value:   " +
                                __ddc__ToString(v_meas_range_minimum, "") +
                                "\r\n        Do you want to write this data to the device?\r\n        ", item_ids, member_ids, 0, "Yes;No", ref v_mode)));
                            if ((0 != r_code)) {
                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Yes writes R0 to item 577, A to 574, B to 575, C to 576, the maximum
                            // to 578 and the minimum to 579, each to member 0, then transmits them
                            // together with one send_all_values.
                            switch (v_mode) {
                                case 1:
                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(577)));
                                    member_ids[0] = ((System.UInt32)(0));
                                    r_code = ((int)(put_float_value(ctx, item_ids[0], member_ids[0], v_poly_copper_R0)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(574)));
                                    member_ids[0] = ((System.UInt32)(0));
                                    r_code = ((int)(put_float_value(ctx, item_ids[0], member_ids[0], v_poly_copper_A)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(575)));
                                    member_ids[0] = ((System.UInt32)(0));
                                    r_code = ((int)(put_float_value(ctx, item_ids[0], member_ids[0], v_poly_copper_B)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(576)));
                                    member_ids[0] = ((System.UInt32)(0));
                                    r_code = ((int)(put_float_value(ctx, item_ids[0], member_ids[0], v_poly_copper_C)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(578)));
                                    member_ids[0] = ((System.UInt32)(0));
                                    r_code = ((int)(put_float_value(ctx, item_ids[0], member_ids[0], v_meas_range_maximum)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(579)));
                                    member_ids[0] = ((System.UInt32)(0));
                                    r_code = ((int)(put_float_value(ctx, item_ids[0], member_ids[0], v_meas_range_minimum)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // One send_all_values after all six puts means the six values
                                    // are transmitted in a single step rather than one by one.
                                    r_code = ((int)(send_all_values(ctx)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    r_code = ((int)(display_message(ctx, "All data has been sent to the device.", promptIds, promptMembers, 0)));
                                    break;
                                case 2:
                                    // Declining at the summary cancels; the Auto question in the
                                    // success path is then skipped and the cleanup branch below
                                    // asks it instead.
                                    v_b1 = ((System.UInt32)(1));
                                    break;
                            }
                            // Reached only after a confirmed write; the return to Auto is offered
                            // only if the user agreed to the Out Of Service switch earlier.
                            if ((0 == v_b1)) {
                                if ((0 != v_mode_chk)) {
                                    r_code = ((int)(select_from_menu(ctx, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back t" +
                                        "o Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref v_mode)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    switch (v_mode) {
                                        case 1:
                                            r_code = ((int)(display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0)));
                                            if ((0 != r_code)) {
                                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                                            member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.ACTUAL)));
                                            r_code = ((int)(get_unsigned_value(ctx, item_ids[0], member_ids[0], ref v_mode)));
                                            if ((0 != r_code)) {
                                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            v_mode = ((System.Byte)((v_mode & 255)));
                                            if ((0 != r_code)) {
                                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            // 8 is the value the code writes to TARGET when
                                            // announcing Auto Mode, and the same value ends the
                                            // wait loop below.
                                            if ((8 != v_mode)) {
                                                item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                                                member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.TARGET)));
                                                // Same request, send and poll sequence as the Out Of
                                                // Service switch, with TARGET set to 8 and its own
                                                // 15-poll budget.
                                                r_code = ((int)(put_unsigned_value(ctx, item_ids[0], member_ids[0], 8)));
                                                if ((0 != r_code)) {
                                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                r_code = ((int)(display_message(ctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0)));
                                                if ((0 != r_code)) {
                                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                r_code = ((int)(send_value(ctx, item_ids[0], member_ids[0])));
                                                if ((0 != r_code)) {
                                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                wtimer = ((System.Int16)(0));
                                                do {
                                                    wtimer = ((System.Int16)((wtimer + 1)));
                                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                                                    member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.ACTUAL)));
                                                    r_code = ((int)(read_value(ctx, item_ids[0], member_ids[0])));
                                                    if ((0 != r_code)) {
                                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                    r_code = ((int)(get_unsigned_value(ctx, item_ids[0], member_ids[0], ref v_mode_act)));
                                                    if ((0 != r_code)) {
                                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                    v_mode_act = ((System.UInt32)((v_mode_act & 255)));
                                                    r_code = ((int)(delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, 
                                                        promptMembers, 0)));
                                                    if ((0 != r_code)) {
                                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                }
                                                while (((v_mode_act != 8) 
                                                            && (wtimer < 15)));
                                                // A timeout here sets v_b1 after the data was
                                                // already written, so the success message below is
                                                // still shown and the cleanup branch then runs as
                                                // well, asking about Auto Mode again.
                                                if ((wtimer == 15)) {
                                                    r_code = ((int)(get_acknowledgement(ctx, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", 
                                                        promptIds, promptMembers, 0)));
                                                    if ((0 != r_code)) {
                                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                    v_b1 = ((System.UInt32)(1));
                                                }
                                                else {
                                                    r_code = ((int)(get_acknowledgement(ctx, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0)));
                                                    if ((0 != r_code)) {
                                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                }
                                            }
                                            else {
                                                r_code = ((int)(get_acknowledgement(ctx, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0)));
                                            }
                                            break;
                                        // Choosing No leaves the block in its current mode.
                                        case 2:
                                            break;
                                    }
                                }
                                // The completion message follows the Auto step whatever its
                                // outcome, because it sits inside the block already entered while
                                // v_b1 was 0.
                                r_code = ((int)(get_acknowledgement(ctx, 
                                    "------------------------------------------------------------\r\n         Method successfully completed!" +
                                    "\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0)));
                                if ((0 != r_code)) {
                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                    }
                    // Cleanup branch, reached with v_b1 set by any cancel or timeout above,
                    // including a failed return to Auto after a successful write.
                    if ((0 != v_b1)) {
                        // discard_on_exit's result is not stored, so the r_code test after it
                        // checks the code left by the last builtin before it.
                        discard_on_exit(ctx);
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        r_code = ((int)(get_acknowledgement(ctx, "------------------------------------------------------------\r\n         Method aborted! No data with" +
                                "in the device was modified.\r\n        ------------------------------------------------------------\r\n    " +
                                "    ", promptIds, promptMembers, 0)));
                        if ((0 != r_code)) {
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Offers the same return to Auto as the success path, again only when the
                        // user agreed to the Out Of Service switch; a timeout here sets v_b1 once
                        // more, but nothing after it reads the flag.
                        if ((0 != v_mode_chk)) {
                            r_code = ((int)(select_from_menu(ctx, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back t" +
                                "o Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref v_mode)));
                            if ((0 != r_code)) {
                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch (v_mode) {
                                case 1:
                                    r_code = ((int)(display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                                    member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.ACTUAL)));
                                    r_code = ((int)(get_unsigned_value(ctx, item_ids[0], member_ids[0], ref v_mode)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    v_mode = ((System.Byte)((v_mode & 255)));
                                    if ((0 != r_code)) {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    if ((8 != v_mode)) {
                                        item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                                        member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.TARGET)));
                                        r_code = ((int)(put_unsigned_value(ctx, item_ids[0], member_ids[0], 8)));
                                        if ((0 != r_code)) {
                                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        r_code = ((int)(display_message(ctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0)));
                                        if ((0 != r_code)) {
                                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        r_code = ((int)(send_value(ctx, item_ids[0], member_ids[0])));
                                        if ((0 != r_code)) {
                                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        wtimer = ((System.Int16)(0));
                                        do {
                                            wtimer = ((System.Int16)((wtimer + 1)));
                                            item_ids[0] = ((System.UInt32)(__ddc__item_id(177)));
                                            member_ids[0] = ((System.UInt32)(__ddc__member_id(eUsedMemberIds.ACTUAL)));
                                            r_code = ((int)(read_value(ctx, item_ids[0], member_ids[0])));
                                            if ((0 != r_code)) {
                                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            r_code = ((int)(get_unsigned_value(ctx, item_ids[0], member_ids[0], ref v_mode_act)));
                                            if ((0 != r_code)) {
                                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            v_mode_act = ((System.UInt32)((v_mode_act & 255)));
                                            r_code = ((int)(delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, 
                                                promptMembers, 0)));
                                            if ((0 != r_code)) {
                                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                        while (((v_mode_act != 8) 
                                                    && (wtimer < 15)));
                                        if ((wtimer == 15)) {
                                            r_code = ((int)(get_acknowledgement(ctx, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", 
                                                promptIds, promptMembers, 0)));
                                            if ((0 != r_code)) {
                                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            v_b1 = ((System.UInt32)(1));
                                        }
                                        else {
                                            r_code = ((int)(get_acknowledgement(ctx, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0)));
                                            if ((0 != r_code)) {
                                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    }
                                    else {
                                        r_code = ((int)(get_acknowledgement(ctx, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0)));
                                    }
                                    break;
                                case 2:
                                    break;
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException AbortExc) {
                // ResetAbort cancels the pending thread abort, so the runtime does not re-raise
                // ThreadAbortException at the end of this catch and the finally block and the
                // rethrow below run normally.
                System.Threading.Thread.ResetAbort();
                // m_Aborting is set on either exception path and is the sole trigger for the
                // exception thrown after finally.
                ctx.m_Aborting = true;
                // The original exception message reaches the user only through EmitError, since
                // the exception rethrown later carries a fixed text.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + AbortExc.Message);
                }
                catch (System.Exception AbortExc) {
                // Every other exception is handled the same way, without ResetAbort, because no
                // thread abort is pending.
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + AbortExc.Message);
                }
                finally {
                    // TerminateMethod runs on every exit from the try, including normal completion
                    // and both handled exception paths.
                    ctx.TerminateMethod();
                }
                // The abort is rethrown only after the context is terminated, so callers see a
                // failure while the context is already closed.
                if (ctx.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
    }
}
