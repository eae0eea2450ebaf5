/*
 * Runs an interactive wizard that works out the loop resistance of a two-wire sensor cable and can
 * write it to the device as a compensation value. It may first ask to put the block into out of
 * service mode: it writes 128 to item 190's TARGET member and polls the ACTUAL member until it
 * reads 128. It then walks the user through menus for unit system, wire material, cable dimension
 * and length, and computes length × resistivity / area in metric units. That result is doubled for
 * the loop, and a value above 30 is capped at 30 before it can be sent to item 611. One byte flag,
 * aborted, gates each step after a cancel or a rejected input. At the end the method either
 * discards edits or reports success, and it may offer to put the block back into auto mode (value
 * 8).
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
namespace DeviceDriver.DDMethods
{
	//In this CS file will be built the DD-Methods
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point for the wizard. me must be a CProducerConsumer. attr and OnOffl are only
        /// passed on to the method context. The method returns normally when the wizard ends or the
        /// user cancels. If an exception was caught inside the try, it emits an error, terminates
        /// the context and then throws a plain Exception.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr(
            CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast runs before the try block and before the context exists. If me is not a
            // CProducerConsumer, the InvalidCastException leaves the method directly: none of the
            // catch blocks below handle it and TerminateMethod is not called.
            CProducerConsumer p = (CProducerConsumer)me;
            // The context is created outside the try so that the finally block and the m_Aborting
            // check after it can reach it. Every builtin call below takes this same context as its
            // first argument, and all prompts, device reads and writes go through it.
            CDDMethodContext cddContext = new CDDMethodContext(p, attr, OnOffl,
                                                          "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP");
            // Everything from here to the end of the wizard runs inside one try. An exception from
            // any builtin call ends the wizard and goes to one of the two catch blocks, which mark
            // the context as aborting.
            try
            {
                // Shared scratch byte. It receives the block mode on the direct reads and the
                // 1-based index chosen in every select_from_menu call, so its value always
                // reflects only the most recent call that wrote it. Each switch reads it right
                // after the menu that filled it.
                byte z_u8_inValue = 0;
                // Return code of the latest builtin call. Most calls are followed by a check that
                // passes any nonzero rc to method_abort with the same message text.
                Int32 rc = 0;
                Byte __ddc__local_oos_set = 0;
                Byte __ddc__local_cable_material = 0;
                Byte __ddc__local_unit_system = 0;
                // Poll counter for the two mode-change loops. It is reset to 0 before each loop
                // and counts up to at most 15.
                Int16 __ddc__local_timer = 0;
                // Holds the block mode read inside the polling loops. It is a UInt32, unlike
                // z_u8_inValue, and is masked to its low byte before each comparison.
                UInt32 __ddc__local_block_mode = 0;
                // One-element id arrays filled with 0. They are passed with a count of 0 to every
                // prompt, acknowledgement and menu call.
                UInt32[] promptIds = new UInt32[1];
                UInt32[] promptMembers = new UInt32[1];
                // Element 0 of this pair and its partner on the next line holds the item id and
                // member id for the next device access. Both are set just before each group of
                // get, put, read and send calls. A send_value call reuses whatever ids the
                // preceding put left in them.
                UInt32[] __ddc__a_help_16293_param_1 = new UInt32[1];//Buildin
                UInt32[] __ddc__a_help_16293_param_2 = new UInt32[1];
                UInt32 __ddc__c_help_52784_param_0 = 0;
                UInt32 __ddc__c_help_52794_param_0 = 0;
                UInt32[] __ddc__a_help_18329_param_1 = new UInt32[2];//buildin
                UInt32[] __ddc__a_help_18329_param_2 = new UInt32[2];
                UInt32 __ddc__local_sensor_2_wire_comp_var = 0;
                UInt32 __ddc__c_help_83881_param_0 = 0;
                UInt32 __ddc__index = 0;
                // Cancel flag, 0 to continue and 1 to cancel. It is only assigned 1, except at the
                // one place further down where it is cleared back to 0 after the result has been
                // reported.
                Byte aborted = 0;
                // Material constants entered by the user. The resistivity is in (Ohm*mm^2)/m and
                // the conductivity in m/(Ohm*mm^2), and each is used directly in the resistance
                // formulas.
                Single __ddc__local_conductivity = 0;
                Single __ddc__local_resistivity = 0;
                // The metric values are in mm, mm^2 and m, and the nautic values are in in, in^2
                // and ft. The US path converts its inputs into the metric variables, so both paths
                // can share the same formulas and constants.
                Single __ddc__local_cable_diameter_metric = 0;
                Single __ddc__local_cable_area_metric = 0;
                Single __ddc__local_cable_length_metric = 0;
                Single __ddc__local_cable_area_nautic = 0;
                Single __ddc__local_cable_diameter_nautic = 0;
                Single __ddc__local_cable_length_nautic = 0;
                // Used only on the US path. hexagon_double_radius first holds area/π, the squared
                // radius in in^2, and later holds the radius in mm. hexagon_root holds the radius
                // in inches.
                Single __ddc__local_hexagon_double_radius = 0;
                Single __ddc__local_hexagon_root = 0;
                Single __ddc__local_wire_resistance = 0;
                // Despite its name this holds the cable-dimension choice as a Single: 1 for the
                // AWG table, 2 for profile (area) and 3 for diameter. It stays 0 if that menu is
                // never answered with 1 to 3.
                Single __ddc__local_selected_awg = 0;

                // These assignments repeat the zero values set at declaration. Later branches
                // depend on oos_set, cable_material and unit_system being 0 unless a menu sets
                // them.
                promptIds[0] = 0;
                promptMembers[0] = 0;
                __ddc__local_oos_set = 0;
                __ddc__local_cable_material = 0;
                __ddc__local_unit_system = 0;
                // Opening screen. It only needs an acknowledgement, and a nonzero rc ends the
                // method through method_abort before any device access.
                rc = get_acknowledgement(cddContext, "Welcome to the wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.\r\n        ",
                    promptIds, promptMembers, 0);//buildin communicationfunction
                if (rc != 0)
                    method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                // First read of the block mode: item 190 with the ACTUAL member. Unlike the
                // polling loops further down, no read_value call comes before this
                // get_unsigned_value.
                __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                __ddc__a_help_16293_param_2[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                rc = get_unsigned_value(cddContext, __ddc__a_help_16293_param_1[0], __ddc__a_help_16293_param_2[0],
                                        ref z_u8_inValue);
                if (rc != 0)
                    method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                z_u8_inValue &= 0xff;
                if (rc != 0)
                    method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                // A mode of 128 skips the whole out of service dialog. In that case oos_set stays
                // 0, so neither restore-to-auto dialog at the end is offered.
                if (z_u8_inValue != 128)//not in oos
                {
                    // Yes/No menu: 1 means set out of service mode and 2 means cancel the wizard.
                    rc = select_from_menu(cddContext, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        "
                                          , promptIds, promptMembers, 0,
                                          "Yes;No", ref z_u8_inValue);//select-routine
                    if (rc != 0)
                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                    // A selection other than 1 or 2 falls to default. No OOS change is made,
                    // aborted stays 0 and the wizard continues with the unit menu.
                    switch (z_u8_inValue)
                    {
                        case 1://ja
                            {
                                // The mode is read again after the user agrees. The block may have
                                // reached 128 in the meantime, and in that case nothing is
                                // written.
                                rc =
                                    display_message(cddContext,
                                                    "\r\n        Reading actual mode....\r\n        ",
                                                    promptIds, promptMembers, 0);
                                if (rc != 0)
                                    method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism

                                __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                                __ddc__a_help_16293_param_2[0] =
                                    __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                rc =
                                    get_unsigned_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                       __ddc__a_help_16293_param_2[0], ref  z_u8_inValue);
                                if (rc != 0)
                                    method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                z_u8_inValue &= 0xff;
                                if (rc != 0)
                                    method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                // Only a block that is still not at 128 gets the write, send and
                                // poll sequence. Otherwise the "already in out of service mode"
                                // acknowledgement is shown.
                                if (z_u8_inValue != 128)
                                {

                                    __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                                    __ddc__a_help_16293_param_2[0] =
                                        __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                    // put_unsigned_value stores 128 for item 190's TARGET member.
                                    // The send_value call two steps later uses the same ids, which
                                    // are still in element 0 of the helper arrays.
                                    rc =
                                                 put_unsigned_value(cddContext,
                                                                    __ddc__a_help_16293_param_1[0],
                                                                    __ddc__a_help_16293_param_2[0], 128);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                    rc =
                                        display_message(cddContext,
                                                        "Sending OOS mode to device...\r\n        ",
                                                        promptIds, promptMembers, 0);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                                    rc =
                                    send_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                   __ddc__a_help_16293_param_2[0]);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                    // Polling loop. Each pass increments the counter, calls
                                    // read_value and then get_unsigned_value for item 190 ACTUAL,
                                    // masks the result and waits through delayfor(…, 1, …). It
                                    // exits as soon as the mode reads 128. For example, if 128 is
                                    // read on the third pass, the counter ends at 3 and the
                                    // success branch runs.
                                    __ddc__local_timer = 0;
                                    do
                                    {
                                        __ddc__local_timer++;
                                        __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                                        __ddc__a_help_16293_param_2[0] =
                                            __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                        rc =
                                            read_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                           __ddc__a_help_16293_param_2[0]);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                        rc =
                                            get_unsigned_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                               __ddc__a_help_16293_param_2[0],
                                                               ref  __ddc__local_block_mode);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                        // Keeps only the low 8 bits of the UInt32 before the
                                        // comparison. For example, a raw value of 0x180 becomes
                                        // 0x80, which is 128.
                                        __ddc__local_block_mode = __ddc__local_block_mode & 0xff;
                                        rc = delayfor(cddContext, 1, "Checking device...\r\n        ",
                                                          promptIds, promptMembers, 0);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                    }
                                    while ((__ddc__local_block_mode != 128) && (__ddc__local_timer < 15));
                                    // A counter of 15 means the loop ran out its bound, and this
                                    // is treated as failure. aborted is set, and the rest of the
                                    // wizard then falls through to the abort block.
                                    if (__ddc__local_timer == 15)
                                    {
                                        rc = get_acknowledgement(cddContext,
                                                                 "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
                                                                 promptIds, promptMembers, 0);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                        aborted = 1;
                                    }
                                    else
                                    {
                                        // Reached when the loop ended because the mode read 128
                                        // before the counter reached 15.
                                        rc =
                                            get_acknowledgement(cddContext,
                                                                "Completed:\r\n        Block is set to out of service mode.\r\n        ",
                                                                promptIds, promptMembers, 0);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                                    }
                                }
                                else
                                    rc = get_acknowledgement(cddContext,
                                                             "Completed:\r\n        Block was already in out of service mode.\r\n        ",
                                                        promptIds, promptMembers, 0);
                                // This is set in every branch of the Yes case: already out of
                                // service on the re-read, switched successfully, or timed out. It
                                // is what makes the restore-to-auto dialog appear later in the
                                // success block or the abort block.
                                __ddc__local_oos_set = 1;
                            }

                            break;
                        case 2://no
                            {
                                // Choosing No cancels the wizard before any input is taken.
                                // oos_set stays 0, so only the abort message is shown at the end.
                                aborted = 1;
                            }

                            break;
                        default:

                            break;
                    }

                }
                // Every later step checks aborted. Once any step sets it to 1, meaning cancel, all
                // remaining input and calculation is skipped.
                if (aborted == 0)
                {
                    // Unit system menu: 1 selects metric (mm^2, m), 2 selects US and UK (in^2, ft)
                    // and 3 cancels. The choice is kept in unit_system, which selects one of the
                    // two calculation branches below.
                    rc = select_from_menu(cddContext, "\r\n        Select the unit system you want to use:\r\n        "
                                          , promptIds, promptMembers, 0,
                                          "European (mm^2 , m);US and UK (in^2 , ft);Abort wizard\r\n        ", ref z_u8_inValue);//select-routine
                    if (rc != 0)
                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                    switch (z_u8_inValue)
                    {
                        case 1:
                            {
                                __ddc__local_unit_system = 1;
                            }

                            break;
                        case 2:
                            {
                                __ddc__local_unit_system = 2;
                            }

                            break;
                        case 3:
                            {
                                aborted = 1;
                            }

                            break;
                        default:

                            break;
                    }
                }
                if (aborted == 0)
                {
                    // Material menu: 1 copper, 2 silver, 3 a user-entered resistivity, 4 a
                    // user-entered conductivity and 5 cancel. The choice is only stored here. The
                    // value for cases 3 and 4 is asked for after the cable length, inside the
                    // calculation branch.
                    rc = select_from_menu(cddContext, "Select wire material or kind of material constant:\r\n        "
                                          , promptIds, promptMembers, 0,
                                          "Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard\r\n        ",
                                          ref z_u8_inValue);//select-routine
                    if (rc != 0)
                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                    switch (z_u8_inValue)
                    {
                        case 1:
                            {
                                __ddc__local_cable_material = 1;
                            }

                            break;
                        case 2:
                            {
                                __ddc__local_cable_material = 2;
                            }

                            break;
                        case 3:
                            {
                                __ddc__local_cable_material = 3;
                            }

                            break;
                        case 4:
                            {
                                __ddc__local_cable_material = 4;
                            }

                            break;
                        case 5:
                            {
                                aborted = 1;
                            }

                            break;
                    }
                }
                // Metric branch. Every area here is in mm^2 and every length in m, so they can go
                // straight into the resistance formulas.
                if ((__ddc__local_unit_system == 1) && (aborted == 0))
                {
                    // Dimension-input menu: 1 AWG table, 2 profile (area), 3 diameter and 4
                    // cancel.
                    rc = select_from_menu(cddContext, "How do you want to input your cable dimension?\r\n        "
                                          , promptIds, promptMembers, 0,
                                          "by AWG;by profile;by diameter;Abort wizard\r\n        ", ref z_u8_inValue);//select-routine
                    if (rc != 0)
                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                    switch (z_u8_inValue)
                    {
                        case 1:
                            {
                                __ddc__local_selected_awg = 1;
                            }

                            break;
                        case 2:
                            {
                                __ddc__local_selected_awg = 2;
                            }

                            break;
                        case 3:
                            {
                                __ddc__local_selected_awg = 3;
                            }

                            break;
                        case 4:
                            {
                                aborted = 1;
                            }

                            break;
                    }
                    // A profile is entered directly as an area in mm^2. Values less than or equal
                    // to 0 are rejected and cancel the wizard, because the area is a divisor in
                    // every resistance formula.
                    if ((__ddc__local_selected_awg == 2) && (aborted == 0))
                    {
                        rc = edit_local_value(cddContext, "\r\n        Enter the profile of the wires in [mm^2]:\r\n        "
                                              , promptIds, promptIds, 0,
                                              "cable_area_metric",
                                              ref __ddc__local_cable_area_metric);//edit-local
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        if (__ddc__local_cable_area_metric <= 0)
                        {
                            rc = get_acknowledgement(cddContext,
                                                     "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
                                                     promptIds, promptMembers, 0);
                            if (rc != 0)
                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                            aborted = 1;
                        }

                    }
                    else if ((__ddc__local_selected_awg == 1) && (aborted == 0))
                    {

                        // AWG table. Choices 1 to 6 map to the fixed areas written in the menu
                        // text, from 0.523 mm^2 for 20 AWG down to 0.057 mm^2 for 30 AWG. Any
                        // other index goes to default and cancels the wizard.
                        rc = select_from_menu(cddContext, "\r\n        Select your cabel size from the AWT Table:\r\n        "
                                              , promptIds, promptMembers, 0,
                                              "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)",
                                              ref z_u8_inValue);//select-routine
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        switch (z_u8_inValue)
                        {
                            // Placing default first does not change matching. C# picks the case
                            // label that matches, and default only when none does.
                            default:
                                aborted = 1;
                                break;
                            case 1:
                                {
                                    __ddc__local_cable_area_metric = (float)0.523;
                                }

                                break;
                            case 2:
                                {
                                    __ddc__local_cable_area_metric = (float)0.382;
                                }

                                break;
                            case 3:
                                {
                                    __ddc__local_cable_area_metric = (float)0.201;
                                }

                                break;
                            case 4:
                                {
                                    __ddc__local_cable_area_metric = (float)0.155;
                                }

                                break;
                            case 5:
                                {
                                    __ddc__local_cable_area_metric = (float)0.087;
                                }

                                break;
                            case 6:
                                {
                                    __ddc__local_cable_area_metric = (float)0.057;
                                }

                                break;
                        }
                    }
                    else if ((__ddc__local_selected_awg == 3) && (aborted == 0))
                    {
                        rc = edit_local_value(cddContext, "\r\n        Enter the diameter of the wires in [mm]:\r\n        "
                                              , promptIds, promptIds, 0,
                                              "cable_diameter_metric",
                                              ref __ddc__local_cable_diameter_metric);//edit-local
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        // A diameter less than or equal to 0 cancels the wizard. Any other value
                        // is turned into a cross-section area.
                        if (__ddc__local_cable_diameter_metric <= 0)
                        {
                            rc = get_acknowledgement(cddContext,
                                                     "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
                                                     promptIds, promptMembers, 0);
                            if (rc != 0)
                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                            aborted = 1;
                        }
                        else
                        {
                            // The variable is overwritten with the radius, and then area = r² ×
                            // 3.1415. Example: 0.8 mm gives 0.4 mm and 0.16 × 3.1415 = 0.5026
                            // mm^2.
                            __ddc__local_cable_diameter_metric = __ddc__local_cable_diameter_metric / 2;
                            __ddc__local_cable_area_metric = ((((__ddc__local_cable_diameter_metric) * (__ddc__local_cable_diameter_metric)) * 3.1415F));
                        }

                    }
                    if (aborted == 0)
                    {
                        // The length is asked for one way only. The doubling for the out-and-back
                        // loop is done once, in the result step.
                        rc = edit_local_value(cddContext, "\r\n        Enter the cable length in [m] (one way):\r\n        "
                                              , promptIds, promptIds, 0,
                                              "cable_length_metric", ref __ddc__local_cable_length_metric);//edit-local
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                    }
                    // R = L × ρ / A, using 0.01786 as copper's resistivity in (Ohm*mm^2)/m.
                    // Example: 100 m over 0.523 mm^2 gives 1.786 / 0.523 ≈ 3.415 Ohm one way. On
                    // each path that reaches this line without cancelling, the area is positive,
                    // because it comes from the table or from a checked profile or diameter.
                    if ((__ddc__local_cable_material == 1) && (aborted == 0))
                    {
                        __ddc__local_wire_resistance = (((__ddc__local_cable_length_metric) * (0.01786F)) / (__ddc__local_cable_area_metric));
                    }
                    else if ((__ddc__local_cable_material == 2) && (aborted == 0))
                    {
                        // Same formula as copper, with 0.016 (Ohm*mm^2)/m as the silver constant.
                        // Example: 100 m over 0.523 mm^2 gives ≈ 3.059 Ohm one way.
                        __ddc__local_wire_resistance = (((__ddc__local_cable_length_metric) * (0.016F)) / (__ddc__local_cable_area_metric));
                    }
                    else if ((__ddc__local_cable_material == 3) && (aborted == 0))
                    {
                        // The user's resistivity is used in the same L × ρ / A formula as the
                        // fixed materials.
                        rc = edit_local_value(cddContext, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        "
                                              , promptIds, promptIds, 0,
                                              "resistivity", ref __ddc__local_resistivity);//edit-local
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        __ddc__local_wire_resistance =
                            ((__ddc__local_cable_length_metric) * (__ddc__local_resistivity)) / (__ddc__local_cable_area_metric);
                    }
                    else if ((__ddc__local_cable_material == 4) && (aborted == 0))
                    {
                        rc = edit_local_value(cddContext, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        "
                                              , promptIds, promptIds, 0,
                                              "conductivity", ref __ddc__local_conductivity);//edit-local
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        // Zero conductivity is rejected because it is a factor in the divisor of
                        // the formula below.
                        if (__ddc__local_conductivity == 0)
                        {
                            rc = get_acknowledgement(cddContext,
                                                     "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
                                                     promptIds, promptMembers, 0);
                            if (rc != 0)
                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                            aborted = 1;
                        }
                        // R = L / (κ × A). Example: 100 m, κ = 56 and 0.523 mm^2 give 100 / 29.29
                        // ≈ 3.414 Ohm one way.
                        if (aborted == 0)
                            __ddc__local_wire_resistance = (__ddc__local_cable_length_metric) / ((__ddc__local_conductivity) * (__ddc__local_cable_area_metric));
                    }

                }
                else if ((__ddc__local_unit_system == 2) && (aborted == 0))
                {
                    // US and UK branch. Inputs are taken in in^2, in and ft, converted to mm^2 and
                    // m, and then run through the same formulas and constants as the metric
                    // branch.
                    rc = select_from_menu(cddContext,
                                          "How do you want to input your cable dimension?\r\n        ",
                                          promptIds, promptMembers, 0,
                                          "by AWG;by profile;by diameter;Abort wizard\r\n        ",
                                          ref z_u8_inValue); //select-routine
                    if (rc != 0)
                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                    switch (z_u8_inValue)
                    {
                        case 1:
                            {
                                __ddc__local_selected_awg = 1;
                            }

                            break;
                        case 2:
                            {
                                __ddc__local_selected_awg = 2;
                            }

                            break;
                        case 3:
                            {
                                __ddc__local_selected_awg = 3;
                            }

                            break;
                        case 4:
                            {
                                aborted = 1;
                            }

                            break;
                    }
                    // A profile given in in^2 is turned into a radius in inches here. The
                    // conversion to a metric area comes after the dimension branches.
                    if ((__ddc__local_selected_awg == 2) && (aborted == 0))
                    {
                        rc =
                            edit_local_value(cddContext,
                                             "\r\n        Enter the profile of the wires in [in^2]:\r\n        ",
                                             promptIds, promptIds, 0,
                                             "cable_area_nautic", ref __ddc__local_cable_area_nautic); //edit-local
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        if (__ddc__local_cable_area_nautic <= 0)
                        {
                            rc = get_acknowledgement(cddContext,
                                                     "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
                                                     promptIds, promptMembers, 0);
                            if (rc != 0)
                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                            aborted = 1;
                        }
                        else
                        {
                            // A circle of area A has radius √(A/π). This line stores A/π, and the
                            // loop below takes its square root.
                            __ddc__local_hexagon_double_radius = (__ddc__local_cable_area_nautic) / (3.1415F);
                            // The Babylonian iteration starts from a guess of 2. Each pass
                            // replaces the guess with the mean of the guess and double_radius
                            // divided by the guess.
                            __ddc__local_hexagon_root = 2;//Berechnung als babyloische Wurzel
                            // The loop runs 21 times, for index 0 through 20. Example: 0.001 in^2
                            // gives 0.001 / 3.1415 ≈ 0.000318, and the iteration settles near
                            // 0.01784 in, the radius in inches.
                            for (__ddc__index = (0); __ddc__index <= 20; __ddc__index++)
                                __ddc__local_hexagon_root = (0.5F) * ((__ddc__local_hexagon_double_radius / __ddc__local_hexagon_root) + __ddc__local_hexagon_root);
                        }

                    }
                    else if ((__ddc__local_selected_awg == 1) && (aborted == 0))
                    {
                        // The US path uses the same metric AWG table. It writes cable_area_metric
                        // directly, so the conversion step below is skipped for this choice by its
                        // selected_awg != 1 test.
                        rc = select_from_menu(cddContext,
                                              "\r\n        Select your cabel size from the AWT Table:\r\n        ",
                                              promptIds, promptMembers, 0,
                                              "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)",
                                              ref z_u8_inValue);//select-routine
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        switch (z_u8_inValue)
                        {
                            default:
                                aborted = 1;
                                break;
                            case 1:
                                {
                                    __ddc__local_cable_area_metric = (float)0.523;
                                }

                                break;
                            case 2:
                            {
                                __ddc__local_cable_area_metric = (float)0.382;
                            }

                            break;
                            case 3:
                                {
                                    __ddc__local_cable_area_metric = (float)0.201;
                                }

                                break;
                            case 4:
                                {
                                    __ddc__local_cable_area_metric = (float)0.155;
                                }

                                break;
                            case 5:
                                {
                                    __ddc__local_cable_area_metric = (float)0.087;
                                }

                                break;
                            case 6:
                                {
                                    __ddc__local_cable_area_metric = (float)0.057;
                                }

                                break;
                        }
                    }
                    else if ((__ddc__local_selected_awg == 3) && (aborted == 0))
                    {
                        rc = edit_local_value(cddContext,
                                              "\r\n        Enter the diameter of the wires in [in]:\r\n        ",
                                              promptIds, promptIds, 0,
                                              "cable_diameter_nautic", ref __ddc__local_cable_diameter_nautic);//edit-local
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        // Same rule as the metric diameter: values less than or equal to 0 cancel
                        // the wizard.
                        if (__ddc__local_cable_diameter_nautic <= 0)
                        {
                            rc = get_acknowledgement(cddContext,
                                                     "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
                                                     promptIds, promptMembers, 0);
                            if (rc != 0)
                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                            aborted = 1;
                        }
                        // This runs even when the diameter was rejected above. Everything after it
                        // is gated on aborted, so the value is only used for the diameter accepted
                        // by the check.
                        __ddc__local_hexagon_root = (__ddc__local_cable_diameter_nautic) / (2);

                    }
                    // Converts the radius in inches to mm and then to an area: r_mm = r_in × 25.4
                    // and area = r_mm² × 3.1415. Example: a 0.032 in diameter gives r = 0.016 in,
                    // then 0.4064 mm, then ≈ 0.5189 mm^2. This block has no aborted check. The
                    // values it computes are only used by steps that check aborted.
                    if (__ddc__local_selected_awg != 1)
                    {
                        __ddc__local_hexagon_double_radius = (__ddc__local_hexagon_root) * (25.4F);
                        __ddc__local_cable_area_metric = ((((__ddc__local_hexagon_double_radius) * (__ddc__local_hexagon_double_radius)) * 3.1415F));
                    }
                    // Feet to metres at 0.3048 m per ft. Example: 328 ft becomes ≈ 99.97 m. After
                    // this, the US path holds only metric values.
                    if (aborted == 0)
                    {
                        rc = edit_local_value(cddContext, "\r\n        Enter the cable length in [ft] (one way):\r\n        "
                                              , promptIds, promptIds, 0,
                                              "cable_length_nautic", ref __ddc__local_cable_length_nautic);//edit-local
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        __ddc__local_cable_length_metric = ((__ddc__local_cable_length_nautic) * (0.3048F));
                    }
                    // Same four material cases and formulas as the metric branch, applied to the
                    // converted length and area.
                    if (aborted == 0)
                    switch (__ddc__local_cable_material)
                    {
                        case 1:
                            {
                                __ddc__local_wire_resistance = (((__ddc__local_cable_length_metric) * (0.01786F)) / (__ddc__local_cable_area_metric));

                            }

                            break;
                        case 2:
                            {

                                __ddc__local_wire_resistance = (((__ddc__local_cable_length_metric) * (0.016F)) / (__ddc__local_cable_area_metric));

                            }

                            break;
                        case 3:
                            {
                                rc = edit_local_value(cddContext, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        "
                                                      , promptIds, promptIds, 0,
                                                      "resistivity",
                                                      ref __ddc__local_resistivity);//edit-local
                                if (rc != 0)
                                    method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                __ddc__local_wire_resistance =
                                    ((__ddc__local_cable_length_metric) * (__ddc__local_resistivity)) / (__ddc__local_cable_area_metric);
                            }

                            break;
                        case 4:
                            {
                                rc = edit_local_value(cddContext, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        "
                                                      , promptIds, promptIds, 0,
                                                      "conductivity",
                                                      ref __ddc__local_conductivity);//edit-local
                                if (rc != 0)
                                    method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                                // Zero conductivity is rejected here for the same reason as in the
                                // metric branch: it appears in the divisor.
                                if (__ddc__local_conductivity == 0)
                                {
                                    rc = get_acknowledgement(cddContext,
                                                             "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
                                                             promptIds, promptMembers, 0);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                    aborted = 1;
                                }
                                if (aborted == 0)
                                    __ddc__local_wire_resistance = (__ddc__local_cable_length_metric) / ((__ddc__local_conductivity) * (__ddc__local_cable_area_metric));
                            }

                            break;
                    }
                }
                // Result step. It runs only when nothing cancelled the wizard, and the final
                // device writes happen only inside it.
                if (aborted == 0)
                {
                    // The one-way resistance is doubled because the current flows out and back
                    // through two conductors of the entered length.
                    __ddc__local_wire_resistance = (__ddc__local_wire_resistance) * (2);
                    // A fixed 0.0005 Ohm is added after doubling. Example: copper, 100 m and 0.523
                    // mm^2 give 3.41491 → 6.82983 → 6.83033 Ohm, which is the value shown and
                    // offered.
                    __ddc__local_wire_resistance = (__ddc__local_wire_resistance) + (0.0005F);
                    // The value is shown with __ddc__ToString and an empty format string, and it
                    // is labelled as the loop resistance.
                    rc =
                        get_acknowledgement(cddContext,
                                            "\r\n        The wire resistance is " +
                                            __ddc__ToString(__ddc__local_wire_resistance, "") +
                                            " Ohm (for the loop).\r\n        ",
                                            promptIds, promptMembers, 0);
                    // 30 Ohm is the largest value offered unchanged. Exactly 30.0 takes this
                    // branch, and anything above takes the capped branch.
                    if (__ddc__local_wire_resistance <= 30)
                    {
                        rc = select_from_menu(cddContext,
                                              "\r\n        Do you like to send this value to the device as two wire compensation value?\r\n        "
                                              , promptIds, promptMembers, 0,
                                              "Yes;No\r\n        ", ref z_u8_inValue);//select-routine
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        switch (z_u8_inValue)
                        {
                            case 1:
                                {
                                    // Choosing Yes stores the resistance as a float in item 611,
                                    // member 0, and then calls send_all_values to transmit the
                                    // staged values. Choosing No, or any other index, writes
                                    // nothing.
                                    __ddc__a_help_16293_param_1[0] = __ddc__item_id(611);
                                    __ddc__a_help_16293_param_2[0] = 0;
                                    rc = put_float_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                         __ddc__a_help_16293_param_2[0], (__ddc__local_wire_resistance));
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                    rc = send_all_values(cddContext);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                                }

                                break;
                            case 2:
                                {
                                }

                                break;
                        }
                    }
                    else
                    {
                        // Above 30 Ohm the prompt suggests a four-wire connection and offers to
                        // send the maximum of 30 instead.
                        rc =
                            select_from_menu(cddContext, "\r\n        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?."
                                             , promptIds, promptMembers, 0,
                                             "Yes;No\r\n        ", ref z_u8_inValue);//select-routine
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        // The cap is applied before the answer is examined. Example: a computed
                        // 35.2 Ohm becomes 30, and 30 is what the Yes case writes to item 611.
                        __ddc__local_wire_resistance = (30);
                        switch (z_u8_inValue)
                        {
                            case 1:
                                {
                                    __ddc__a_help_16293_param_1[0] = __ddc__item_id(611);
                                    __ddc__a_help_16293_param_2[0] = 0;
                                    rc = put_float_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                         __ddc__a_help_16293_param_2[0], (__ddc__local_wire_resistance));
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                    rc = send_all_values(cddContext);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                                }

                                break;
                            case 2:
                                {
                                }

                                break;
                        }
                    }
                    // The restore dialog appears only when the out of service dialog was accepted
                    // earlier. The mode value for auto in both restore dialogs is 8.
                    if (__ddc__local_oos_set != 0)
                    {
                        rc = select_from_menu(cddContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        "
                                              , promptIds, promptMembers, 0,
                                              "Yes;No", ref z_u8_inValue);//select-routine
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        switch (z_u8_inValue)
                        {
                            case 1://ja
                                {
                                    rc =
                                        display_message(cddContext,
                                                        "\r\n        Reading actual mode....\r\n        ",
                                                        promptIds, promptMembers, 0);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism

                                    // The mode is read again first so that no write is made if the
                                    // block is already at 8.
                                    __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                                    __ddc__a_help_16293_param_2[0] =
                                        __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                    rc =
                                        get_unsigned_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                           __ddc__a_help_16293_param_2[0],
                                                           ref  z_u8_inValue);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                    z_u8_inValue &= 0xff;
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                    if (z_u8_inValue != 8)
                                    {

                                        // Same write-then-send order as the out of service switch,
                                        // with 8 in place of 128 for item 190's TARGET member.
                                        __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                                        __ddc__a_help_16293_param_2[0] =
                                            __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                        rc = put_unsigned_value(cddContext,
                                                                         __ddc__a_help_16293_param_1[0],
                                                                         __ddc__a_help_16293_param_2[0], 8);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                        rc =
                                            display_message(cddContext,
                                                            "\r\n        Sending auto mode to device...\r\n        ",
                                                        promptIds, promptMembers, 0);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                                        rc = send_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                        __ddc__a_help_16293_param_2[0]);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                        // Same bounded polling as before: up to 15 passes of
                                        // read_value, get_unsigned_value and delayfor, ending
                                        // early once the masked ACTUAL value reads 8.
                                        __ddc__local_timer = 0;
                                        do
                                        {
                                            __ddc__local_timer++;
                                            __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                                            __ddc__a_help_16293_param_2[0] =
                                                __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                            rc =
                                                read_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                               __ddc__a_help_16293_param_2[0]);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                            rc =
                                                get_unsigned_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                                   __ddc__a_help_16293_param_2[0],
                                                                   ref  __ddc__local_block_mode);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                            __ddc__local_block_mode = __ddc__local_block_mode & 0xff;
                                            rc = delayfor(cddContext, 1, "Checking device...\r\n        ",
                                                              promptIds, promptMembers, 0);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                        }
                                        while ((__ddc__local_block_mode != 8) && (__ddc__local_timer < 15));
                                        // A timeout here sets aborted, which turns the final
                                        // message into "completed with errors".
                                        if (__ddc__local_timer == 15)
                                        {
                                            rc = get_acknowledgement(cddContext,
                                                                     "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
                                                                     promptIds, promptMembers, 0);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                            aborted = 1;
                                        }
                                        else
                                        {
                                            rc =
                                                get_acknowledgement(cddContext,
                                                                    "Completed:\r\n        Block is set to auto mode.\r\n        ",
                                                                    promptIds, promptMembers, 0);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                                        }
                                    }
                                    else
                                        rc = get_acknowledgement(cddContext,
                                                                 "Completed:\r\n        Block was already in auto mode.\r\n        ",
                                                        promptIds, promptMembers, 0);

                                }

                                break;
                            // Declining the restore also sets aborted. The user then sees the
                            // "completed with errors" message, even though the compensation value
                            // may have been written.
                            case 2://nein
                                {
                                    aborted = 1;
                                }

                                break;
                            default:

                                break;
                        }

                    }

                    // aborted here reflects only the restore step, because all earlier failures
                    // already skipped this block.
                    if (aborted == 0)
                    {
                        // Shown when no restore was needed, or when the restore succeeded or found
                        // the block already in auto mode.
                        rc = get_acknowledgement(cddContext,
                                                 "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
                                                 promptIds, promptMembers, 0);
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                    }
                    else
                    {
                        // aborted can only be set at this point if restoring auto mode was
                        // declined or timed out after the result step. It is cleared here so that
                        // the discard-and-abort block below does not run as well. That block would
                        // otherwise discard the values and report that nothing in the device was
                        // modified, even though values may already have been sent.
                        aborted = 0;
                        // Shown when the restore was declined or timed out. In both cases any
                        // compensation value chosen above has already been written and sent.
                        rc =
                            get_acknowledgement(cddContext,
                                                "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ",
                                                promptIds, promptMembers, 0);
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                    }
                }
                // With aborted cleared after the result step, this block runs only for cancels or
                // rejected inputs that came before the result step.
                if (aborted != 0)
                {
                    // A nonzero aborted means the wizard was cancelled or a check failed before
                    // the result step. Local edits are discarded on exit so that staged values are
                    // not written. The rc tested next is still the value from the last call before
                    // this block, because discard_on_exit's result is not assigned.
                    discard_on_exit(cddContext);
                    if (rc != 0)
                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                    // This message follows the discard_on_exit call, which is made before the
                    // message appears.
                    rc =
                        get_acknowledgement(cddContext,
                                            "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
                                            promptIds, promptMembers, 0);
                    if (rc != 0)
                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                    // This is the same restore dialog as in the success path. It is offered after
                    // an abort only if the user agreed to OOS earlier. Values set here only affect
                    // the final state of aborted.
                    if (__ddc__local_oos_set != 0)
                    {
                        // Same restore dialog and sequence as in the success block: re-read the
                        // mode, write 8 to TARGET if needed, send, and poll up to 15 times.
                        rc = select_from_menu(cddContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        "
                                              , promptIds, promptMembers, 0,
                                              "Yes;No", ref z_u8_inValue);//select-routine
                        if (rc != 0)
                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                        switch (z_u8_inValue)
                        {
                            case 1://ja
                                {
                                    rc =
                                        display_message(cddContext,
                                                        "\r\n        Reading actual mode....\r\n        ",
                                                        promptIds, promptMembers, 0);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism

                                    __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                                    __ddc__a_help_16293_param_2[0] =
                                        __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                    rc =
                                        get_unsigned_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                           __ddc__a_help_16293_param_2[0],
                                                           ref  z_u8_inValue);
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                    z_u8_inValue &= 0xff;
                                    if (rc != 0)
                                        method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                    // Only a block whose masked ACTUAL mode is not 8 gets the
                                    // write and the polling loop. Otherwise the "already in auto
                                    // mode" acknowledgement is shown.
                                    if (z_u8_inValue != 8)
                                    {

                                        __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                                        __ddc__a_help_16293_param_2[0] =
                                            __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                        rc = put_unsigned_value(cddContext,
                                                                         __ddc__a_help_16293_param_1[0],
                                                                         __ddc__a_help_16293_param_2[0], 8);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                        rc =
                                            display_message(cddContext,
                                                            "\r\n        Sending auto mode to device...\r\n        ",
                                                        promptIds, promptMembers, 0);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                                        rc = send_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                        __ddc__a_help_16293_param_2[0]);
                                        if (rc != 0)
                                            method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism

                                        __ddc__local_timer = 0;
                                        do
                                        {
                                            __ddc__local_timer++;
                                            __ddc__a_help_16293_param_1[0] = __ddc__item_id(190);
                                            __ddc__a_help_16293_param_2[0] =
                                                __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                            rc =
                                                read_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                               __ddc__a_help_16293_param_2[0]);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                            rc =
                                                get_unsigned_value(cddContext, __ddc__a_help_16293_param_1[0],
                                                                   __ddc__a_help_16293_param_2[0],
                                                                   ref  __ddc__local_block_mode);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                            __ddc__local_block_mode = __ddc__local_block_mode & 0xff;
                                            rc = delayfor(cddContext, 1, "Checking device...\r\n        ",
                                                              promptIds, promptMembers, 0);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                        }
                                        while ((__ddc__local_block_mode != 8) && (__ddc__local_timer < 15));
                                        // Setting aborted here has no further effect, because the
                                        // final messages have already been shown.
                                        if (__ddc__local_timer == 15)
                                        {
                                            rc = get_acknowledgement(cddContext,
                                                                     "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
                                                                     promptIds, promptMembers, 0);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " ); //abort-mechanism
                                            aborted = 1;
                                        }
                                        else
                                        {
                                            rc =
                                                get_acknowledgement(cddContext,
                                                                    "Completed:\r\n        Block is set to auto mode.\r\n        ",
                                                                    promptIds, promptMembers, 0);
                                            if (rc != 0)
                                                method_abort(cddContext, "\r\n        Buildin Error. Try to check write lock.\r\n        " );//abort-mechanism
                                        }
                                    }
                                    else
                                        rc = get_acknowledgement(cddContext,
                                                                 "Completed:\r\n        Block was already in auto mode.\r\n        ",
                                                        promptIds, promptMembers, 0);

                                }

                                break;
                            // Declining the restore here only sets the flag. No further message
                            // follows in this block.
                            case 2://nein
                                {
                                    aborted = 1;
                                }

                                break;

                            default: break;
                        }

                    }

                }
            }
            catch (System.Threading.ThreadAbortException exAbrt)
            {
                // ThreadAbortException is raised again automatically at the end of its catch block
                // unless Thread.ResetAbort is called. Resetting it lets control reach finally and
                // the m_Aborting check below, just as for other exceptions.
                System.Threading.Thread.ResetAbort();
                // The flag makes the method throw after the context has been terminated. Without
                // it, a thread abort would end here and return normally.
                cddContext.m_Aborting = true;
                // The original exception's message is reported only through EmitError. The
                // exception thrown at the end carries only a fixed text.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + exAbrt.Message);
            }
            catch (Exception ex)
            {
                // Any other exception, including one raised by a builtin call or by method_abort,
                // is handled the same way: the context is marked as aborting and the message is
                // emitted.
                cddContext.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + ex.Message);
            }
            finally
            {
                // The method context is terminated on every path that leaves the try, whether the
                // wizard finished, was cancelled, or threw an exception that one of the catch
                // blocks handled.
                cddContext.TerminateMethod();
            }
            // This check runs after finally, so TerminateMethod has already run when the new
            // exception is thrown. The caller sees only the fixed "Method Aborted !!!" text, with
            // no inner exception.
            if (cddContext.m_Aborting)
                throw new Exception("Method Aborted !!!");
            // Normal return: the wizard reached its end without a caught exception, whether it
            // completed, was cancelled or finished with errors.
            return;
        }
    }
    
}
