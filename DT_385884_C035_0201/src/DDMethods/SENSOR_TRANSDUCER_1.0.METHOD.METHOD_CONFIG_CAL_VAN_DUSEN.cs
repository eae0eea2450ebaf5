/*
 * Runs an interactive setup wizard that configures a sensor transducer block for a Callendar-Van
 * Dusen RTD, as one DD-method body in the partial CDDMethod class. Every dialog and every device
 * access goes through builtin calls that all receive the same CDDMethodContext, and almost every
 * returned status is compared against DDL_SUCCESS. The stages run in a fixed order: bring the
 * block to out-of-service mode, force the sensor type, pick the temperature unit, enter or derive
 * R0, A, B and C plus a measurement range, confirm, and write. The byte reset_mode is the abort
 * flag the stages share: each stage runs only while it is 0, and once it is set, control falls
 * through to an end block that calls discard_on_exit and can offer to restore auto mode.
 */
using System;
using System.Threading;
using Models;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.ProcessImage;
using DeviceDriver.DeviceTree;
using Types;
using CEEnumPresentationObjectsWrapper;
using ParAccessGeneratedWrapper;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {

        #region CDDMethod_attrIdx_sensor_transducer_1_0_METHOD6_method_config_cal_van_dusen
        /// <summary>
        /// Entry point the attribute computation calls with the owning CAttributeComputation, the
        /// attribute index and the online/offline index. It returns nothing and signals an abort
        /// only by throwing, after TerminateMethod has run.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast runs before the try block. If me is not a CProducerConsumer, the
            // InvalidCastException goes straight to the caller, without the catch handlers,
            // EmitError or TerminateMethod.
            CProducerConsumer producerConsumer = (CProducerConsumer)me;
            // The context bundles the producer/consumer, the attribute, the online/offline index
            // and the method's DD name. It is the first argument of every builtin below, and its
            // m_Aborting flag decides whether the method throws at the very end.
            CDDMethodContext ddmc = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN");

            // Both catch blocks swallow the exception after marking the context as aborting, and
            // finally always runs TerminateMethod. Cleanup therefore comes before the check after
            // the try that rethrows as a plain exception.
            try
            {
                //-----------------------------------------------------------------
                //the declaration of the method variables.
                //-----------------------------------------------------------------
                byte block_mode = 0;
                // Holds the status of the most recent builtin call. Each check below reads
                // whatever call assigned it last.
                int result = 0;
                // Abort flag shared by all stages. At 0 the next stage runs. Every cancel choice
                // and every mode-change timeout sets it to 1, which skips the remaining stages and
                // enters the end block.
                byte reset_mode = 0;
                // Counter for the three mode-change polling loops. It is reset to 0 before each
                // loop, raised at the start of every pass and capped at 15.
                System.Int16 try_number = 0;
                // Set to 1 only on the Yes answer to the out-of-service offer. When it is
                // non-zero, both the success end and the abort end offer to set the block to mode
                // 8.
                System.Byte auto_mode = 0;

                //used for menu/dialogs/disply/delay functions
                UInt32[] promptIds = new UInt32[1];
                // Single-element arrays holding 0, passed as the prompt item and member lists to
                // the dialog builtins.
                UInt32[] promptMembers = new UInt32[1];

                // Scratch slots for the single item id and member id of each device read or write.
                // They are overwritten right before every access, so each call sees only the ids
                // set just above it.
                UInt32[] tsitemarray = new UInt32[1];
                UInt32[] tsmemberarray = new UInt32[1];

                // Receives the block's ACTUAL mode inside the polling loops. Because it is a
                // UInt32, it is masked to its low 8 bits before each comparison.
                UInt32 actual_mode = 0;
                // Menu result. The switches below treat the options as numbered from 1, in the
                // order they appear in the semicolon-separated option string.
                byte select = 0;
                UInt16 sensor_type = 0;
                // Unit code chosen in the unit stage. The same value is written to both the
                // primary value units index and the sensor value unit item.
                UInt16 units = 0;

                // These four values are what gets written to the device. With coefficient type 1
                // they are all typed in; with type 2 only R0 is typed in, and A, B and C are
                // computed from Alpha, Delta and Beta.
                float cal_van_dusen_R0 = 0;
                float cal_van_dusen_A = 0;
                float cal_van_dusen_B = 0;
                float cal_van_dusen_C = 0;

                // Used only by coefficient type 2, as the inputs of the A, B and C derivation.
                float Alpha = 0;
                float Delta = 0;
                float Beta = 0;

                // Range limits typed in by the user, written to the device as floats in the
                // confirmation step.
                float Measurement_range_minimum = 0;
                float Measurement_range_maximum = 0;
                // Coefficient-type selector: 1 for direct entry of A, B and C, 2 for derivation
                // from Alpha, Delta and Beta.
                sbyte variante = 0;


                //-----------------------------------------------------------------
                // boiler plate: filling the dialog and display variables
                //-----------------------------------------------------------------

                promptIds[0] = 0;
                promptMembers[0] = 0;

                // auto_mode and reset_mode start at 0. The first stage therefore runs, and no
                // restore prompt appears unless the user accepts the out-of-service switch.
                auto_mode = 0;
                reset_mode = 0;
                cal_van_dusen_B = 0;
                cal_van_dusen_R0 = 0;

                // The starting value 3 matches neither entry branch. It stays 3 unless the
                // coefficient-type menu returns 1 or 2, so the abort option runs no coefficient
                // entry.
                variante = 3;


                // First dialog: the user must acknowledge the welcome text before anything is read
                // from the device.
                result = get_acknowledgement(ddmc, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the Callendar Van Dusen sensor type.\r\n" +
                    "        ", promptIds, promptMembers, 0);
                // The same pattern follows nearly every builtin: any status other than DDL_SUCCESS
                // is handed to method_abort together with a fixed message.
                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                    method_abort(ddmc, "\r\n" +
                    "        Buildin Error. Try to check write lock.\r\n" +
                    "        ");


                //---------------------------------------------------------------------
                // check to see, if process block is in the correct mode
                // process block has to be in out of service mode
                //---------------------------------------------------------------------


                tsitemarray[0] = __ddc__item_id(190); // block mode
                // Block mode is item 190, read here through its ACTUAL member. The mode switches
                // later write the TARGET member of the same item and poll ACTUAL.
                tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                // get_unsigned_value fills block_mode by reference. Here no read_value comes
                // first; the polling loops call read_value before each get.
                result = get_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], ref block_mode);
                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                    method_abort(ddmc, "\r\n" +
                    "        Buildin Error. Try to check write lock.\r\n" +
                    "        ");

                // block_mode is a byte, so the 255 mask leaves it unchanged. The same mask on the
                // UInt32 actual_mode inside the loops does drop the higher bits.
                block_mode = (byte)(block_mode & 255);

                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                    method_abort(ddmc, "\r\n" +
                    "        Buildin Error. Try to check write lock.\r\n" +
                    "        ");


                // 128 is taken as out-of-service mode. A block already at 128 skips the offer and
                // goes straight to the sensor-type stage with auto_mode still 0.
                if (block_mode != 128) // OOS
                {
                    // Option 1 (Yes) attempts the switch and option 2 (No) sets reset_mode. A
                    // result matching neither case changes no flag and continues to the
                    // sensor-type stage.
                    result = select_from_menu(ddmc, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ",
                    promptIds, promptMembers,
                    0,
                    "Yes;No", ref select);
                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                        method_abort(ddmc, "\r\n" +
                        "        Buildin Error. Try to check write lock.\r\n" +
                        "        ");

                    switch (select)
                    {

                        // The mode is read a second time before anything is written. A block that
                        // already shows 128 at this point only gets the "already in out of service
                        // mode" acknowledgement.
                        case 1: // Yes
                            //-------------------------------------------------------------
                            // check actual block mode
                            //-------------------------------------------------------------
                            result = display_message(ddmc, "\r\n" +
                            "        Reading actual mode....\r\n" +
                            "        ", promptIds, promptMembers, 0);
                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                method_abort(ddmc, "\r\n" +
                                "        Buildin Error. Try to check write lock.\r\n" +
                                "        ");

                            tsitemarray[0] = __ddc__item_id(190);
                            tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                            // This re-read, like the first one, uses get_unsigned_value on ACTUAL
                            // without a read_value call in front of it.
                            result = get_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], ref block_mode);
                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                method_abort(ddmc, "\r\n" +
                                "        Buildin Error. Try to check write lock.\r\n" +
                                "        ");

                            block_mode = (byte)(block_mode & 255);

                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                method_abort(ddmc, "\r\n" +
                                "        Buildin Error. Try to check write lock.\r\n" +
                                "        ");

                            // Switch sequence: put 128 into TARGET, show a status message, call
                            // send_value for that item and member, then poll ACTUAL until it reads
                            // 128.
                            if (block_mode != 128)
                            {

                                tsitemarray[0] = __ddc__item_id(190);
                                tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.TARGET);

                                // Writes the out-of-service code 128 into the TARGET member
                                // selected on the line above.
                                result = put_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], 128u);

                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");

                                // The status message comes between the put and the send, so the
                                // user sees it before the send_value call.
                                result = display_message(ddmc, "Sending OOS mode to device...\r\n" +
                                "        ", promptIds, promptMembers, 0);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");

                                // send_value targets the same item and member as the put.
                                // tsmemberarray still holds TARGET, because only the put and the
                                // message come in between.
                                result = send_value(ddmc, tsitemarray[0], tsmemberarray[0]);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");




                                // Polling loop: each pass raises try_number, reads ACTUAL, masks
                                // it and waits through delayfor. It ends when ACTUAL is 128 or
                                // after the 15th pass. For example, a block that reports 128 on
                                // the third read leaves the loop with try_number 3.
                                try_number = 0;
                                do
                                {

                                    try_number++;

                                    tsitemarray[0] = __ddc__item_id(190);
                                    tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                    // read_value is called for ACTUAL on every pass, followed by
                                    // get_unsigned_value on the same item and member into
                                    // actual_mode.
                                    result = read_value(ddmc, tsitemarray[0], tsmemberarray[0]);

                                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                        method_abort(ddmc, "\r\n" +
                                        "        Buildin Error. Try to check write lock.\r\n" +
                                        "        ");

                                    result = get_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], ref actual_mode);
                                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                        method_abort(ddmc, "\r\n" +
                                        "        Buildin Error. Try to check write lock.\r\n" +
                                        "        ");

                                    // Keeps the low 8 bits. A raw value of 384 (0x180) becomes 128
                                    // and ends the loop.
                                    actual_mode = actual_mode & 255u;

                                    // delayfor with 1 spaces the polls and shows "Checking
                                    // device...", so the whole loop takes at most 15 delay periods
                                    // plus the time of the calls.
                                    result = delayfor(ddmc, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                        method_abort(ddmc, "\r\n" +
                                        "        Buildin Error. Try to check write lock.\r\n" +
                                        "        ");

                                } while ((actual_mode != 128u) && (try_number < 15));


                                // A count of exactly 15 picks the error branch. Any smaller count
                                // means the loop ended because ACTUAL read 128.
                                if (try_number == 15)
                                {

                                    result = get_acknowledgement(ddmc, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
                                    promptIds, promptMembers, 0);
                                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                        method_abort(ddmc, "\r\n" +
                                        "        Buildin Error. Try to check write lock.\r\n" +
                                        "        ");

                                    reset_mode = 1;
                                }
                                else
                                {
                                    // Reached when the poll saw 128 before the 15th pass.
                                    result = get_acknowledgement(ddmc, "Completed:\r\n        Block is set to out of service mode.\r\n        ",
                                    promptIds, promptMembers, 0);
                                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                        method_abort(ddmc, "\r\n" +
                                        "        Buildin Error. Try to check write lock.\r\n" +
                                        "        ");

                                }


                            }
                            else
                                result = get_acknowledgement(ddmc, "Completed:\r\n        Block was already in out of service mode.\r\n        ",
                                promptIds, promptMembers, 0);

                            // Runs on every Yes path: when the switch succeeded, when it timed
                            // out, and when the re-read found the block already at 128.
                            auto_mode = 1;

                            break;


                        case 2: //No
                            // Declining the switch aborts before any device value is written.
                            // auto_mode stays 0, so the end block shows no restore offer.
                            reset_mode = 1;

                            break;

                    } // switch(select)
                } // if(block_mode != OOS)

                // Sensor-type stage. Item 604 is read with member 0 and must equal 65531;
                // otherwise the user is offered to set it.
                if (reset_mode == 0)
                {


                    //-----------------------------------------------------------------
                    // checking in which sensor type the device actually exists.
                    // the selected sensor type must be "0xfffb" = 65531 = "RTD CVD"
                    // (code in the first part is only for chek the actual configured sensor type )
                    //-----------------------------------------------------------------

                    tsitemarray[0] = __ddc__item_id(604); // sensor type
                    // Member id 0 is used for the plain items here and in the later stages (sensor
                    // type, sensor value unit, coefficients, range), in place of a named member
                    // id.
                    tsmemberarray[0] = 0;
                    result = get_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], ref sensor_type);

                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                        method_abort(ddmc, "\r\n" +
                        "        Buildin Error. Try to check write lock.\r\n" +
                        "        ");

                    if (sensor_type != 65531)
                    {
                        // Option 1 sets the sensor type and option 2 aborts. A result matching
                        // neither case leaves sensor_type as it was read and continues to the unit
                        // stage.
                        result = select_from_menu(ddmc, "The selected sensor type is not \"RTD- Callendar-Van Dusen\". Do you want to set the sensor type to \"RTD- Callendar-Van Dusen\".\r\n        Otherwise the wizard will abort.\r\n        ",
                            promptIds, promptMembers, 0, "Yes;Abort wizard\r\n        ", ref select);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");

                        switch (select)
                        {
                            case 1:
                                // The local copy is updated first and then put with member 0. No
                                // send_value follows this put; the next transmission call is
                                // send_all_values in the unit stage.
                                sensor_type = 65531;
                                tsitemarray[0] = __ddc__item_id(604);
                                tsmemberarray[0] = 0;
                                result = put_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], sensor_type);
                                break;

                            case 2:
                                // Choosing "Abort wizard" skips every later stage and goes to the
                                // end block.
                                reset_mode = 1;
                                break;
                        } // switch(select)

                    } // if(sensor_type != 65531)

                } // if(reset_mode == 0)

                // Unit stage: the chosen menu option maps to a unit code, which is then written to
                // both the primary value and the sensor value unit.
                if (reset_mode == 0)
                {
                    //-----------------------------------------------------------------
                    // selection of the unit and the according code number
                    //-----------------------------------------------------------------
                    // celsius    1001 
                    // fahrenheit 1002 
                    // rankine    1003
                    // Kelvin     1000

                    result = select_from_menu(ddmc, "Select unit: (primary value unit & sensor value unit) \r\n        ",
                    tsitemarray, tsmemberarray, 0,
                    "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref select);
                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                        method_abort(ddmc, "\r\n" +
                        "        Buildin Error. Try to check write lock.\r\n" +
                        "        ");


                    // Options 1 to 4 map to 1001, 1002, 1003 and 1000 in that order. For example,
                    // option 4 (Kelvin) gives units = 1000.
                    switch (select)
                    {
                        case 1: // celsius
                            units = 1001;
                            break;

                        case 2: // fahrenheit
                            units = 1002;
                            break;

                        case 3: // rankine
                            units = 1003;
                            break;

                        case 4: // kelvin
                            units = 1000;
                            break;

                        // Option 5, "Abort wizard", lands here, and so does any result outside 1
                        // to 4.
                        default: // abort
                            reset_mode = 1;
                            break;

                    } // switch(select)

                    // The unit writes run only if a unit was chosen. Later stages test reset_mode
                    // as well, so an abort here also skips coefficient entry.
                    if (reset_mode == 0)
                    {
                        //-----------------------------------------------------------------
                        // primary value unit
                        //-----------------------------------------------------------------

                        tsitemarray[0] = __ddc__item_id(196); // primary value
                        // The primary value, item 196, takes the code through its UNITS_INDEX
                        // member. The sensor value unit, item 598, takes it through member 0.
                        tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);

                        // The units value is put unchanged, so both targets always receive the
                        // same code.
                        result = put_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], units);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");

                        tsitemarray[0] = __ddc__item_id(598); // sensor value unit
                        tsmemberarray[0] = 0;

                        result = put_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], units);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");


                        // send_all_values is called right after the two unit puts and before any
                        // coefficient prompt.
                        result = send_all_values(ddmc);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");
                    }


                } // if(reset_mode == 0)



                // Coefficient stage: the menu chooses between typing R0, A, B and C directly and
                // typing R0 with Alpha, Delta and Beta, from which A, B and C are derived.
                if (reset_mode == 0)
                {
                    //---------------------------------------------------------------------
                    //  selection and user interaction for configuring the all_values
                    //---------------------------------------------------------------------

                    result = select_from_menu(ddmc, "Select coefficient type:\r\n        ",
                    tsitemarray, tsmemberarray, 0,
                    "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ", ref select);
                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                        method_abort(ddmc, "\r\n" +
                        "        Buildin Error. Try to check write lock.\r\n" +
                        "        ");

                    // Case 3 sets reset_mode and leaves variante at 3. Neither entry branch then
                    // runs, and the range and write steps are skipped too.
                    switch (select)
                    {

                        case 1:
                            variante = 1;
                            break;

                        case 2:
                            variante = 2;
                            break;

                        case 3:
                            reset_mode = 1;
                            break;
                    }

                    if (variante == 1)
                    {
                        // R0 entry repeats until 40.00 <= R0 <= 1050.00, both limits included. For
                        // example, 39.99 and 1050.01 are rejected with an acknowledgement, while
                        // 40 and 1050 are accepted.
                        do
                        {

                            result = edit_local_value(ddmc, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",

                                promptIds, promptIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_R0);

                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                method_abort(ddmc, "\r\n" +
                                        "        Buildin Error. Try to check write lock.\r\n" +
                                        "        ");

                            //valid range of R0: 40 <= R0 <= 1050
                            if (((cal_van_dusen_R0 < 40.00f) || (cal_van_dusen_R0 > 1050.00f)))
                            {            //Display Error
                                // The error acknowledgement only informs the user. The loop
                                // condition repeats the range test and causes the next prompt.
                                result = get_acknowledgement(ddmc, "\r\n" +
                                        "        Error:\r\n" +
                                         "        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n" +
                                         "        ", promptIds, promptMembers, 0);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");
                            }
                        } while ((cal_van_dusen_R0 < 40.00f) || (cal_van_dusen_R0 > 1050.00f));


                        // A is taken as entered, with no range or zero check.
                        result = edit_local_value(ddmc, "\r\n" +
                        "        Enter Callendar Van Dusen coefficient A:\r\n" +
                        "        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n" +
                        "        ",
                        promptIds, promptIds, 0, "cal_van_dusen_A", ref cal_van_dusen_A);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");


                        // B must be non-zero. Entering 0 brings up the "Input invalid"
                        // acknowledgement and the prompt again; any non-zero value, negative ones
                        // included, ends the loop.
                        do
                        {

                            result = edit_local_value(ddmc, "\r\n" +
                            "        Enter Callendar Van Dusen coefficient B:\r\n" +
                            "         (do not enter zero):\r\n" +
                            "        ",
                            promptIds, promptIds, 0, "cal_van_dusen_B", ref cal_van_dusen_B);
                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                method_abort(ddmc, "\r\n" +
                                "        Buildin Error. Try to check write lock.\r\n" +
                                "        ");

                            // This is an exact float comparison with 0, so even a very small value
                            // such as 1E-30 passes.
                            if (cal_van_dusen_B == 0)
                            {
                                result = get_acknowledgement(ddmc, "\r\n" +
                                "        Error:\r\n" +
                                "        Input invalid! Try again!\r\n" +
                                "        ",
                                promptIds, promptMembers, 0);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");
                            }
                        } while (cal_van_dusen_B == 0);

                        // C is accepted without any check, so 0 is allowed here, unlike B.
                        result = edit_local_value(ddmc, "\r\n" +
                        "        Enter Callendar Van Dusen coefficient C:\r\n" +
                        "        ",
                        promptIds, promptIds, 0, "cal_van_dusen_C", ref cal_van_dusen_C);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");
                    }


                    //---------------------------------------------------------------------
                    // variante = 2
                    // calculation of coefficients A, B and C.
                    //---------------------------------------------------------------------

                    else if (variante == 2)
                    {

                        //R0
                        do
                        {

                            // Same inclusive 40 to 1050 Ohm loop for R0 as in the direct-entry
                            // branch, with the same error text.
                            result = edit_local_value(ddmc, "\r\n" +
                                "        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n" +
                                "        ",
                                promptIds, promptIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_R0);
                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                method_abort(ddmc, "\r\n" +
                                "        Buildin Error. Try to check write lock.\r\n" +
                                "        ");

                            //valid range of R0: 40 <= R0 <= 1050
                            if (((cal_van_dusen_R0 < 40.00f) || (cal_van_dusen_R0 > 1050.00f)))
                            {            //Display Error
                                result = get_acknowledgement(ddmc, "\r\n" +
                                        "        Error:\r\n" +
                                         "        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n" +
                                         "        ", promptIds, promptMembers, 0);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");
                            }
                        } while ((cal_van_dusen_R0 < 40.00f) || (cal_van_dusen_R0 > 1050.00f));


                        //Alpha
                        result = edit_local_value(ddmc, "Enter coefficient Alpha:\r\n" +
                        "        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n" +
                        "        ",

                        promptIds, promptIds, 0, "flAlpha", ref Alpha);
                        // Alpha, like Delta after it, is accepted as entered. Only Beta is tested,
                        // and only for zero.
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");

                        //Delta
                        result = edit_local_value(ddmc, "\r\n" +
                        "        Enter coefficient Delta:\r\n" +
                        "        ",
                        promptIds, promptIds, 0, "flDelta", ref Delta);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");

                        //Beta
                        do
                        {

                            // Beta entry repeats until the value is non-zero, using the same exact
                            // comparison with 0 as the B loop.
                            result = edit_local_value(ddmc, "\r\n" +
                            "        Enter coefficient Beta: (do not enter zero)\r\n" +
                            "        ",
                            promptIds, promptIds, 0, "flBeta", ref Beta);
                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                method_abort(ddmc, "\r\n" +
                                "        Buildin Error. Try to check write lock.\r\n" +
                                "        ");


                            if (Beta == 0)
                            {
                                result = get_acknowledgement(ddmc, "\r\n" +
                                "        You entered an invalid value (you entered zero)\r\n" +
                                "        ",
                                promptIds, promptMembers, 0);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");
                            }
                        } while (Beta == 0);


                        //calculating A, B, and C
                        cal_van_dusen_A = Alpha + Alpha * Delta / 100f;
                        // With Alpha = 0.00385, Delta = 1.5 and Beta = 0.1, the line above gives A
                        // = 0.00385 + 0.00385*1.5/100 = 0.00390775. This line gives B =
                        // -0.00385*1.5/10000 = -5.775E-07, and the next gives C = -0.00385*0.1/1E8
                        // = -3.85E-12. All the arithmetic is in float.
                        cal_van_dusen_B = -Alpha * Delta / 10000f;
                        // A Beta other than zero makes C non-zero whenever Alpha is non-zero, and
                        // a negative Beta gives a positive C.
                        cal_van_dusen_C = -Alpha * Beta / 100000000f;
                    }

                    // Choosing "Abort wizard" at the coefficient menu sets reset_mode. The range
                    // prompts and writes are then skipped and control goes to the abort block
                    // at the end.
                    if (reset_mode == 0)
                    {
                        // The range limits are taken as typed. Neither their order nor their
                        // relation to the sensor is checked.
                        result = edit_local_value(ddmc, "\r\n" +
                        "        Enter measurement range minimum value:\r\n" +
                        "        ",
                        promptIds, promptIds, 0, "meas_range_minimum", ref Measurement_range_minimum);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");

                        result = edit_local_value(ddmc, "\r\n" +
                            "        Enter measurement range maximum value:\r\n" +
                            "        ",
                            promptIds, promptIds, 0, "meas_range_maximum", ref Measurement_range_maximum);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");


                        // Confirmation dialog listing all six values, with the maximum shown
                        // before the minimum. Only option 1 writes anything to the device.
                        result = select_from_menu(ddmc, "\r\n" +
                        "        You have entered following data:\r\n" +
                        "        \r\n" +
                        "        Resistance R0:                     " + __ddc__ToString(cal_van_dusen_R0, "") + "\r\n" +
                        "        Coefficient A:                     " + __ddc__ToString(cal_van_dusen_A, "") + "\r\n" +
                        "        Coefficient B:                     " + __ddc__ToString(cal_van_dusen_B, "") + "\r\n" +
                        "        Coefficient C:                     " + __ddc__ToString(cal_van_dusen_C, "") + "\r\n" +
                        "        Measurement range maximum value:   " + __ddc__ToString(Measurement_range_maximum, "") + "\r\n" +
                        "        Measurement range minimum value:   " + __ddc__ToString(Measurement_range_minimum, "") + "\r\n" +
                        "        Do you want to write this data to the device?\r\n" +
                        "        ",
                        tsitemarray, tsmemberarray, 0,
                        "Yes;No", ref select);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");


                        // Yes puts R0 (627), A (624), B (625), C (626), the maximum (628) and the
                        // minimum (629) as floats, checks each status, and ends with one
                        // send_all_values.
                        switch (select)
                        {
                            case 1: // Yes
                                // Every put in this block sets the item id together with member 0
                                // right before its call, because the scratch slots are shared.
                                tsitemarray[0] = __ddc__item_id(627); // Callendar-Van Dusen R0
                                tsmemberarray[0] = 0;

                                result = put_float_value(ddmc, tsitemarray[0], tsmemberarray[0], cal_van_dusen_R0);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");


                                tsitemarray[0] = __ddc__item_id(624); // Callendar-Van Dusen A
                                tsmemberarray[0] = 0;
                                result = put_float_value(ddmc, tsitemarray[0], tsmemberarray[0], cal_van_dusen_A);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");


                                tsitemarray[0] = __ddc__item_id(625); // Callendar-Van Dusen B
                                tsmemberarray[0] = 0;
                                result = put_float_value(ddmc, tsitemarray[0], tsmemberarray[0], cal_van_dusen_B);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");


                                tsitemarray[0] = __ddc__item_id(626); // Callendar-Van Dusen C
                                tsmemberarray[0] = 0;
                                result = put_float_value(ddmc, tsitemarray[0], tsmemberarray[0], cal_van_dusen_C);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");


                                tsitemarray[0] = __ddc__item_id(628); // measurement range maximum
                                tsmemberarray[0] = 0;
                                result = put_float_value(ddmc, tsitemarray[0], tsmemberarray[0], Measurement_range_maximum);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");


                                tsitemarray[0] = __ddc__item_id(629); // measurement range minimum
                                tsmemberarray[0] = 0;
                                result = put_float_value(ddmc, tsitemarray[0], tsmemberarray[0], Measurement_range_minimum);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");



                                // A single send_all_values follows all six float puts, in place of
                                // one send_value per item.
                                result = send_all_values(ddmc);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");


                                result = display_message(ddmc, "All data has been sent to the device.", promptIds, promptMembers, 0);
                                break;

                            // Declining the write sets reset_mode. Control then goes to the end
                            // block, skipping the auto-mode restore and the completion message
                            // below.
                            case 2: // No
                                reset_mode = 1;
                                break;


                        } // switch(select)

                        // Success path, reached only after the user confirmed the write and chose
                        // option 1.
                        if (reset_mode == 0)
                        {



                            //-----------------------------------------------------------------
                            // if process block has been in auto mode reset.
                            //-----------------------------------------------------------------

                            if (auto_mode != 0)
                            {

                                // Restore offer on success, shown only when auto_mode was set by
                                // accepting the out-of-service switch earlier.
                                result = select_from_menu(ddmc, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
                                promptIds, promptMembers,
                                0,
                                "Yes;No", ref select);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");

                                switch (select)
                                {

                                    // Yes repeats the earlier mode sequence with 8 in place of
                                    // 128: re-read ACTUAL, and if needed put 8 into TARGET, send
                                    // it and poll.
                                    case 1: // Yes
                                        //-------------------------------------------------------------
                                        // check actual block mode
                                        //-------------------------------------------------------------
                                        result = display_message(ddmc, "\r\n" +
                                        "        Reading actual mode....\r\n" +
                                        "        ", promptIds, promptMembers, 0);
                                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                            method_abort(ddmc, "\r\n" +
                                            "        Buildin Error. Try to check write lock.\r\n" +
                                            "        ");

                                        tsitemarray[0] = __ddc__item_id(190);
                                        tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                        result = get_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], ref block_mode);
                                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                            method_abort(ddmc, "\r\n" +
                                            "        Buildin Error. Try to check write lock.\r\n" +
                                            "        ");

                                        block_mode = (byte)(block_mode & 255);

                                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                            method_abort(ddmc, "\r\n" +
                                            "        Buildin Error. Try to check write lock.\r\n" +
                                            "        ");

                                        // 8 is taken as auto mode. A block already at 8 only gets
                                        // the "already in auto mode" acknowledgement.
                                        if (block_mode != 8) // Auto
                                        {

                                            tsitemarray[0] = __ddc__item_id(190);
                                            tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                            // Writes the auto-mode code 8 into TARGET. The
                                            // send_value below uses the same item and member.
                                            result = put_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], 8u);
                                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                                method_abort(ddmc, "\r\n" +
                                                "        Buildin Error. Try to check write lock.\r\n" +
                                                "        ");

                                            result = display_message(ddmc, "\r\n" +
                                            "        Sending auto mode to device...\r\n" +
                                            "        ", promptIds, promptMembers, 0);
                                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                                method_abort(ddmc, "\r\n" +
                                                "        Buildin Error. Try to check write lock.\r\n" +
                                                "        ");

                                            result = send_value(ddmc, tsitemarray[0], tsmemberarray[0]);
                                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                                method_abort(ddmc, "\r\n" +
                                                "        Buildin Error. Try to check write lock.\r\n" +
                                                "        ");



                                            // Up to 15 polls with delayfor(1) between them, ending
                                            // when ACTUAL, masked to 8 bits, equals 8.
                                            try_number = 0;
                                            do
                                            {

                                                try_number++;

                                                tsitemarray[0] = __ddc__item_id(190);
                                                tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                                result = read_value(ddmc, tsitemarray[0], tsmemberarray[0]);

                                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                                    method_abort(ddmc, "\r\n" +
                                                    "        Buildin Error. Try to check write lock.\r\n" +
                                                    "        ");

                                                result = get_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], ref actual_mode);
                                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                                    method_abort(ddmc, "\r\n" +
                                                    "        Buildin Error. Try to check write lock.\r\n" +
                                                    "        ");

                                                // Same low-byte mask as in the out-of-service poll.
                                                // A raw 264 (0x108) becomes 8 and ends the loop.
                                                actual_mode = actual_mode & 255u;

                                                result = delayfor(ddmc, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                                    method_abort(ddmc, "\r\n" +
                                                    "        Buildin Error. Try to check write lock.\r\n" +
                                                    "        ");

                                            } while ((actual_mode != 8u) && (try_number < 15));


                                            // As before, a count of 15 picks the error text; a
                                            // smaller count means ACTUAL read 8.
                                            if (try_number == 15)
                                            {
                                                result = get_acknowledgement(ddmc, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
                                                    promptIds, promptMembers, 0);
                                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                                    method_abort(ddmc, "\r\n" +
                                                    "        Buildin Error. Try to check write lock.\r\n" +
                                                    "        ");

                                                // Sets reset_mode inside the success path. The end
                                                // block tests it only after the completion
                                                // acknowledgement, so it then also runs
                                                // discard_on_exit, the abort dialog and a second
                                                // restore offer.
                                                reset_mode = 1;
                                            }
                                            else
                                            {
                                                result = get_acknowledgement(ddmc, "Completed:\r\n        Block is set to auto mode.\r\n        ",
                                                    promptIds, promptMembers, 0);
                                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                                    method_abort(ddmc, "\r\n" +
                                                    "        Buildin Error. Try to check write lock.\r\n" +
                                                    "        ");

                                            }

                                        }
                                        else
                                            result = get_acknowledgement(ddmc, "Completed:\r\n        Block was already in auto mode.\r\n        ",
                                                promptIds, promptMembers, 0);

                                        break;

                                    // No leaves the block mode as it is, and the wizard still ends
                                    // with the completion message.
                                    case 2: // No
                                        break;

                                } // switch(select)
                            } // if(auto_mode != 0)


                            // Completion acknowledgement on the success path, shown whether or not
                            // auto mode was restored.
                            result = get_acknowledgement(ddmc, "------------------------------------------------------------\r\n" +
                                "         Method successfully completed!\r\n" +
                                "        ------------------------------------------------------------\r\n" +
                                "        ",
                                promptIds, promptMembers, 0);
                            if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                method_abort(ddmc, "\r\n" +
                                "        Buildin Error. Try to check write lock.\r\n" +
                                "        ");

                        }
                    } // if(reset_mode == 0)
                } // if(reset_mode == 0)

                //---------------------------------------------------------------------
                //  end of the method part
                //---------------------------------------------------------------------
                if (reset_mode != 0)
                {
                    //-----------------------------------------------------------------
                    //        discards all values that the method has written
                    //-----------------------------------------------------------------
                    discard_on_exit(ddmc);

                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                        method_abort(ddmc, "\r\n" +
                        "        Buildin Error. Try to check write lock.\r\n" +
                        "        ");

                    // Abort dialog, shown after discard_on_exit on every path that set reset_mode,
                    // including declined menus and mode-change timeouts.
                    result = get_acknowledgement(ddmc, "------------------------------------------------------------\r\n" +
                        "         Method aborted! No data within the device was modified.\r\n" +
                        "        ------------------------------------------------------------\r\n" +
                        "        ",
                        promptIds, promptMembers, 0);
                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                        method_abort(ddmc, "\r\n" +
                        "        Buildin Error. Try to check write lock.\r\n" +
                        "        ");


                    //-----------------------------------------------------------------
                    // if process block has been in auto mode reset.
                    //-----------------------------------------------------------------

                    if (auto_mode != 0)
                    {

                        // Restore offer in the abort path. As on success, it appears only when the
                        // out-of-service switch was accepted, including when that switch timed
                        // out.
                        result = select_from_menu(ddmc, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
                        promptIds, promptMembers, 0,
                        "Yes;No", ref select);
                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                            method_abort(ddmc, "\r\n" +
                            "        Buildin Error. Try to check write lock.\r\n" +
                            "        ");

                        switch (select)
                        {


                            // Same re-read, switch and poll sequence as in the success path, again
                            // aiming at mode 8.
                            case 1: // Yes
                                //-------------------------------------------------------------
                                // check actual block mode
                                //-------------------------------------------------------------

                                result = display_message(ddmc, "\r\n" +
                                "        Reading actual mode....\r\n" +
                                "        ", promptIds, promptMembers, 0);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");

                                tsitemarray[0] = __ddc__item_id(190);
                                tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                result = get_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], ref block_mode);
                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");

                                block_mode = (byte)(block_mode & 255);

                                if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                    method_abort(ddmc, "\r\n" +
                                    "        Buildin Error. Try to check write lock.\r\n" +
                                    "        ");

                                // A block already at 8 skips the write and gets only the "already
                                // in auto mode" acknowledgement.
                                if (block_mode != 8) // Auto
                                {

                                    tsitemarray[0] = __ddc__item_id(190);
                                    tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // Puts 8 into TARGET of item 190. The status message and
                                    // send_value follow in the same order as in the other
                                    // switches.
                                    result = put_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], 8u);

                                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                        method_abort(ddmc, "\r\n" +
                                        "        Buildin Error. Try to check write lock.\r\n" +
                                        "        ");

                                    result = display_message(ddmc, "\r\n" +
                                    "        Sending auto mode to device...\r\n" +
                                    "        ", promptIds, promptMembers, 0);
                                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                        method_abort(ddmc, "\r\n" +
                                        "        Buildin Error. Try to check write lock.\r\n" +
                                        "        ");

                                    result = send_value(ddmc, tsitemarray[0], tsmemberarray[0]);
                                    if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                        method_abort(ddmc, "\r\n" +
                                        "        Buildin Error. Try to check write lock.\r\n" +
                                        "        ");


                                    // Polls ACTUAL up to 15 times with delayfor(1) between reads
                                    // and stops as soon as the masked value is 8.
                                    try_number = 0;
                                    do
                                    {

                                        try_number++;

                                        tsitemarray[0] = __ddc__item_id(190);
                                        tsmemberarray[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

                                        result = read_value(ddmc, tsitemarray[0], tsmemberarray[0]);

                                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                            method_abort(ddmc, "\r\n" +
                                            "        Buildin Error. Try to check write lock.\r\n" +
                                            "        ");

                                        result = get_unsigned_value(ddmc, tsitemarray[0], tsmemberarray[0], ref actual_mode);
                                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                            method_abort(ddmc, "\r\n" +
                                            "        Buildin Error. Try to check write lock.\r\n" +
                                            "        ");

                                        actual_mode = actual_mode & 255u;

                                        result = delayfor(ddmc, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                            method_abort(ddmc, "\r\n" +
                                            "        Buildin Error. Try to check write lock.\r\n" +
                                            "        ");

                                    } while ((actual_mode != 8u) && (try_number < 15));


                                    // A count of 15 shows the "does not change to auto mode"
                                    // error; otherwise the completion text follows.
                                    if (try_number == 15)
                                    {

                                        result = get_acknowledgement(ddmc, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
                                            promptIds, promptMembers, 0);
                                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                            method_abort(ddmc, "\r\n" +
                                            "        Buildin Error. Try to check write lock.\r\n" +
                                            "        ");

                                        reset_mode = 1;
                                    }
                                    else
                                    {
                                        result = get_acknowledgement(ddmc, "Completed:\r\n        Block is set to auto mode.\r\n        ",
                                            promptIds, promptMembers, 0);
                                        if (result != (int)ddl_error_codes.DDL_SUCCESS)
                                            method_abort(ddmc, "\r\n" +
                                            "        Buildin Error. Try to check write lock.\r\n" +
                                            "        ");

                                    }

                                }
                                else
                                    result = get_acknowledgement(ddmc, "Completed:\r\n        Block was already in auto mode.\r\n        ",
                                        promptIds, promptMembers, 0);

                                break;


                            case 2: // No
                                reset_mode = 1;
                                break;
                        } // switch(select)
                    } // if(auto_mode != 0)


                } // if(reset_mode != 0)


            }
            #region catch

            catch (System.Threading.ThreadAbortException ex)
            {
                // ResetAbort cancels the pending thread abort, which the runtime would otherwise
                // raise again at the end of this catch block. This lets finally and the abort
                // check after it run normally.
                System.Threading.Thread.ResetAbort();
                // Both handlers set this flag, so the check after finally turns the swallowed
                // exception into a thrown one.
                ddmc.m_Aborting = true;
                // The error text joins the method's DD name with the exception message and is
                // reported through DeviceInteraction.EmitError.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  " + ex.Message);
            }

            catch (System.Exception e)
            {
                // Catches any other exception raised inside the try, including ones from the
                // builtins, and handles it the same way as a thread abort, except for ResetAbort.
                ddmc.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN:  " + e.Message);
            }
            #endregion

            finally
            {
                // TerminateMethod runs on every exit from the try, whether normal or caught,
                // before the abort check.
                ddmc.TerminateMethod();
            }

            // A caller learns of an abort only through this plain exception. The original
            // exception's message reaches the user only through EmitError.
            if (ddmc.m_Aborting == true)
                throw new System.Exception("Method Aborted !!!");

        }
        #endregion


    }
}
#pragma warning restore 414, 219
