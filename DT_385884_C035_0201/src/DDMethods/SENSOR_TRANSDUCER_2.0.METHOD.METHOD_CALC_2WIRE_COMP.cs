/*
 * Runs an interactive wizard that estimates the loop resistance of a two-wire sensor connection
 * from cable data the user enters, and can write that value to the device. The flow is fixed: a
 * welcome prompt; a check that the block's actual mode is 128 (the code's out of service mode),
 * with an offer to switch it and then poll; then unit system, wire material and the way the cable
 * size is given. The wizard works out a cross-section in mm² and a one-way length in m and
 * computes resistance = length × resistivity / area. The loop value is doubled and capped at 30
 * Ohm, then offered for writing, and the mode switched to 8 (auto) can be restored. Each step is
 * gated by the local flag n_Action, where nonzero means abort, and n_SystemChanged records that
 * the wizard itself touched the block mode. A nonzero return code from any helper leads straight
 * to method_abort.
 */
namespace DeviceDriver.DDMethods {

using global::System;
using global::System.Collections;
using global::System.Xml;
using global::System.Globalization;
using global::System.Text.RegularExpressions;
using global::System.IO;
using global::System.IO.IsolatedStorage;

using global::System.Threading;
using global::System.Reflection;
using global::System.Diagnostics;
using global::System.ComponentModel;
using global::System.Resources;
using global::System.Runtime.Serialization;

using global::DeviceDriver.AttributeComputation;
using global::ENUMS;
using global::CRCINFO;
using global::Types;
using global::HART;

using global::DeviceDriver.DDMethods;







public partial class CDDMethod {

    //
    // device description (DD) method for the attribute:
    //       sensor_transducer_2_0.METHOD.METHOD_CALC_2WIRE_COMP
    // in menu:
    //       en.menu.device_menu.Channel_File_->_Configure_->_Sensor_Connection_->_Calculate_two_wire_comparison
    // in context:
    //       DD-menu tree
    //
    // description:
    //       The wizard gives you the possibility to get the wire resistance as a
    //       characteristic of the two wire compensation.
    //       If the wire resistance is more than 30 Ohm a four wire connection
    //       is recommended. Therefore you should modify your wiring and repeat
    //       this wizard.
    //
    internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr(
CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl

    )
    {
        // The computation object is recast through object to the producer/consumer type that the
        // method context needs; the same object is still used later as me to report errors.
        CProducerConsumer producerConsumer = (CProducerConsumer)(object)me;
        // The context M is passed to every helper call below and is terminated in the finally
        // block, so it lives exactly as long as this method run.
        CDDMethodContext M = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP");
        // Everything up to the catch blocks runs inside this try, so an exception from any helper
        // ends the wizard and turns into an error report plus the final rethrow at the end.
        try
        {
        //
        // variable list of CIL program

        byte n_Resp_Mode = 0;
        // Return code of the most recent helper call; zero means success, and every call is
        // followed by a check that aborts on a nonzero value.
        int n_RC = 0;
        // Abort flag shared by all stages: 0 lets the next stage run, 1 skips the remaining input
        // and calculation stages and leads to the abort block near the end.
        byte n_Action = 0;
        // Counts polling rounds while waiting for the block mode to change; it is also reused as
        // the loop counter of the square-root iteration in the US profile branch.
        short n_Iterations = 0;
        // Set to 1 only once the user has agreed to the out of service change; it decides whether
        // the wizard later offers to switch the block back to auto mode.
        byte n_SystemChanged = 0;
        UInt32 n_Valid_0x0000 = 0;
        // Prompt id/member arrays with one zeroed entry each; they are passed unchanged to every
        // dialog helper as the list of values that a prompt may reference.
        UInt32[] promptIds = new UInt32[1];
        UInt32[] promptMembers = new UInt32[1];
        // One-element item and member buffers that are reloaded before each device access, for the
        // block mode and later for the wire resistance parameter.
        UInt32[] n_ls_item = new UInt32[1];
        UInt32[] n_ls_member = new UInt32[1];
        UInt32 n_AR_Mode_Uint = 0;
        // Receives the 1-based index of the option picked in each select_from_menu call; each new
        // menu overwrites it.
        byte n_Uint = 0;            // unsigned integer
        UInt32[] n_Uint_item = new UInt32[2];        // unsigned integer array for up to two item_ids
        UInt32[] n_Uint_array = new UInt32[2];       // unsigned integer array for up to two member_ids
        byte n_BlockModeRead = 0;
        UInt32 n_BlockModeTarget = 0;
        UInt32 n_BlockModePermitted_Uint = 0;
        // Unit system choice: 1 European (mm², m), 2 US/UK (in², ft); it stays 0 if the user
        // aborts at that menu.
        byte n_Unit_Sys = 0;
        // Material choice: 1 copper, 2 silver, 3 user resistivity, 4 user conductivity; it selects
        // the formula used in the calculation step.
        byte n_Method_External = 0;
        float n_Cable_Area_Metric = 0.0f;
        float n_Cable_Area_Nautic = 0.0f;
        float n_Cable_Diameter_Metric = 0.0f;
        float n_Cable_Diameter_Nautic = 0.0f;
        float n_Cable_Length_Metric = 0.0f;
        float n_Cable_Length_Nautic = 0.0f;
        float n_Cable_Radius_Metric = 0.0f;
        // First holds the resistivity constant (or the user's resistivity) and is then overwritten
        // with the computed resistance in Ohm, which is finally doubled and possibly written to
        // the device.
        float n_Resistivity = 0.0f;
        float n_Conductivity = 0.0f;
        // Dimension input mode held as a float: 1 AWG table, 2 cross-section, 3 diameter; it stays
        // 0 if the user aborts at that menu.
        float n_Method_Local = 0.0f;
        // Holds area / 3.1415 in the US profile branch, the number whose square root gives the
        // wire radius in inches.
        float n_Long_Float = 0.0f;   // Float variable

        // Explicit reset of the working state before the dialog starts, so that every stage begins
        // with "no abort" and "mode not changed".
        promptIds[0] = 0;
        promptMembers[0] = 0;
        n_Action = 0;
        n_Method_External = 0;
        n_Unit_Sys = 0;
        n_SystemChanged = 0;
        //
        // Method begin
        //
        n_RC = get_acknowledgement(M, "Welcome to the wire resistance calculation wizard. This wizard helps you to rate the resistance of sensor wiring if you are using a two wire connection.\r\n        ",
promptIds, promptMembers, 0);
        // A failed welcome acknowledgement aborts before any device value has been read.
        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // First read of the block's actual mode, taken from the cached value without a prior
        // read_value from the device.
        n_ls_item[0] = __ddc__item_id(199);
        // transducer_block  
        // BLOCK_MODE  
        //     MODE  
        //     effective status of block
        n_ls_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

        n_RC = get_unsigned_value(M, n_ls_item[0], n_ls_member[0],
                            ref n_BlockModeRead);
        // Only the low byte of the mode is kept, so the comparisons below with 128 and 8 see just
        // that byte.
        n_BlockModeRead &= 255;
        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // Mode 128 is treated as out of service; in any other mode the user must agree to a change
        // or the wizard ends.
        if (n_BlockModeRead != 128)
        {

            // "Yes" returns 1 and "No" returns 2 in n_Uint; these drive the switch below.
            n_RC = select_from_menu(M, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ",
promptIds, promptMembers, 0,
"Yes;No", ref n_Uint);

            if (n_RC != 0)
            {
                method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            }
            // Any other selection value falls to the default and leaves n_Action at 0, so the
            // wizard goes on without changing the mode.
            switch (n_Uint)
            {
                // The mode is read again here before writing, so no write is sent if the block has
                // meanwhile reached 128.
                case 1:
                    n_RC = display_message(M,
 "\r\n        Reading actual mode....\r\n        ",
promptIds, promptMembers, 0);

                    if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                    n_ls_item[0] = __ddc__item_id(199);
                    // transducer_block  
                    // BLOCK_MODE  
                    //     MODE  
                    //     effective status of block
                    n_ls_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                    n_RC = get_unsigned_value(M, n_ls_item[0], n_ls_member[0],
                                        ref n_BlockModeRead);
                    n_BlockModeRead &= 255;
                    if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // The target is written and sent only when the actual mode is still not out of
                    // service.
                    if (n_BlockModeRead != 128)
                    {
                        n_ls_item[0] = __ddc__item_id(199);
                        // transducer_block  
                        // BLOCK_MODE  
                        //     MODE  
                        //     effective status of block
                        n_ls_member[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                        // Writing sets the cached TARGET member to 128; nothing reaches the device
                        // until send_value below.
                        n_RC = put_unsigned_value(M, n_ls_item[0], n_ls_member[0], 128u);
                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                        n_RC = display_message(M,
"Sending OOS mode to device...\r\n        ",
    promptIds, promptMembers, 0);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                        // n_ls_member still holds TARGET at this point, so send_value transmits
                        // the target mode just set.
                        n_RC = send_value(M, n_ls_item[0], n_ls_member[0]);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Polling loop: each round reads ACTUAL from the device, keeps its low
                        // byte and calls delayfor with 1; it ends when ACTUAL equals 128 or after
                        // 15 rounds.
                        n_Iterations = 0;
                        do
                        {
                            n_Iterations = (short)(n_Iterations + 1);
                            n_ls_item[0] = __ddc__item_id(199);
                            // transducer_block  
                            // BLOCK_MODE  
                            //     MODE  
                            //     effective status of block
                            n_ls_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                            // read_value fetches the current value from the device so that
                            // get_unsigned_value below sees a fresh mode rather than the cached
                            // one.
                            n_RC = read_value(M, n_ls_item[0], n_ls_member[0]);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                            // n_BlockModeTarget holds the polled ACTUAL mode here, despite its
                            // name, and is what the loop condition tests.
                            n_RC = get_unsigned_value(M, n_ls_item[0], n_ls_member[0], ref n_BlockModeTarget);
                            n_BlockModeTarget = (n_BlockModeTarget & 255);
                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                            n_RC = delayfor(M, 1, "Checking device...\r\n        ",
                                promptIds, promptMembers, 0);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        } while (!((n_BlockModeTarget == 128) || (n_Iterations >= 15)));
                        // A count of 15 is taken as failure: the user is told and n_Action is set,
                        // so the later stages are skipped and the abort path runs.
                        if (n_Iterations == 15)
                        {
                            n_RC = get_acknowledgement(M, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
promptIds, promptMembers, 0);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // n_SystemChanged is still set to 1 below even on this failure, so the
                            // abort path will offer to restore auto mode.
                            n_Action = 1;
                        }
                        else
                        {
                            n_RC = get_acknowledgement(M, "Completed:\r\n        Block is set to out of service mode.\r\n        ",
    promptIds, promptMembers, 0);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {


                        // No return code check follows this acknowledgement.
                        n_RC = get_acknowledgement(M, "Completed:\r\n        Block was already in out of service mode.\r\n        ",
promptIds, promptMembers, 0);

                    }
                    // Marks the mode as touched by the wizard whenever the user answered Yes,
                    // whether the block changed, was already out of service or timed out.
                    n_SystemChanged = 1;
                    break;
                // "No" sets the abort flag; with n_SystemChanged still 0 the abort path will not
                // offer a mode restore.
                case 2:
                    // Abort Method
                    n_Action = 1;
                    break;
                default:
                    break;
            }
        }
        // The unit system menu runs only when the mode step did not abort.
        if (n_Action == 0)
        {
            n_RC = select_from_menu(M, "\r\n        Select the unit system you want to use:\r\n        ",
promptIds, promptMembers, 0,
"European (mm^2 , m);US and UK (in^2 , ft);Abort wizard\r\n        ", ref n_Uint);

            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            // Option 3 ("Abort wizard") sets the abort flag; any value outside 1..3 leaves
            // n_Unit_Sys at 0, which also makes the metric and US calculation blocks both skip.
            switch (n_Uint)
            {
                case 1:
                    n_Unit_Sys = 1;
                    break;
                case 2:
                    n_Unit_Sys = 2;
                    break;
                case 3:
                    n_Action = 1;
                    break;

            }
        }

        // The material menu also runs when n_Unit_Sys stayed 0, as long as no abort was flagged.
        if (n_Action == 0)
        {
            n_RC = select_from_menu(M, "Select wire material or kind of material constant:\r\n        ",
promptIds, promptMembers, 0,
"Copper @ 20°C (68°F);Silver @ 20°C (68°F);Material resistivity value;Material conductivity value;Abort wizard\r\n        ", ref n_Uint);

            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


            // Options 1 to 4 select the resistivity source, 5 aborts; other values leave
            // n_Method_External at 0, so none of the resistance formulas run.
            switch (n_Uint)
            {
                case 1:
                    n_Method_External = 1;
                    break;
                case 2:
                    n_Method_External = 2;
                    break;
                case 3:
                    n_Method_External = 3;
                    break;
                case 4:
                    n_Method_External = 4;
                    break;
                case 5:
                    n_Action = 1;
                    break;

            }
        }

        // European path: the area is worked out in mm² and the length in m, and then the material
        // formula is applied.
        if ((n_Unit_Sys == 1) && (n_Action == 0))
        {
            // Options 1 to 3 set n_Method_Local; option 4 aborts.
            n_RC = select_from_menu(M, "How do you want to input your cable dimension?\r\n        ",
promptIds, promptMembers, 0,
"by AWG;by profile;by diameter;Abort wizard\r\n        ", ref n_Uint);

            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
            switch (n_Uint)
            {
                case 1:
                    n_Method_Local = 1;
                    break;
                case 2:
                    n_Method_Local = 2;
                    break;
                case 3:
                    n_Method_Local = 3;
                    break;
                case 4:
                    n_Action = 1;
                    break;

            }
            // Profile entry: the user enters the cross-section directly in mm².
            if ((n_Method_Local == 2) && (n_Action == 0))
            {
                //
                // Edit/View local value
                n_RC = edit_local_value(M, "\r\n        Enter the profile of the wires in [mm^2]:\r\n        ",
    promptIds, promptIds, 0,
    "cable_area_metric", ref n_Cable_Area_Metric);

                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                // Zero or negative areas are rejected here, before they can reach the division in
                // the resistance formula.
                if (n_Cable_Area_Metric <= 0)
                {
                    n_RC = get_acknowledgement(M, "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
                        promptIds, promptMembers, 0);

                    if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    n_Action = 1;
                }
            }
            else
            {
                // AWG entry: the area is taken from a fixed table of six sizes, listed in the menu
                // text with their mm² values.
                if ((n_Method_Local == 1) && (n_Action == 0))
                {
                    n_RC = select_from_menu(M, "\r\n        Select your cabel size from the AWT Table:\r\n        ",
    promptIds, promptMembers, 0,
    "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref n_Uint);

                    if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Table choices 1 to 6 map to the areas shown in the menu text; any other
                    // value goes to the default and aborts.
                    switch (n_Uint)
                    {
                        default:
                            n_Action = 1;
                            break;
                        case 1:
                            n_Cable_Area_Metric = 0.523f;
                            break;
                        case 2:
                            n_Cable_Area_Metric = 0.382f;
                            break;
                        case 3:
                            n_Cable_Area_Metric = 0.201f;
                            break;
                        case 4:
                            n_Cable_Area_Metric = 0.155f;
                            break;
                        case 5:
                            n_Cable_Area_Metric = 0.087f;
                            break;
                        case 6:
                            n_Cable_Area_Metric = 0.057f;
                            break;

                    }
                }
                else
                {
                    // Diameter entry: the user enters the diameter in mm and the area is computed
                    // from it.
                    if ((n_Method_Local == 3) && (n_Action == 0))
                    {
                        //
                        // Edit/View local value
                        n_RC = edit_local_value(M, "\r\n        Enter the diameter of the wires in [mm]:\r\n        ",
        promptIds, promptIds, 0,
        "cable_diameter_metric", ref n_Cable_Diameter_Metric);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                        // Zero or negative diameters abort, so no zero area is produced by this
                        // branch.
                        if (n_Cable_Diameter_Metric <= 0)
                        {
                            n_RC = get_acknowledgement(M, "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
                                promptIds, promptMembers, 0);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            n_Action = 1;
                        }
                        else
                        {
                            // The variable now holds the radius, despite its name: for a 1 mm
                            // diameter it becomes 0.5.
                            n_Cable_Diameter_Metric = n_Cable_Diameter_Metric / 2;
                            // Circle area π·r² with π taken as 3.1415: radius 0.5 mm gives 0.25 ×
                            // 3.1415 = 0.785375 mm².
                            n_Cable_Area_Metric = (n_Cable_Diameter_Metric * n_Cable_Diameter_Metric) * 3.1415f;
                        }
                    }
                }
            }


            // The one-way length is asked only after a valid area exists; there is no check for a
            // zero or negative length.
            if (n_Action == 0)
            {
                //
                // Edit/View local value
                n_RC = edit_local_value(M, "\r\n        Enter the cable length in [m] (one way):\r\n        ",
    promptIds, promptIds, 0,
    "cable_length_metric", ref n_Cable_Length_Metric);

                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            }
            // Copper, with the constant 0.01786 in (Ohm·mm²)/m: for 10 m and 0.523 mm² (20 AWG),
            // 10 × 0.01786 / 0.523 ≈ 0.3415 Ohm one way.
            if ((n_Method_External == 1) && (n_Action == 0))
            {
                n_Resistivity = n_Cable_Length_Metric * 0.01786f / n_Cable_Area_Metric;
            }
            else
            {
                if ((n_Method_External == 2) && (n_Action == 0))
                {
                    // Silver, with the constant 0.016 in (Ohm·mm²)/m: for 10 m and 0.523 mm², 10 ×
                    // 0.016 / 0.523 ≈ 0.3059 Ohm one way.
                    n_Resistivity = n_Cable_Length_Metric * 0.016f / n_Cable_Area_Metric;
                }
                else
                {
                    if ((n_Method_External == 3) && (n_Action == 0))
                    {
                        //
                        // Edit/View local value
                        n_RC = edit_local_value(M, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ",
        promptIds, promptIds, 0,
        "resistivity", ref n_Resistivity);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // The entered resistivity is replaced by the one-way resistance, length ×
                        // resistivity / area, in the same variable.
                        n_Resistivity = n_Cable_Length_Metric * n_Resistivity / n_Cable_Area_Metric;
                    }
                    else
                    {
                        if ((n_Method_External == 4) && (n_Action == 0))
                        {
                            //
                            // Edit/View local value
                            n_RC = edit_local_value(M, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ",
            promptIds, promptIds, 0,
            "conductivity", ref n_Conductivity);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // Only an exact zero conductivity is rejected; the check stops the
                            // division by zero in the formula below.
                            if (n_Conductivity == 0)
                            {
                                n_RC = get_acknowledgement(M, "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
                                    promptIds, promptMembers, 0);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                n_Action = 1;
                            }
                            else
                            {
                                // Resistance from conductivity is length / (conductivity × area):
                                // for 10 m, 56 m/(Ohm·mm²) and 0.523 mm², 10 / 29.288 ≈ 0.3414
                                // Ohm.
                                if (n_Action == 0)
                                    n_Resistivity = n_Cable_Length_Metric / (n_Conductivity * n_Cable_Area_Metric);
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // US/UK path: the area is entered in inches and converted to mm², and the length in
            // feet is converted to m, so that the same metric material constants apply.
            if ((n_Unit_Sys == 2) && (n_Action == 0))
            {
                n_RC = select_from_menu(M, "How do you want to input your cable dimension?\r\n        ",
promptIds, promptMembers, 0,
"by AWG;by profile;by diameter;Abort wizard\r\n        ", ref n_Uint);

                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                switch (n_Uint)
                {
                    case 1:
                        n_Method_Local = 1;
                        break;
                    case 2:
                        n_Method_Local = 2;
                        break;
                    case 3:
                        n_Method_Local = 3;
                        break;
                    case 4:
                        n_Action = 1;
                        break;

                }
                // Profile entry in in²; the radius is recovered from the area and the area is then
                // rebuilt in mm² below.
                if ((n_Method_Local == 2) && (n_Action == 0))
                {
                    //
                    // Edit/View local value
                    n_RC = edit_local_value(M, "\r\n        Enter the profile of the wires in [in^2]:\r\n        ",
    promptIds, promptIds, 0,
    "cable_area_nautic", ref n_Cable_Area_Nautic);

                    if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                    // Zero or negative in² areas abort before the square-root iteration would have
                    // to work on them.
                    if (n_Cable_Area_Nautic <= 0)
                    {
                        n_RC = get_acknowledgement(M, "\r\n        You entered zero as cable profile value. Calculation can not be done. Method will abort!\r\n        ",
                            promptIds, promptMembers, 0);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        n_Action = 1;
                    }
                    else
                    {
                        {
                            // Radius² = area / π; for 0.001 in² this gives about 0.00031832.
                            n_Long_Float = (n_Cable_Area_Nautic / 3.1415f);
                            // Start value of the Newton (Heron) square-root iteration; it is
                            // updated in place.
                            n_Cable_Diameter_Nautic = 2.0f;
                            n_Iterations = 0;
                            // The loop body runs 21 times, for counts 0 through 20; from the start
                            // value 2.0 it roughly halves each step until it nears the root, then
                            // converges quickly.
                            for (; n_Iterations <= 20; ++n_Iterations)
                            {
                                // Heron step x = (S/x + x) / 2; for S ≈ 0.00031832 it settles near
                                // 0.017841 in.
                                n_Cable_Diameter_Nautic = 0.5f * (n_Long_Float / n_Cable_Diameter_Nautic + n_Cable_Diameter_Nautic);
                            }
                        }
                        // The square root is the radius in inches, and it is stored in
                        // n_Cable_Diameter_Metric, which the shared conversion below treats as a
                        // radius in inches.
                        n_Cable_Diameter_Metric = n_Cable_Diameter_Nautic;
                    }
                }
                else
                {
                    // AWG entry uses the same metric table as the European path, so the area is
                    // already in mm² and the inch conversion below is skipped.
                    if ((n_Method_Local == 1) && (n_Action == 0))
                    {
                        n_RC = select_from_menu(M, "\r\n        Select your cabel size from the AWT Table:\r\n        ",
        promptIds, promptMembers, 0,
        "20 AWG (26 x 0.160 , 0.523mm^2);22 AWG (19 x 0.160 , 0.382mm^2);24 AWG (10 x 0.160 , 0.201mm^2);26 AWG (19 x 0.102 , 0.155mm^2);28 AWG ( 7 x 0.127 , 0.087mm^2);30 AWG ( 7 x 0.102 , 0.057mm^2)", ref n_Uint);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Choices 1 to 6 give the listed mm² areas; any other value aborts.
                        switch (n_Uint)
                        {
                            default:
                                n_Action = 1;
                                break;
                            case 1:
                                n_Cable_Area_Metric = 0.523f;
                                break;
                            case 2:
                                n_Cable_Area_Metric = 0.382f;
                                break;
                            case 3:
                                n_Cable_Area_Metric = 0.201f;
                                break;
                            case 4:
                                n_Cable_Area_Metric = 0.155f;
                                break;
                            case 5:
                                n_Cable_Area_Metric = 0.087f;
                                break;
                            case 6:
                                n_Cable_Area_Metric = 0.057f;
                                break;

                        }
                    }
                    else
                    {
                        // Diameter entry in inches.
                        if ((n_Method_Local == 3) && (n_Action == 0))
                        {
                            //
                            // Edit/View local value
                            n_RC = edit_local_value(M, "\r\n        Enter the diameter of the wires in [in]:\r\n        ",
            promptIds, promptIds, 0,
            "cable_diameter_nautic", ref n_Cable_Diameter_Nautic);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                            if (n_Cable_Diameter_Nautic <= 0)
                            {
                                n_RC = get_acknowledgement(M, "\r\n        You entered zero as cable diameter value. Calculation can not be done. Method will abort!\r\n        ",
                                    promptIds, promptMembers, 0);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                n_Action = 1;
                            }
                            // Halving gives the radius in inches, which the shared conversion
                            // below scales to mm; this runs after the zero check as well.
                            n_Cable_Diameter_Metric = n_Cable_Diameter_Nautic / 2;
                        }
                    }
                }


                // For profile and diameter input the radius in inches becomes mm and the area is
                // rebuilt; this also runs when n_Method_Local is 0 after an abort, where the
                // radius is 0 and so is the area.
                if (!(n_Method_Local == 1))
                {
                    // Inch to mm with the factor 25.4: a 0.04 in diameter gives radius 0.02 in,
                    // which becomes 0.508 mm.
                    n_Cable_Radius_Metric = n_Cable_Diameter_Metric * 25.4f;
                    // Area π·r² in mm²: 0.508² × 3.1415 ≈ 0.8107 mm²; for the 0.001 in² profile
                    // example, 0.45317 mm radius gives about 0.6452 mm², the same as 0.001 ×
                    // 645.16.
                    n_Cable_Area_Metric = (n_Cable_Radius_Metric * n_Cable_Radius_Metric) * 3.1415f;
                }
                // The length is asked in feet and converted to metres, so the metric material
                // constants can be reused unchanged.
                if (n_Action == 0)
                {
                    //
                    // Edit/View local value
                    n_RC = edit_local_value(M, "\r\n        Enter the cable length in [ft] (one way):\r\n        ",
    promptIds, promptIds, 0,
    "cable_length_nautic", ref n_Cable_Length_Nautic);

                    if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Feet to metres with 0.3048: 100 ft becomes 30.48 m.
                    n_Cable_Length_Metric = n_Cable_Length_Nautic * 0.3048f;
                }

                // The formulas below match the European path and work on the converted metric
                // length and area.
                if ((n_Method_External == 1) && (n_Action == 0))
                {
                    n_Resistivity = n_Cable_Length_Metric * 0.01786f / n_Cable_Area_Metric;
                }
                else
                {
                    if ((n_Method_External == 2) && (n_Action == 0))
                    {
                        n_Resistivity = n_Cable_Length_Metric * 0.016f / n_Cable_Area_Metric;
                    }
                    else
                    {
                        if ((n_Method_External == 3) && (n_Action == 0))
                        {
                            //
                            // Edit/View local value
                            n_RC = edit_local_value(M, "\r\n        Enter the resitivity value for your cable material in the unit [(Ohm*mm^2)/m]\r\n        ",
            promptIds, promptIds, 0,
            "resistivity", ref n_Resistivity);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // The entered resistivity is replaced by the one-way resistance,
                            // length × resistivity / area.
                            n_Resistivity = n_Cable_Length_Metric * n_Resistivity / n_Cable_Area_Metric;
                        }
                        else
                        {
                            if ((n_Method_External == 4) && (n_Action == 0))
                            {
                                //
                                // Edit/View local value
                                n_RC = edit_local_value(M, "\r\n        Enter the conductivity value for your cable material in the unit [m/(Ohm*mm^2)]\r\n        ",
            promptIds, promptIds, 0,
            "conductivity", ref n_Conductivity);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // Only exact zero is rejected; a negative conductivity passes on
                                // to the division.
                                if (n_Conductivity == 0)
                                {
                                    n_RC = get_acknowledgement(M, "\r\n        You entered zero as conductivity value. Calculation can not be done. Method will abort!\r\n        ",
                                        promptIds, promptMembers, 0);

                                    if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    n_Action = 1;
                                }
                                // Here the calculation runs under its own abort check instead of
                                // an else branch, so it is skipped right after a zero entry.
                                if (n_Action == 0)
                                    n_Resistivity = n_Cable_Length_Metric / (n_Conductivity * n_Cable_Area_Metric);
                            }
                        }
                    }
                }
            }
        }
        // Result stage: runs only when every input stage finished without an abort.
        if (n_Action == 0)
        {
            // The one-way value is doubled for the two wires of the loop: 0.3415 becomes about
            // 0.6830 Ohm.
            n_Resistivity = n_Resistivity * 2;
            // Adds 0.0005 before display: 0.68298 becomes about 0.68348; the same value is the one
            // that may be written.
            n_Resistivity = n_Resistivity + 0.0005f;

            // The resistance is shown through __ddc__ToString with an empty format string; the
            // return code of this acknowledgement is not checked.
            n_RC = get_acknowledgement(M, "\r\n        The wire resistance is " + __ddc__ToString((Object)n_Resistivity, "") + " Ohm (for the loop).\r\n        ",
promptIds, promptMembers, 0);
            // Values up to and including 30 Ohm can be written as they are; larger values lead to
            // the recommendation of a four-wire connection and a capped write.
            if (n_Resistivity <= 30)
            {
                // "Yes" (1) writes the value; "No" (2) and any other value leave the device
                // unchanged.
                n_RC = select_from_menu(M, "\r\n        Do you like to send this value to the device as two wire compensation value?\r\n        ",
    promptIds, promptMembers, 0,
    "Yes;No\r\n        ", ref n_Uint);

                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                switch (n_Uint)
                {
                    case 1:
                        // The target parameter is addressed with member id 0, so the float is
                        // written to the item itself rather than to a record member.
                        n_ls_item[0] = __ddc__item_id(701);
                        // transducer_block  
                        // SENSOR_CONNECTION  
                        // WIRE_RES_TOTAL - in the case of the 4-wire connection the wire resistance should be 0!
                        n_ls_member[0] = 0;

                        // put_float_value only stages the value in the cache; send_all_values
                        // below transfers it to the device.
                        n_RC = put_float_value(M, n_ls_item[0], n_ls_member[0], n_Resistivity);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Sends every value staged so far; the mode target was already sent on its
                        // own with send_value, so in practice this carries the wire resistance.
                        n_RC = send_all_values(M);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        break;
                    case 2:
                        break;
                }
            }
            else
            {
                // The message states that only the maximum of 30 Ohm can be sent.
                n_RC = select_from_menu(M, "\r\n        The calculated wire resistance is more than 30 Ohm. We recomment to use a 4-wire connection. Do you like to download the maximum compensation value (30 Ohm) to the device?.",
    promptIds, promptMembers, 0,
    "Yes;No\r\n        ", ref n_Uint);

                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // The value is capped to 30 before the switch, whatever the answer, so "Yes"
                // writes exactly 30 Ohm.
                n_Resistivity = 30;
                switch (n_Uint)
                {
                    case 1:
                        n_ls_item[0] = __ddc__item_id(701);
                        // transducer_block  
                        // SENSOR_CONNECTION  
                        // WIRE_RES_TOTAL - in the case of the 4-wire connection the wire resistance should be 0!
                        n_ls_member[0] = 0;

                        n_RC = put_float_value(M, n_ls_item[0], n_ls_member[0], n_Resistivity);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        n_RC = send_all_values(M);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        break;
                    case 2:
                        break;
                }
            }
            // The offer to restore the mode appears only if the user let the wizard change it; the
            // restore target is 8, which the messages call auto mode.
            if (n_SystemChanged != 0)
            {
                n_RC = select_from_menu(M, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
    promptIds, promptMembers, 0,
    "Yes;No", ref n_Uint);

                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                switch (n_Uint)
                {
                    case 1:
                        n_RC = display_message(M,
     "\r\n        Reading actual mode....\r\n        ",
    promptIds, promptMembers, 0);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                        n_ls_item[0] = __ddc__item_id(199);
                        // transducer_block  
                        // BLOCK_MODE  
                        //     MODE  
                        //     effective status of block
                        n_ls_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                        // The current mode is read from the cache before deciding whether a write
                        // is needed at all.
                        n_RC = get_unsigned_value(M, n_ls_item[0], n_ls_member[0],
                                            ref n_BlockModeRead);
                        n_BlockModeRead &= 255;
                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // A block that already reports 8 gets no write, only a confirmation.
                        if (n_BlockModeRead != 8)
                        {
                            n_ls_item[0] = __ddc__item_id(199);
                            // transducer_block  
                            // BLOCK_MODE  
                            //     MODE  
                            //     effective status of block
                            n_ls_member[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                            // TARGET is staged as 8 and then sent with send_value, which works the
                            // same way as the out of service change.
                            n_RC = put_unsigned_value(M, n_ls_item[0], n_ls_member[0], 8u);
                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                            n_RC = display_message(M,
    "\r\n        Sending auto mode to device...\r\n        ",
        promptIds, promptMembers, 0);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                            n_RC = send_value(M, n_ls_item[0], n_ls_member[0]);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // Same polling scheme as before: up to 15 reads with delayfor 1,
                            // ending when ACTUAL reads 8.
                            n_Iterations = 0;
                            do
                            {
                                n_Iterations = (short)(n_Iterations + 1);
                                n_ls_item[0] = __ddc__item_id(199);
                                // transducer_block  
                                // BLOCK_MODE  
                                //     MODE  
                                //     effective status of block
                                n_ls_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                n_RC = read_value(M, n_ls_item[0], n_ls_member[0]);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                                n_RC = get_unsigned_value(M, n_ls_item[0], n_ls_member[0], ref n_BlockModeTarget);
                                n_BlockModeTarget = (n_BlockModeTarget & 255);
                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                                n_RC = delayfor(M, 1, "Checking device...\r\n        ",
                                    promptIds, promptMembers, 0);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            } while (!((n_BlockModeTarget == 8) || (n_Iterations >= 15)));
                            // A count of 15 is reported as failure and sets n_Action, which
                            // selects the "completed with errors" message below.
                            if (n_Iterations == 15)
                            {
                                n_RC = get_acknowledgement(M, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
    promptIds, promptMembers, 0);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                n_Action = 1;
                            }
                            else
                            {
                                n_RC = get_acknowledgement(M, "Completed:\r\n        Block is set to auto mode.\r\n        ",
        promptIds, promptMembers, 0);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else
                        {


                            n_RC = get_acknowledgement(M, "Completed:\r\n        Block was already in auto mode.\r\n        ",
    promptIds, promptMembers, 0);

                        }
                        break;
                    // Declining the restore also sets n_Action, so the closing message reports
                    // errors even though no send failed.
                    case 2:
                        n_Action = 1;
                        break;
                }
            }

            // With no flag set the run counts as a success; a set flag here comes only from the
            // restore step.
            if (n_Action == 0)
            {
                n_RC = get_acknowledgement(M, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
    promptIds, promptMembers, 0);

                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


            }
            else
            {
                // The flag is cleared after the error message so that the abort block below does
                // not also run, since the resistance was already handled.
                n_Action = 0;
                n_RC = get_acknowledgement(M, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ",
                    promptIds, promptMembers, 0);

                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            }
        }
        // Abort path, reached when an input or mode stage set the flag; it discards cached changes
        // and offers to restore auto mode.
        if (n_Action != 0)
        {
            // discard_on_exit is called without storing its result, so the following check tests
            // the n_RC left from the last helper call.
            discard_on_exit(M);
            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            n_RC = get_acknowledgement(M, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
promptIds, promptMembers, 0);

            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


            // The restore is offered only when the wizard itself changed the mode, even though the
            // abort occurred before any calculation.
            if (n_SystemChanged != 0)
            {
                n_RC = select_from_menu(M, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
    promptIds, promptMembers, 0,
    "Yes;No", ref n_Uint);

                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                // The restore sequence matches the one on the success path: read, write target 8
                // if needed, send, poll up to 15 rounds.
                switch (n_Uint)
                {
                    case 1:
                        n_RC = display_message(M,
    "\r\n        Reading actual mode....\r\n        ",
        promptIds, promptMembers, 0);

                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        n_ls_item[0] = __ddc__item_id(199);
                        // transducer_block  
                        // BLOCK_MODE  
                        //     MODE  
                        //     effective status of block
                        n_ls_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                        n_RC = get_unsigned_value(M, n_ls_item[0], n_ls_member[0],
                                            ref n_BlockModeRead);
                        n_BlockModeRead &= 255;
                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Mode 8 already present means no write, only a confirmation.
                        if (n_BlockModeRead != 8)
                        {
                            n_ls_item[0] = __ddc__item_id(199);
                            // transducer_block  
                            // BLOCK_MODE  
                            //     MODE  
                            //     effective status of block
                            n_ls_member[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                            n_RC = put_unsigned_value(M, n_ls_item[0], n_ls_member[0], 8u);
                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                            n_RC = display_message(M,
    "\r\n        Sending auto mode to device...\r\n        ",
        promptIds, promptMembers, 0);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                            n_RC = send_value(M, n_ls_item[0], n_ls_member[0]);

                            if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            n_Iterations = 0;
                            do
                            {
                                n_Iterations = (short)(n_Iterations + 1);
                                n_ls_item[0] = __ddc__item_id(199);
                                // transducer_block  
                                // BLOCK_MODE  
                                //     MODE  
                                //     effective status of block
                                n_ls_member[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                n_RC = read_value(M, n_ls_item[0], n_ls_member[0]);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                                n_RC = get_unsigned_value(M, n_ls_item[0], n_ls_member[0], ref n_BlockModeTarget);
                                n_BlockModeTarget = (n_BlockModeTarget & 255);
                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


                                n_RC = delayfor(M, 1, "Checking device...\r\n        ",
                                    promptIds, promptMembers, 0);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            } while (!((n_BlockModeTarget == 8) || (n_Iterations >= 15)));
                            // A restore timeout here only shows a message; n_Action is set but
                            // nothing reads it afterwards.
                            if (n_Iterations == 15)
                            {
                                n_RC = get_acknowledgement(M, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
    promptIds, promptMembers, 0);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                n_Action = 1;
                            }
                            else
                            {
                                n_RC = get_acknowledgement(M, "Completed:\r\n        Block is set to auto mode.\r\n        ",
        promptIds, promptMembers, 0);

                                if (n_RC != 0) method_abort(M, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else
                        {


                            n_RC = get_acknowledgement(M, "Completed:\r\n        Block was already in auto mode.\r\n        ",
    promptIds, promptMembers, 0);

                        }
                        break;
                    // Declining the restore leaves the block in its current mode.
                    case 2:
                        break;
                }
            }
        }
    } catch (ThreadAbortException exc)
        {
            // ResetAbort cancels the pending thread abort so the finally block and the rethrow
            // below run on a live thread.
            System.Threading.Thread.ResetAbort();
            // The aborting flag makes the code after the finally throw once the context has been
            // terminated.
            M.m_Aborting = true;
            // The failure is reported through the device interaction of the original computation
            // object, with the method name and the exception message.
            me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + exc.Message);

        }
        catch (System.Exception exc)
        {
            // Every other exception takes the same path except the thread-abort reset: flag, error
            // report, then a rethrow after cleanup.
            M.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CALC_2WIRE_COMP:  " + exc.Message);

        }
        finally { M.TerminateMethod(); }
        // The rethrow happens after TerminateMethod, so callers see a generic exception only once
        // the context has been shut down.
        if (M.m_Aborting == true) throw new System.Exception("Method Aborted !!!");
    
    }

}

}
