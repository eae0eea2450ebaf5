/*
 * Runs an interactive wizard that estimates the loop resistance of two-wire sensor cabling and can
 * write it to the device as a compensation value. The single method first offers to put the block
 * into Out Of Service and polls the mode until it changes. It then asks for unit system, material
 * and cable size, converts every input to millimetres and metres, and computes resistance from a
 * resistivity or a conductivity. The flag cancel_st carries any refusal, bad entry or failed mode
 * change through every later stage, each of which runs only while it is zero, and b_bl_auto
 * records that the mode was touched so a return to Auto Mode can be offered at the end. All host
 * calls go through dd_ctx, and each nonzero status leads to method_abort; exceptions are reported,
 * and after the context is terminated the method throws.
 */
#pragma warning disable 162, 219, 252

using System;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        // ------------------------------------------------------------------------
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr
            (DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The computation object is cast to the producer-consumer type the method context
            // needs; an incompatible object makes this cast throw before the try block, so no
            // context exists yet to terminate.
            DeviceDriver.AttributeComputation.CProducerConsumer dd_attr = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
            // The context carries the attribute, the online/offline selector and the method's
            // name, and every host call below takes it; the finally block terminates it on both
            // normal and exceptional exits from the try block.
            CDDMethodContext dd_ctx = new CDDMethodContext(dd_attr, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP");
            try
            {
                // ------------------------------------------------------------------------
                // ------------------------------------------------------------------------
                byte v = 0;
                int r_com_state = 0;
                // Set to 1 by any abort choice, rejected entry or failed mode change; every later
                // stage tests it, so one failure skips all following steps and leads to the abort
                // report near the end.
                byte cancel_st = 0;
                // Shared by both mode polling loops and, in the imperial cross-section path, by
                // the square-root iteration.
                short counter = 0;
                // Set to 1 once the user agrees to the Out Of Service switch; it later enables the
                // offer to set the block back to Auto Mode.
                byte b_bl_auto = 0;
                UInt32 resp_code = 0;
                // One-element prompt arrays passed to every dialog call together with a count of
                // 0.
                UInt32[] promptIds = new UInt32[1];
                UInt32[] promptMembers = new UInt32[1];
                // id and mid hold the item and member identifiers of the parameter being read or
                // written, and are reassigned before each device access.
                UInt32[] id = new UInt32[1];
                UInt32[] mid = new UInt32[1];
                UInt32 wire_mat = 0;
                int x = 0;
                UInt32[] p1 = new UInt32[2];
                UInt32[] p2 = new UInt32[2];
                // p0 receives each menu choice, 1 for the first option, and also the mode read
                // from the device, so each use reads it right after the call that filled it.
                byte p0 = 0;
                // Mode value read inside the polling loops, kept apart from p0.
                UInt32 p_value = 0;
                UInt32 p_tmp = 0;

                // 1 for metric and 2 for imperial input; 0 leaves both calculation branches
                // skipped.
                byte m_metric = 0;
                // 1 copper, 2 silver, 3 user resistivity, 4 user conductivity; it selects the
                // formula in either unit branch.
                byte m_material = 0;

                // Resistivity entered by the user in ohm*mm^2/m.
                float d_resistivity = 0;
                float d_conductivity = 0;
                // Holds the computed resistance in ohms, not an area: first the one-way value,
                // then the doubled loop value.
                float d_area = 0;
                // Cross section in mm^2 in both unit branches; imperial inputs are converted into
                // it before the material formula runs.
                float d_profile = 0;
                // Length in metres; an imperial length in feet is converted into it.
                float d_length = 0;
                float d_diameter = 0;
                float d_radius = 0;
                float d_cable_length_nautic = 0;
                float d_cable_diameter_nautic = 0;
                // Holds the wire radius in inches in the imperial cross-section and diameter
                // paths.
                float d_cable_diameter_nautic_m = 0;
                float d_cable_area_nautic = 0;
                float d_cable_area_nautic_m = 0;
                // Square of the radius in square inches, the value whose square root the iteration
                // finds.
                float d_cable_area_nautic_m_guess = 0;
                // Cable size input method: 1 AWG table, 2 cross section, 3 diameter; it stays 0 if
                // the abort option was chosen.
                float d_choice = 0;

                // ------------------------------------------------------------------------
                // ------------------------------------------------------------------------
                promptIds[0] = 0;
                promptMembers[0] = 0;
                b_bl_auto = 0;
                cancel_st = 0;
                m_material = 0;
                m_metric = 0;

                // Greets the user; a nonzero status from this or any later host call sends the
                // method to method_abort with the same message.
                x = get_acknowledgement(dd_ctx, "Welcome to the RTT30 wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.\r\n        ", promptIds, promptMembers, 0);
                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // =========================================================================
                // =====      read block mode and switch to Out Of Service Mode      ======
                // =====                      on request                          =======
                // =========================================================================

                id[0] = __ddc__item_id(186);
                // Reads the ACTUAL member of the block-mode item as currently held; no read_value
                // is issued before this first check.
                mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                x = get_unsigned_value(dd_ctx, id[0], mid[0], ref p0);
                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                p0 &= 255;

                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Only a block not already in Out Of Service is asked to switch; a block already
                // at 128 skips the question and leaves b_bl_auto at 0, so no Auto Mode restore is
                // offered later.
                if (p0 != 128)  // != Out Of Service
                {
                    // Option 1 (Yes) performs the switch; option 2 (No) cancels the whole wizard,
                    // as the prompt warns.
                    x = select_from_menu(dd_ctx,
                        "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ",
                        promptIds, promptMembers, 0, "Yes;No", ref p0);
                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Any other return leaves cancel_st and b_bl_auto unchanged, so the wizard
                    // continues without switching.
                    switch (p0)
                    {
                        case 1:
                            x = display_message(dd_ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                            if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            id[0] = __ddc__item_id(186);
                            mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            // The mode is fetched again, and the write below is skipped if it
                            // already equals 128.
                            x = get_unsigned_value(dd_ctx, id[0], mid[0], ref p0);
                            if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            p0 &= 255;
                            if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (p0 != 128)
                            {
                                id[0] = __ddc__item_id(186);
                                mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                // Writes 128, the Out Of Service value, to the TARGET member;
                                // send_value below transmits this item to the device.
                                x = put_unsigned_value(dd_ctx, id[0], mid[0], 128);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                x = display_message(dd_ctx, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                x = send_value(dd_ctx, id[0], mid[0]);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Polls up to 15 times: each pass refreshes ACTUAL with
                                // read_value, keeps the low byte and waits through delayfor before
                                // testing; the loop ends early once ACTUAL reads 128.
                                counter = 0;
                                do
                                {
                                    counter++;
                                    id[0] = __ddc__item_id(186);
                                    mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                    x = read_value(dd_ctx, id[0], mid[0]);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    x = get_unsigned_value(dd_ctx, id[0], mid[0], ref p_value);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Only the low byte is compared, so higher bits in the
                                    // returned value cannot prevent a match with 128.
                                    p_value = p_value & 255;
                                    // delayfor with 1 shows the checking message while it waits,
                                    // so the whole poll is bounded by 15 such delays.
                                    x = delayfor(dd_ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                } while (p_value != 128 && counter < 15);
                                // A loop that ended with counter at 15 is taken as failure and
                                // cancels the wizard; leaving earlier means the mode arrived.
                                if (counter == 15)
                                {
                                    x = get_acknowledgement(dd_ctx, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    cancel_st = 1;
                                }
                                else
                                {
                                    x = get_acknowledgement(dd_ctx, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                // No write is needed when the fresh reading already shows 128.
                                x = get_acknowledgement(dd_ctx, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                            }
                            // Set after either branch, including a failed switch, so the Auto Mode
                            // restore is offered on the success path and on the abort path.
                            b_bl_auto = 1;

                            break;

                        case 2:
                            // Declining the switch cancels; b_bl_auto stays 0, so only the abort
                            // report follows.
                            cancel_st = 1;
                            break;
                    }
                }

                if (cancel_st == 0)
                {
                    // Unit menu: 1 selects metric input, 2 imperial, 3 cancels; any other return
                    // leaves m_metric at 0.
                    x = select_from_menu(dd_ctx,
                        "\r\n        Select the unit system you want to use:\r\n        ",
                        promptIds, promptMembers, 0, "European (mm^2 , m);US and UK (in^2 , ft);Abort wizard\r\n        ", ref p0);
                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    switch (p0)
                    {
                        case 1:
                            m_metric = 1;
                            break;
                        case 2:
                            m_metric = 2;
                            break;
                        case 3:
                            cancel_st = 1;
                            break;
                    }
                }

                if (cancel_st == 0)
                {
                    // The material is chosen before the cable size, and its formula is applied
                    // only after size and length are known.
                    x = select_from_menu(dd_ctx,
                        "Select wire material or kind of material constant:\r\n        ",
                        promptIds, promptMembers, 0, "Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard\r\n        ", ref p0);
                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    switch (p0)
                    {
                        case 1:
                            m_material = 1;
                            break;
                        case 2:
                            m_material = 2;
                            break;
                        case 3:
                            m_material = 3;
                            break;
                        case 4:
                            m_material = 4;
                            break;
                        case 5:
                            cancel_st = 1;
                            break;
                    }
                }

                // Metric branch: the cross section in mm^2 comes from the AWG table, a direct
                // entry or a diameter, then the length in metres, and the material formula gives
                // the one-way resistance R = rho * L / A.
                if (m_metric == 1 && cancel_st == 0)
                {
                    x = select_from_menu(dd_ctx,
                        "How do you want to input your cable dimension?\r\n        ",
                        promptIds, promptMembers, 0, "by AWG;by profile;by diameter;Abort wizard\r\n        ", ref p0);
                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Option 4 cancels; any other unmatched return leaves d_choice at 0, so none
                    // of the size branches below runs.
                    switch (p0)
                    {
                        case 1:
                            d_choice = 1;
                            break;
                        case 2:
                            d_choice = 2;
                            break;
                        case 3:
                            d_choice = 3;
                            break;
                        case 4:
                            cancel_st = 1;
                            break;
                    }

                    // An entered cross section is used as is; zero or negative values cancel,
                    // since the formulas divide by it.
                    if (d_choice == 2 && cancel_st == 0)
                    {
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the profile of the wires in [mm^2]:\r\n        ",
                            promptIds, promptIds, 0, "cable_area_metric", ref d_profile);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        if (d_profile <= 0)
                        {
                            x = get_acknowledgement(dd_ctx,
                                "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
                                promptIds, promptMembers, 0);
                            if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            cancel_st = 1;
                        }
                    }
                    else if (d_choice == 1 && cancel_st == 0)
                    {
                        // The AWG menu lists the table, and the chosen entry's stated cross
                        // section in mm^2 becomes d_profile; any return outside 1 to 6 cancels.
                        x = select_from_menu(dd_ctx,
                            "\r\n        Select your cabel size from the AWT Table:\r\n        ", promptIds, promptMembers, 0,
                            "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref p0);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (p0)
                        {
                            default:
                                cancel_st = 1;
                                break;
                            case 1:
                                d_profile = 0.523f;
                                break;
                            case 2:
                                d_profile = 0.382f;
                                break;
                            case 3:
                                d_profile = 0.201f;
                                break;
                            case 4:
                                d_profile = 0.155f;
                                break;
                            case 5:
                                d_profile = 0.087f;
                                break;
                            case 6:
                                d_profile = 0.057f;
                                break;
                        }
                    }
                    else if (d_choice == 3 && cancel_st == 0)
                    {
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the diameter of the wires in [mm]:\r\n        ",
                            promptIds, promptIds, 0, "cable_diameter_metric", ref d_diameter);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // A zero or negative diameter cancels before the area derived from it
                        // could be used as a divisor.
                        if (d_diameter <= 0)
                        {
                            x = get_acknowledgement(dd_ctx,
                                "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
                                promptIds, promptMembers, 0);
                            if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            cancel_st = 1;
                        }
                        else
                        {
                            // Halves the diameter to a radius in place and takes pi*r^2 with pi as
                            // 3.1415; 1 mm gives 0.5 mm and 0.7854 mm^2.
                            d_diameter = d_diameter / 2;
                            d_profile = d_diameter * d_diameter * (float)3.1415;
                        }
                    }
                    if (cancel_st == 0)
                    {
                        // The length is one way; doubling for the loop happens in the result
                        // stage. It is not range-checked, so 0 gives a resistance of 0 before the
                        // offset.
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the cable length in [m] (one way):\r\n        ",
                            promptIds, promptIds, 0, "cable_length_metric", ref d_length);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    if (m_material == 1 && cancel_st == 0)
                    {
                        // Material 1 uses the constant 0.01786 ohm*mm^2/m: 10 m of 0.523 mm^2
                        // gives 10*0.01786/0.523 = 0.3415 ohm one way.
                        d_area = d_length * (float)0.01786 / d_profile;
                    }
                    else if (m_material == 2 && cancel_st == 0)
                    {
                        // Material 2 uses 0.016 in the same unit: 10 m of 0.523 mm^2 gives 0.3059
                        // ohm.
                        d_area = d_length * (float)0.016 / d_profile; ;
                    }
                    else if (m_material == 3 && cancel_st == 0)
                    {
                        // The entered resistivity goes straight into rho*L/A with no range check,
                        // so a zero entry gives zero resistance.
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ",
                            promptIds, promptIds, 0, "resistivity", ref d_resistivity);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        d_area = d_length * d_resistivity / d_profile;
                    }
                    else if (m_material == 4 && cancel_st == 0)
                    {
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ",
                            promptIds, promptIds, 0, "conductivity", ref d_conductivity);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Only conductivity is tested for zero because it sits in the divisor of R
                        // = L/(sigma*A): 10 m, 56 m/(ohm*mm^2) and 0.523 mm^2 give 10/29.288 =
                        // 0.3414 ohm.
                        if (d_conductivity == 0)
                        {
                            x = get_acknowledgement(dd_ctx,
                                "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
                                promptIds, promptMembers, 0);
                            if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            cancel_st = 1;
                        }
                        if (cancel_st == 0) d_area = d_length / (d_conductivity * d_profile);
                    }
                }
                else if (m_metric == 2 && cancel_st == 0) // US, UK AREA
                {
                    // Imperial branch: sizes in inches become a radius in inches, which is
                    // converted to millimetres and squared into d_profile in mm^2; feet become
                    // metres, so the same metric material formulas apply.
                    x = select_from_menu(dd_ctx,
                        "How do you want to input your cable dimension?\r\n        ",
                        promptIds, promptMembers, 0, "by AWG;by profile;by diameter;Abort wizard\r\n        ", ref p0);
                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    switch (p0)
                    {
                        case 1:
                            d_choice = 1;
                            break;
                        case 2:
                            d_choice = 2;
                            break;
                        case 3:
                            d_choice = 3;
                            break;
                        case 4:
                            cancel_st = 1;
                            break;
                    }

                    if (d_choice == 2 && cancel_st == 0)
                    {
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the profile of the wires in [in^2]:\r\n        ",
                            promptIds, promptIds, 0, "cable_area_nautic", ref d_cable_area_nautic);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // A zero or negative cross section cancels before the square root is
                        // attempted.
                        if (d_cable_area_nautic <= 0)
                        {
                            x = get_acknowledgement(dd_ctx,
                                "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
                                promptIds, promptMembers, 0);
                            if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            cancel_st = 1;
                        }
                        else
                        {
                            // Dividing the area by 3.1415 gives r^2 in square inches; the radius
                            // then follows from its square root.
                            d_cable_area_nautic_m_guess = d_cable_area_nautic / ((float)3.1415);

                            // Starting value of 2.0 in for the square-root iteration.
                            d_cable_area_nautic_m = (float)2.0;

                            // Runs 21 fixed Newton steps r = (r + r2/r)/2 with no convergence
                            // test; for 0.001 in^2, r2 is about 0.000318 and r settles near
                            // 0.01784 in, which the conversion below turns into 0.4532 mm and
                            // about 0.6452 mm^2.
                            for (counter = 0; counter <= 20; counter++)
                            {
                                d_cable_area_nautic_m = (float)(0.5 * ((d_cable_area_nautic_m_guess / d_cable_area_nautic_m) + d_cable_area_nautic_m));
                            }
                            // The result is a radius, stored in the field the shared conversion
                            // below reads.
                            d_cable_diameter_nautic_m = d_cable_area_nautic_m;
                        }
                    }
                    else if (d_choice == 1 && cancel_st == 0)
                    {
                        // The imperial AWG choice uses the same table and sets d_profile in mm^2
                        // directly, so the conversion below is skipped for it.
                        x = select_from_menu(dd_ctx,
                            "\r\n        Select your cabel size from the AWT Table:\r\n        ", promptIds, promptMembers, 0,
                            "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref p0);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (p0)
                        {
                            default:
                                cancel_st = 1;
                                break;
                            case 1:
                                d_profile = 0.523f;
                                break;
                            case 2:
                                d_profile = 0.382f;
                                break;
                            case 3:
                                d_profile = 0.201f;
                                break;
                            case 4:
                                d_profile = 0.155f;
                                break;
                            case 5:
                                d_profile = 0.087f;
                                break;
                            case 6:
                                d_profile = 0.057f;
                                break;
                        }
                    }
                    else if (d_choice == 3 && cancel_st == 0)
                    {
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the diameter of the wires in [in]:\r\n        ",
                            promptIds, promptIds, 0, "cable_diameter_nautic", ref d_cable_diameter_nautic);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // A zero or negative diameter cancels, as in the metric branch.
                        if (d_cable_diameter_nautic <= 0)
                        {
                            x = get_acknowledgement(dd_ctx,
                                "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
                                promptIds, promptMembers, 0);
                            if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            cancel_st = 1;
                        }
                        // Halves the entered diameter to a radius in inches for the shared
                        // conversion; 0.04 in gives 0.02 in.
                        d_cable_diameter_nautic_m = d_cable_diameter_nautic / 2;
                    }

                    // For cross-section and diameter input, the radius in inches times 25.4 gives
                    // millimetres, reusing d_cable_diameter_nautic to hold it, and pi*r^2 gives
                    // mm^2: 0.02 in becomes 0.508 mm and 0.8107 mm^2.
                    if (d_choice != 1)
                    {
                        d_cable_diameter_nautic = d_cable_diameter_nautic_m * (float)25.4;
                        d_profile = d_cable_diameter_nautic * d_cable_diameter_nautic * (float)3.1415;
                    }

                    if (cancel_st == 0)
                    {
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the cable length in [ft] (one way):\r\n        ",
                            promptIds, promptIds, 0, "cable_length_nautic", ref d_cable_length_nautic);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Feet to metres by 0.3048: 100 ft becomes 30.48 m, the unit every
                        // material formula expects.
                        d_length = d_cable_length_nautic * (float)0.3048;
                    }
                    // Same formulas and constants as the metric branch, since length and cross
                    // section are metric by now.
                    if (m_material == 1 && cancel_st == 0)
                    {
                        d_area = d_length * (float)0.01786 / d_profile;
                    }
                    else if (m_material == 2 && cancel_st == 0)
                    {
                        d_area = d_length * (float)0.016 / d_profile; ;
                    }
                    else if (m_material == 3 && cancel_st == 0)
                    {
                        // Resistivity is still asked in ohm*mm^2/m, which matches the converted
                        // length and cross section.
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ",
                            promptIds, promptIds, 0, "resistivity", ref d_resistivity);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        d_area = d_length * d_resistivity / d_profile;
                    }
                    else if (m_material == 4 && cancel_st == 0)
                    {
                        x = edit_local_value(dd_ctx,
                            "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ",
                            promptIds, promptIds, 0, "conductivity", ref d_conductivity);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // A zero conductivity cancels here too, since it would be a divisor.
                        if (d_conductivity == 0)
                        {
                            x = get_acknowledgement(dd_ctx,
                                "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
                                promptIds, promptMembers, 0);
                            if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            cancel_st = 1;
                        }
                        if (cancel_st == 0) d_area = d_length / (d_conductivity * d_profile);
                    }
                }

                // Result stage, reached only when no earlier step cancelled.
                if (cancel_st == 0)
                {
                    // Doubles the one-way value for the out-and-back path of two wires and adds
                    // 0.0005 ohm: 0.3415 one way becomes 0.6835.
                    d_area = (d_area * 2) + 0.0005f;
                    x = get_acknowledgement(dd_ctx, "\r\n        The wire resistance is " + __ddc__ToString((object)(d_area), "") + " Ohm (for the loop).\r\n        ",
                        promptIds, promptMembers, 0);

                    // 30 ohm is the largest value offered for writing; at or below it, the
                    // computed value itself can be written.
                    if (d_area <= 30f)
                    {
                        x = select_from_menu(dd_ctx,
                            "\r\n        Do you like to send this value to the device as Two Wire Compensation Value?\r\n        ",
                            promptIds, promptMembers, 0, "Yes;No\r\n        ", ref p0);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (p0)
                        {
                            case 1:
                                // put_float_value sets the compensation item with member id 0, and
                                // send_all_values then transmits the pending values to the device.
                                id[0] = __ddc__item_id(642);
                                mid[0] = 0;
                                x = put_float_value(dd_ctx, id[0], mid[0], d_area);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                x = send_all_values(dd_ctx);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                break;
                            case 2:
                                break;
                        }
                    }
                    else
                    {
                        // Above 30 ohm the user is advised to use a four-wire connection and can
                        // only write the capped value.
                        x = select_from_menu(dd_ctx,
                            "\r\n        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?.",
                            promptIds, promptMembers, 0, "Yes;No\r\n        ", ref p0);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // The cap is assigned before the choice is evaluated, so Yes writes
                        // exactly 30.0 whatever was computed.
                        d_area = 30.0f;
                        switch (p0)
                        {
                            case 1:
                                id[0] = __ddc__item_id(642);
                                mid[0] = 0;
                                x = put_float_value(dd_ctx, id[0], mid[0], d_area);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                x = send_all_values(dd_ctx);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                break;
                            case 2:
                                break;
                        }
                    }

                    // ------------------ POST ACTION ------------------ 
                    // when calculation was sucessful, cancel_st = 0 
                    // when calculation was abort, cancel_st = 1

                    if (b_bl_auto != 0)
                    {
                        // Offered only when the user agreed to Out Of Service earlier in this run;
                        // the restore mirrors that switch with target 8 instead of 128.
                        x = select_from_menu(dd_ctx,
                            "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",
                            promptIds, promptMembers, 0, "Yes;No", ref p0);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (p0)
                        {
                            case 1:
                                x = display_message(dd_ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                id[0] = __ddc__item_id(186);
                                mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                x = get_unsigned_value(dd_ctx, id[0], mid[0], ref p0);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                p0 &= 255;
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // A reading already equal to 8 skips the write and the polling.
                                if (p0 != 8)
                                {
                                    id[0] = __ddc__item_id(186);
                                    mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                    x = put_unsigned_value(dd_ctx, id[0], mid[0], 8);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    x = display_message(dd_ctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    x = send_value(dd_ctx, id[0], mid[0]);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // The same 15-pass poll as for Out Of Service, now waiting for
                                    // ACTUAL to read 8.
                                    counter = 0;
                                    do
                                    {
                                        counter++;
                                        id[0] = __ddc__item_id(186);
                                        mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                        x = read_value(dd_ctx, id[0], mid[0]);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        x = get_unsigned_value(dd_ctx, id[0], mid[0], ref p_value);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        p_value = p_value & 255;
                                        x = delayfor(dd_ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    } while (p_value != 8 && counter < 15);
                                    if (counter == 15)
                                    {
                                        x = get_acknowledgement(dd_ctx, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Here a failure sets cancel_st only to select the
                                        // completed-with-errors message below.
                                        cancel_st = 1;
                                    }
                                    else
                                    {
                                        x = get_acknowledgement(dd_ctx, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                else
                                {
                                    x = get_acknowledgement(dd_ctx, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                }

                                break;

                            case 2:
                                break;
                        }
                    }

                    if (cancel_st == 0)
                    {
                        // Shown when the calculation finished and any Auto Mode restore either
                        // succeeded or was not needed.
                        x = get_acknowledgement(dd_ctx, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
                            promptIds, promptMembers, 0);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        // Clearing the flag keeps the abort block below from running after a
                        // failed restore, so discard_on_exit is not requested and the Auto Mode
                        // question is not asked a second time.
                        cancel_st = 0;          // Wenn nur ein Schritt nicht funktioniert, durden "per default" alle benachbarten Schritte nicht mehr ausgeführt
                        x = get_acknowledgement(dd_ctx, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ",
                            promptIds, promptMembers, 0);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }

                // Abort path, reached when an earlier step cancelled, in which case the result
                // stage and its restore were skipped.
                if (cancel_st != 0)
                {
                    // discard_on_exit is the DD builtin that drops unsent value changes when the
                    // method ends, matching the message that the device was not modified.
                    discard_on_exit(dd_ctx);
                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    x = get_acknowledgement(dd_ctx, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
                        promptIds, promptMembers, 0);
                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // If the user had agreed to Out Of Service, even when that switch failed, the
                    // same Auto Mode restore as on the success path is offered.
                    if (b_bl_auto != 0)
                    {
                        x = select_from_menu(dd_ctx,
                            "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",
                            promptIds, promptMembers, 0, "Yes;No", ref p0);
                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        switch (p0)
                        {
                            case 1:
                                x = display_message(dd_ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                id[0] = __ddc__item_id(186);
                                mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                x = get_unsigned_value(dd_ctx, id[0], mid[0], ref p0);
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                p0 &= 255;
                                if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                if (p0 != 8)
                                {
                                    id[0] = __ddc__item_id(186);
                                    mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                    x = put_unsigned_value(dd_ctx, id[0], mid[0], 8);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    x = display_message(dd_ctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    x = send_value(dd_ctx, id[0], mid[0]);
                                    if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    counter = 0;
                                    do
                                    {
                                        counter++;
                                        id[0] = __ddc__item_id(186);
                                        mid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                        x = read_value(dd_ctx, id[0], mid[0]);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        x = get_unsigned_value(dd_ctx, id[0], mid[0], ref p_value);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        p_value = p_value & 255;
                                        x = delayfor(dd_ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    } while (p_value != 8 && counter < 15);
                                    if (counter == 15)
                                    {
                                        x = get_acknowledgement(dd_ctx, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        cancel_st = 1;
                                    }
                                    else
                                    {
                                        x = get_acknowledgement(dd_ctx, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                        if (x != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                else
                                {
                                    x = get_acknowledgement(dd_ctx, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                }

                                break;

                            case 2:
                                break;
                        }
                    }
                }
            }

            // ------------------------------------------------------------------------
            // ------------------------------------------------------------------------
            // -----------------------------   CATCH  ---------------------------------
            // ------------------------------------------------------------------------
            // ------------------------------------------------------------------------

            catch (System.Threading.ThreadAbortException e)
            {
                // ResetAbort stops the thread abort from being raised again at the end of this
                // handler, so control reaches finally and the method's own throw below.
                System.Threading.Thread.ResetAbort();
                // The flag makes the line after finally throw, so the caller sees the abort after
                // the context has been terminated.
                dd_ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + e.Message);
            }
            catch (System.Exception e)
            {
                // Any other exception is reported through the device interaction and marked the
                // same way.
                dd_ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + e.Message);
            }
            finally
            {
                // Runs on normal and exceptional exits from the try block, before the abort check
                // below.
                dd_ctx.TerminateMethod();
            }

            // Turns any caught failure into one generic exception for the caller; the original
            // message has already been passed to EmitError.
            if (dd_ctx.m_Aborting) throw new System.Exception("Method Aborted !!!");
        }
    }
}
