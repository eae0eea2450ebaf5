/*
 * Runs an interactive setup wizard for one sensor transducer block. It reads which transducer it
 * serves, offers to put the block's mode item 177 into the value its messages call Out Of Service,
 * then walks the user through menus for measurement kind, primary value type, unit, sensor type,
 * connection, coefficients, offset and mains frequency. Choices are kept in locals and written
 * with put calls. They are sent with send_all_values only after the user confirms; otherwise
 * discard_on_exit runs. Three byte flags, l_abort, l_oos_quit and l_wizard, decide which of the
 * sequential if blocks run, and the end of the wizard offers to switch the mode back to Auto.
 */
namespace DeviceDriver.DDMethods
{
  using System;
    public partial class CDDMethod {
        /// <summary>
        /// The whole wizard lives in this one method, and every step is a builtin call that takes
        /// the method context built below. The try block holds the wizard itself. Both catch blocks
        /// turn any exception into an error message and set the context's aborting flag. The
        /// finally block always terminates the context. Only after that cleanup does the method
        /// rethrow a plain exception, so callers see an aborted method only once the context has
        /// been closed.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
            // The cast goes through object, so an argument that is not a CProducerConsumer throws
            // InvalidCastException here. That happens before the try block starts, so none of the
            // handlers below run and there is no context to terminate.
            DeviceDriver.AttributeComputation.CProducerConsumer CProducerConsumer = ((DeviceDriver.AttributeComputation.CProducerConsumer)((object)(me)));
            // Every builtin call in this method receives this context. The finally block calls
            // TerminateMethod on it, and the check after the try block reads its m_Aborting flag
            // to decide whether to throw.
            CDDMethodContext p_mctx = new CDDMethodContext(CProducerConsumer, attr, OnOffl,
            "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");
            // Every builtin below returns an Int32 status in l_ret. Each call is followed by the
            // same test: a nonzero status calls method_abort with one fixed message, and the
            // wizard then goes no further along its normal path.
            try {
                System.Int32 l_ret = 0;
                System.Byte l_ac = 0;
                // Holds the 1-based position returned by select_from_menu. Each switch below maps
                // position 1 to the first entry in the semicolon-separated list, 2 to the second,
                // and so on. For example, picking "No" in a "Yes;No" menu gives 2. The variable is
                // reused by every menu, so its value only means something right after the menu
                // call that set it.
                System.Byte l_sel = 0;
                // Cancel flag shared by the whole method. Any nonzero value makes the later blocks
                // skip their steps and routes control to the discard-and-report block near the
                // end. The only place it is reset to 0 is the "completed with errors" branch.
                System.Byte l_abort = 0;
                // Poll counter for the mode-change loops. It is reset to 0 before each loop and
                // counts passes 1 to 15.
                System.Int16 l_i = 0;
                // Set to 1 once the user has accepted the Out Of Service step. Only when it is
                // nonzero do the closing stages offer to set the block back to Auto Mode.
                System.Byte l_oos_quit = 0;
                // These single-element arrays are passed as the prompt-id arguments of message and
                // menu calls, always together with a count of 0.
                System.UInt32[] promptIds = new uint[1];
                System.UInt32[] promptMembers = new uint[1];
                // Scratch one-element arrays. Element 0 is loaded with an item id and a member id
                // right before each get, put, read or send call. Several menu calls also pass them
                // as prompt-id arrays with a count of 0.
                System.UInt32[] l_item = new uint[1];
                System.UInt32[] l_subindex = new uint[1];
                System.UInt32 l_unit_item = 0;
                System.UInt32 l_unit_subindex = 0;
                // Unsigned copy of the block's actual mode, read back while polling. It is masked
                // to its low 8 bits before being compared with the target mode.
                System.UInt32 l_ae = 0;
                // Sensor kind picked in the temperature path: 1 for RTD, 2 for thermocouple. It
                // stays 0 if the unit or sensor-kind menu was cancelled, and then neither the RTD
                // branch nor the thermocouple branch runs.
                System.Byte l_rtt = 0;
                // Measurement kind from the first wizard menu: 1 temperature, 2 millivolt, 3
                // resistance, 4 no measurement. Its value selects one of the four branches below
                // and whether the per-measurement values are written at download.
                System.Byte l_oldAE = 0;
                // Set to 1 only when the user confirms the download. This gates the put and
                // send_all_values sequence.
                System.Byte l_wizard = 0;
                // The initial value 1001 is the code the temperature unit menu gives to its
                // Celsius entry. Each unit menu reached overwrites it. It is written to two items
                // at download unless the measurement kind is 4.
                System.UInt16 l_unitindex = 1001;
                System.UInt16 l_volunit = 0;
                // Primary value type code. It starts at 0, the code of the first entry in either
                // primary value menu, and is written to item 539 at download.
                System.UInt16 l_oldAO = 0;
                // Connection code, written to item 549 at download. The connection menus store 2,
                // 3 or 4. The thermocouple and millivolt paths never ask for a connection, so they
                // download this initial value of 3.
                System.Byte l_connection = 3;
                System.UInt32 l_New_unit = 0;
                // Sensor type code written to item 548 at download. The initial 128 matches the
                // first RTD menu entry. Each measurement path overwrites it; the no-measurement
                // path, for example, sets 127.
                System.UInt16 l_rttsensortype = 128;
                // Buffer of 256 signed bytes that get_status_string fills with the display text of
                // the chosen unit code. The text is then shown in the offset prompts.
                System.SByte[] l_str = new sbyte[256];
                // Inclusive offset limits. They are set to plus or minus 18 or plus or minus 10
                // depending on the unit code chosen.
                System.Single l_lower = 0;
                System.Single l_upper = 0;
                System.Single l_offset = 0;
                // Two-wire compensation in ohms. It is only asked for when the connection is
                // 2-wire. It is written to item 555 at download in every measuring path, so in the
                // other paths it keeps its initial 0.
                System.Single l_two_wire_comp = 0;
                // The four Callendar Van Dusen values either come straight from the user in the
                // "R0, A, B, C" form or are derived from Alpha, Delta and Beta in the second
                // coefficient form.
                System.Single l_Cal_Van_Dusen_A = 0;
                System.Single l_Cal_Van_Dusen_B = 0;
                System.Single l_Cal_Van_Dusen_C = 0;
                System.Single l_Cal_Van_Dusen_R0 = 0;
                // Alpha, Beta and Delta are read only in the second Callendar Van Dusen form and
                // are used just to compute A, B and C.
                System.Single l_Cal_Alpha = 0;
                System.Single l_Cal_Beta = 0;
                System.Single l_Cal_Delta = 0;
                System.Single l_poly_copper_A = 0;
                System.Single l_poly_copper_B = 0;
                System.Single l_poly_copper_C = 0;
                System.Single l_poly_copper_R0 = 0;
                System.Single l_poly_nickel_A = 0;
                System.Single l_poly_nickel_B = 0;
                System.Single l_poly_nickel_C = 0;
                System.Single l_poly_nickel_R0 = 0;
                // Measurement range limits, entered in each coefficient path. They are accepted as
                // typed, with no bound check.
                System.Single meas_range_maximum = 0;
                System.Single meas_range_minimum = 0;
                System.Byte transducer_number = 0;
                // Reads item 587 into transducer_number before anything else. The welcome text
                // shows it. A value of exactly 1 selects the sensor-1 variants of the primary
                // value and connection menus; any other value selects the variants listed the
                // other way round.
                l_item[0] = __ddc__item_id(587);
                l_subindex[0] = 0;
                l_ret = get_unsigned_value(p_mctx, l_item[0], l_subindex[0], ref transducer_number);
                if((l_ret != 0) ) {
                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                l_ret = get_acknowledgement(p_mctx,
                "Welcome to the RTT30 Setup Wizard. " +
                "This Wizard will guide you through the configuration process of the Sensor Transducer Block " + __ddc__ToString(transducer_number, "") + ".\r\n        ", promptIds, promptMembers, 0);
                if((l_ret != 0) ) {
                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // Reads the ACTUAL member of mode item 177 through get_unsigned_value without a
                // preceding read_value. The check uses the value currently held for that item,
                // unlike the polling loops, which refresh it from the device first.
                l_item[0] = __ddc__item_id(177);
                l_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                l_ret = get_unsigned_value(p_mctx, l_item[0], l_subindex[0], ref l_ac);
                if((l_ret != 0) ) {
                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                l_ac = (System.Byte)(l_ac & 255);
                if((l_ret != 0) ) {
                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // The messages treat 128 as Out Of Service. If the block already reports 128, the
                // whole prompt is skipped and l_oos_quit stays 0, so the closing stages never
                // offer to switch the mode back to Auto.
                if((l_ac != 128)) {
                    l_ret = select_from_menu(p_mctx,
                    "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", promptIds, promptMembers, 0,
                    "Yes;No"
                    , ref l_sel);
                    if((l_ret != 0) ) {
                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Position 1 ("Yes") requests the mode change. Position 2 ("No") cancels the
                    // wizard before any configuration menu appears, leaving l_oos_quit at 0.
                    switch(l_sel) {

                        case 1:
                        {
                            l_ret = display_message(p_mctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The mode is read a second time after the user agrees, and the target
                            // is sent only if it still differs from 128.
                            l_item[0] = __ddc__item_id(177);
                            l_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            l_ret = get_unsigned_value(p_mctx, l_item[0], l_subindex[0], ref l_ac);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_ac = (System.Byte)(l_ac & 255);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if((l_ac != 128)) {
                                // Writes 128 into the TARGET member of item 177, then send_value
                                // transmits that single value at once. The mode change therefore
                                // reaches the device immediately, while the configuration values
                                // wait for send_all_values at the end.
                                l_item[0] = __ddc__item_id(177);
                                l_subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                l_ret = put_unsigned_value(p_mctx, l_item[0], l_subindex[0], 128u);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_ret = display_message(p_mctx, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_ret = send_value(p_mctx, l_item[0], l_subindex[0]);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Polls up to 15 times. Each pass refreshes ACTUAL with
                                // read_value, reads it, masks it, and calls delayfor with 1 while
                                // showing "Checking device...". The loop stops as soon as the mode
                                // equals 128 or the counter reaches 15.
                                l_i = (System.Int16)(0);
                                do {
                                    l_i = (System.Int16)((l_i+1));
                                    l_item[0] = __ddc__item_id(177);
                                    l_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    l_ret = read_value(p_mctx, l_item[0], l_subindex[0]);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_ret = get_unsigned_value(p_mctx, l_item[0], l_subindex[0], ref l_ae);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Keeps only the low 8 bits of the mode value before
                                    // comparing. For example, a value of 0x180 becomes 0x80, which
                                    // is 128, and counts as Out Of Service.
                                    l_ae = (System.UInt32)(l_ae & 255);
                                    l_ret = delayfor(p_mctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                } while( (!((l_ae == 128) || (l_i >= 15))) );
                                // A counter of 15 after the loop is treated as a timeout. The user
                                // acknowledges the error and l_abort is set, so every
                                // configuration stage is skipped and control reaches the abort
                                // block. Because l_oos_quit is also set just after this, that
                                // block then offers to restore Auto Mode.
                                if((l_i == 15)) {
                                    l_ret = get_acknowledgement(p_mctx,
                                    "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_abort = (System.Byte)(1);
                                }
                                else {
                                    l_ret = get_acknowledgement(p_mctx,
                                    "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            else {
                                l_ret = get_acknowledgement(p_mctx,
                                "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                            }
                            // Set on both inner paths of the "Yes" case, whether the mode was sent
                            // or was already 128. Later restore prompts depend only on this flag,
                            // not on what the mode was before.
                            l_oos_quit = (System.Byte)(1);
                            break;
                        }

                        case 2:
                        {
                            // Choosing "No" cancels without ever touching the mode. l_oos_quit
                            // stays 0, so the abort block shows its message and asks nothing more.
                            l_abort = (System.Byte)(1);
                            break;
                        }

                    }
                }
                if((l_abort == 0)) {
                    // Clears l_item[0] before the menu call, which passes l_item and l_subindex as
                    // its prompt-id arrays with a count of 0.
                    l_item[0] = 0;
                    l_ret = select_from_menu(p_mctx,
                    "Select type of measurement:\r\n        ", l_item, l_subindex, 0,
                    "Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard\r\n        "
                    , ref l_sel);
                    if((l_ret != 0) ) {
                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Positions 1 to 4 map directly to measurement kinds 1 to 4 in l_oldAE.
                    // Position 5 sets the cancel flag. l_oldAE keeps its initial 0 only if the
                    // wizard was cancelled, and 0 matches none of the later measurement branches.
                    switch(l_sel) {

                        case 1:
                        {
                            l_oldAE = 1;
                            break;
                        }

                        case 2:
                        {
                            l_oldAE = 2;
                            break;
                        }

                        case 3:
                        {
                            l_oldAE = 3;
                            break;
                        }

                        case 4:
                        {
                            l_oldAE = 4;
                            break;
                        }

                        case 5:
                        {
                            l_abort = (System.Byte)(1);
                            break;
                        }

                    }
                }
                // The primary value menu is skipped for "No Measurement" (kind 4). l_oldAO then
                // keeps its initial 0, but at download item 539 is only written when the kind is
                // not 4.
                if(((l_abort == 0) && (l_oldAE != 4))) {
                    // Both menus map the same position to the same code; only the labels swap the
                    // two sensors. For example, position 3 stores 128 for either transducer. It is
                    // labelled SV1-SV2 when transducer_number is 1 and SV2-SV1 otherwise.
                    if((transducer_number == 1)) {
                        l_ret = select_from_menu(p_mctx,
                        "\r\n        Select Primary Value Type:\r\n        ", l_item, l_subindex, 0,
                        "PV = Sensor Value 1 (SV1);PV = Sensor Value 2 (SV2);PV = Sensor Value 1 - Sensor Value 2 (SV1-SV2);PV" +
                        " = 0.5 x (SV1 + SV2);PV = 0.5 x (SV1 + SV2) Redundancy;PV = Sensor Value 1 (OR Sensor Value 2);PV = " +
                        "Sensor Value 1 (Sensor Value 2 IF (Sensor Value 1 > Threshold) );Abort wizard\r\n        "
                        , ref l_sel);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Positions 1 to 7 store the codes 0, 1, 128, 192, 193, 220 and 222.
                        // Position 8 cancels.
                        switch(l_sel) {

                            case 1:
                            {
                                l_oldAO = 0;
                                break;
                            }

                            case 2:
                            {
                                l_oldAO = 1;
                                break;
                            }

                            case 3:
                            {
                                l_oldAO = 128;
                                break;
                            }

                            case 4:
                            {
                                l_oldAO = 192;
                                break;
                            }

                            case 5:
                            {
                                l_oldAO = 193;
                                break;
                            }

                            case 6:
                            {
                                l_oldAO = 220;
                                break;
                            }

                            case 7:
                            {
                                l_oldAO = 222;
                                break;
                            }

                            case 8:
                            {
                                l_abort = (System.Byte)(1);
                                break;
                            }

                        }
                    }
                    else {
                        l_ret = select_from_menu(p_mctx,
                        "\r\n        Select Primary Value Type:\r\n        ", l_item, l_subindex, 0,
                        "PV = Sensor Value 2 (SV2);PV = Sensor Value 1 (SV1);PV = Sensor Value 2 - Sensor Value 1 (SV2-SV1);PV" +
                        " = 0.5 x (SV2 + SV1);PV = 0.5 x (SV2 + SV1) Redundancy;PV = Sensor Value 2 (OR Sensor Value 1);PV = " +
                        "Sensor Value 2 (Sensor Value 1 IF (Sensor Value 2 > Threshold) );Abort wizard\r\n        "
                        , ref l_sel);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch(l_sel) {

                            case 1:
                            {
                                l_oldAO = 0;
                                break;
                            }

                            case 2:
                            {
                                l_oldAO = 1;
                                break;
                            }

                            case 3:
                            {
                                l_oldAO = 128;
                                break;
                            }

                            case 4:
                            {
                                l_oldAO = 192;
                                break;
                            }

                            case 5:
                            {
                                l_oldAO = 193;
                                break;
                            }

                            case 6:
                            {
                                l_oldAO = 220;
                                break;
                            }

                            case 7:
                            {
                                l_oldAO = 222;
                                break;
                            }

                            case 8:
                            {
                                l_abort = (System.Byte)(1);
                                break;
                            }

                        }
                    }
                }
                // Only code 222, the seventh entry, asks for a threshold. edit_device_value lets
                // the user edit item 543 directly, with that item as its single prompt item,
                // instead of collecting the value in a local variable.
                if((((l_oldAO == 222)) && (l_abort == 0))) {
                    l_item[0] = __ddc__item_id(543);
                    l_subindex[0] = 0;
                    l_ret = edit_device_value(p_mctx,
                    "\r\n        You have selected a distributed Primary Value Type,\r\n        Enter the threshold value for switching to Sensor 2:\r\n        ", l_item, l_subindex, 1, l_item[0], l_subindex[0]);
                    if((l_ret != 0) ) {
                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                // Temperature path: choose the unit, then the sensor kind, then the branch that
                // kind needs. For example, picking Fahrenheit stores 1002, which later widens the
                // offset limits to plus or minus 18.
                if(((l_oldAE == 1) && (l_abort == 0))) {
                    l_ret = select_from_menu(p_mctx,
                    "Select unit: (Primary Value Unit & Sensor Value Unit) " +
                    "\r\n        ", l_item, l_subindex, 0,
                    "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Percentage (%);Abort wizard\r\n        "
                    , ref l_sel);
                    if((l_ret != 0) ) {
                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch(l_sel) {

                        case 1:
                        {
                            l_unitindex = (System.UInt16)(1001);
                            break;
                        }

                        case 2:
                        {
                            l_unitindex = (System.UInt16)(1002);
                            break;
                        }

                        case 3:
                        {
                            l_unitindex = (System.UInt16)(1003);
                            break;
                        }

                        case 4:
                        {
                            l_unitindex = (System.UInt16)(1000);
                            break;
                        }

                        case 5:
                        {
                            l_unitindex = (System.UInt16)(1342);
                            break;
                        }
                        // The default arm catches position 6 ("Abort wizard") and any other value,
                        // setting the cancel flag.
                        default:
                        {
                            l_abort = (System.Byte)(1);
                            break;
                        }

                    }
                    // The sensor-kind menu only appears if the unit was accepted. If the unit menu
                    // was cancelled, l_rtt stays 0, so the RTD and thermocouple branches below are
                    // both skipped.
                    if(((l_abort == 0))) {
                        l_ret = select_from_menu(p_mctx,
                        "Select type of sensor:\r\n        ", l_item, l_subindex, 0,
                        "Resistance Temperature Detector (RTD);Thermocouple (TC);Abort wizard\r\n        "
                        , ref l_sel);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch(l_sel) {

                            case 1:
                            {
                                l_rtt = 1;
                                break;
                            }

                            case 2:
                            {
                                l_rtt = 2;
                                break;
                            }
                            default:
                            {
                                l_abort = (System.Byte)(1);
                                break;
                            }

                        }
                    }
                    // RTD branch: connection, then optional two-wire compensation, then the RTD
                    // type, then coefficient entry for the three table-free types.
                    if((l_rtt == 1)) {
                        // Only transducer 1 is offered a 4-wire connection. Its menu maps
                        // positions 1 to 3 to connection codes 2, 3 and 4. The other transducer's
                        // menu stops at 3-wire.
                        if((transducer_number == 1)) {
                            l_ret = select_from_menu(p_mctx,
                            "Select type of sensor connection:\r\n        ", l_item, l_subindex, 0,
                            "2-wire;3-wire;4-wire;Abort wizard\r\n        "
                            , ref l_sel);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch(l_sel) {

                                case 1:
                                {
                                    l_connection = ((System.Byte)(2));
                                    break;
                                }

                                case 2:
                                {
                                    l_connection = ((System.Byte)(3));
                                    break;
                                }

                                case 3:
                                {
                                    l_connection = ((System.Byte)(4));
                                    break;
                                }
                                default:
                                {
                                    l_abort = (System.Byte)(1);
                                    break;
                                }

                            }
                            // A 4-wire choice on transducer 1 only triggers a caution
                            // acknowledgement; the selection is kept as chosen.
                            if((((l_connection == 4)) && (l_abort == 0))) {
                                l_ret = get_acknowledgement(p_mctx,
                                "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        P" +
                                "lease check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        "
                                , promptIds, promptMembers, 0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        else {
                            l_ret = select_from_menu(p_mctx,
                            "Select type of sensor connection:\r\n        ", l_item, l_subindex, 0,
                            "2-wire;3-wire;Abort wizard\r\n        "
                            , ref l_sel);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch(l_sel) {

                                case 1:
                                {
                                    l_connection = ((System.Byte)(2));
                                    break;
                                }

                                case 2:
                                {
                                    l_connection = ((System.Byte)(3));
                                    break;
                                }
                                default:
                                {
                                    l_abort = (System.Byte)(1);
                                    break;
                                }

                            }
                            // For the other transducer, a caution about a 4-wire connection on
                            // sensor 1 is shown after the connection menu. This message is not
                            // guarded by the cancel flag.
                            l_ret = get_acknowledgement(p_mctx,
                            "\r\n        \r\n         CAUTION:\r\n        You have selected a RTD type as sensor 2.\r\n        P" +
                            "lease check if there is no 4-wire connection used on sensor 1 terminals.\r\n        \r\n        "
                            , promptIds, promptMembers, 0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        // Compensation is asked for only with a 2-wire connection. The loop
                        // repeats until the value falls inside the accepted range, showing an
                        // error acknowledgement after each rejected entry.
                        if(((l_abort == 0) && (l_connection == 2))) {
                            do {
                                l_ret = edit_local_value(p_mctx,
                                "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", promptIds, promptIds, 0, "two_wire_comp", ref l_two_wire_comp);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // The inclusive upper limit is 30. The lower limit sits just below
                                // zero, so 0 passes. For example, 30 is accepted, while 30.5 or
                                // -0.01 brings the error and another prompt.
                                if((l_two_wire_comp < -1e-10f) || (l_two_wire_comp > 30)) {
                                    l_ret = get_acknowledgement(p_mctx,
                                    "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            } while( (l_two_wire_comp < -1e-10f) || (l_two_wire_comp > 30) );
                        }
                        // The RTD type menu has 17 entries plus "Abort wizard". The switch stores
                        // a type code per position. Codes 65531, 65533 and 65532 for positions 15,
                        // 17 and 16 are the ones the following if chain tests for coefficient
                        // entry. The other types go straight on with only their code stored.
                        if((l_abort == 0)) {
                            l_ret = select_from_menu(p_mctx,
                            "\r\n        Select type of RTD:\r\n        ", l_item, l_subindex, 0,
                            "Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);RTD- Polynomial Nickel;RTD- Polynomial Copper;Abort wizard\r\n        "
                            , ref l_sel);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch(l_sel) {

                                case 1:
                                {
                                    l_rttsensortype = (System.UInt16)(128);
                                    break;
                                }

                                case 2:
                                {
                                    l_rttsensortype = (System.UInt16)(130);
                                    break;
                                }

                                case 3:
                                {
                                    l_rttsensortype = (System.UInt16)(131);
                                    break;
                                }

                                case 4:
                                {
                                    l_rttsensortype = (System.UInt16)(148);
                                    break;
                                }

                                case 5:
                                {
                                    l_rttsensortype = (System.UInt16)(65523);
                                    break;
                                }

                                case 6:
                                {
                                    l_rttsensortype = (System.UInt16)(65524);
                                    break;
                                }

                                case 7:
                                {
                                    l_rttsensortype = (System.UInt16)(65525);
                                    break;
                                }

                                case 8:
                                {
                                    l_rttsensortype = (System.UInt16)(65526);
                                    break;
                                }

                                case 9:
                                {
                                    l_rttsensortype = (System.UInt16)(129);
                                    break;
                                }

                                case 10:
                                {
                                    l_rttsensortype = (System.UInt16)(65522);
                                    break;
                                }

                                case 11:
                                {
                                    l_rttsensortype = (System.UInt16)(65520);
                                    break;
                                }

                                case 12:
                                {
                                    l_rttsensortype = (System.UInt16)(65521);
                                    break;
                                }

                                case 13:
                                {
                                    l_rttsensortype = (System.UInt16)(132);
                                    break;
                                }

                                case 14:
                                {
                                    l_rttsensortype = (System.UInt16)(133);
                                    break;
                                }

                                case 15:
                                {
                                    l_rttsensortype = (System.UInt16)(65531);
                                    break;
                                }

                                case 16:
                                {
                                    l_rttsensortype = (System.UInt16)(65532);
                                    break;
                                }

                                case 17:
                                {
                                    l_rttsensortype = (System.UInt16)(65533);
                                    break;
                                }
                                default:
                                {
                                    l_abort = (System.Byte)(1);
                                    break;
                                }

                            }
                        }
                        // The Callendar Van Dusen type offers two coefficient forms. The first
                        // takes R0, A, B and C directly. The second takes R0, Alpha, Delta and
                        // Beta and derives A, B and C from them.
                        if((l_rttsensortype == 65531)) {
                            l_ret = select_from_menu(p_mctx,
                            "Select Coefficient Type:\r\n        ", l_item, l_subindex, 0,
                            "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        "
                            , ref l_sel);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch(l_sel) {

                                case 1:
                                {
                                    // R0 must lie in the inclusive range 40 to 1050. For example,
                                    // 100 is accepted, while 39.9 or 1050.5 brings the error and a
                                    // new prompt.
                                    do {
                                        l_ret = edit_local_value(p_mctx,
                                        "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_R0", ref l_Cal_Van_Dusen_R0);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        if((l_Cal_Van_Dusen_R0 < 40) || (l_Cal_Van_Dusen_R0 > 1050)) {
                                            l_ret = get_acknowledgement(p_mctx,
                                            "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                                            if((l_ret != 0) ) {
                                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    } while( (l_Cal_Van_Dusen_R0 < 40) || (l_Cal_Van_Dusen_R0 > 1050) );
                                    // A and C are accepted without checks. B is the only one of
                                    // the three that loops.
                                    l_ret = edit_local_value(p_mctx,
                                    "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_A", ref l_Cal_Van_Dusen_A);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Loops until B is nonzero. The test is an exact float
                                    // comparison, so 0.0 and -0.0 are both rejected, but any tiny
                                    // nonzero value such as 1E-30 passes.
                                    do {
                                        l_ret = edit_local_value(p_mctx,
                                        "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_B", ref l_Cal_Van_Dusen_B);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        if((l_Cal_Van_Dusen_B == 0)) {
                                            l_ret = get_acknowledgement(p_mctx,
                                            "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
                                            if((l_ret != 0) ) {
                                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    } while( (l_Cal_Van_Dusen_B == 0) );
                                    l_ret = edit_local_value(p_mctx,
                                    "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_C", ref l_Cal_Van_Dusen_C);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    break;
                                }

                                case 2:
                                {
                                    // Same inclusive 40 to 1050 loop for R0 as in the first form.
                                    do {
                                        l_ret = edit_local_value(p_mctx,
                                        "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_R0", ref l_Cal_Van_Dusen_R0);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        if((l_Cal_Van_Dusen_R0 < 40) || (l_Cal_Van_Dusen_R0 > 1050)) {
                                            l_ret = get_acknowledgement(p_mctx,
                                            "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                                            if((l_ret != 0) ) {
                                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    } while( (l_Cal_Van_Dusen_R0 < 40) || (l_Cal_Van_Dusen_R0 > 1050) );
                                    l_ret = edit_local_value(p_mctx,
                                    "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ", promptIds, promptIds, 0, "flAlpha", ref l_Cal_Alpha);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_ret = edit_local_value(p_mctx,
                                    "\r\n        Enter coefficient Delta:\r\n        ", promptIds, promptIds, 0, "flDelta", ref l_Cal_Delta);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Beta is required to be nonzero by exact comparison, which
                                    // also keeps the derived C nonzero whenever Alpha is nonzero.
                                    do {
                                        l_ret = edit_local_value(p_mctx,
                                        "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", promptIds, promptIds, 0, "flBeta", ref l_Cal_Beta);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        if((l_Cal_Beta == 0)) {
                                            l_ret = get_acknowledgement(p_mctx,
                                            "\r\n        You entered an invalid value (you entered zero)\r\n        ", promptIds, promptMembers, 0);
                                            if((l_ret != 0) ) {
                                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    } while( (l_Cal_Beta == 0) );
                                    // Example with Alpha = 3.85E-03 and Delta = 1.5. A = 0.00385 +
                                    // 0.00385 × 1.5 / 100 = 0.00390775. B = -(0.00385 × 1.5) /
                                    // 10000 = -5.775E-07, the value the A prompt of the first form
                                    // uses as its notation example.
                                    l_Cal_Van_Dusen_A = (l_Cal_Alpha + ((l_Cal_Alpha * l_Cal_Delta) / 100f));
                                    l_Cal_Van_Dusen_B = ((-(l_Cal_Alpha * l_Cal_Delta)) / 10000f);
                                    // Continuing the example with Beta = 0.111: C = -(0.00385 ×
                                    // 0.111) / 1E+08 = -4.2735E-12. The float literals keep the
                                    // whole calculation in single precision.
                                    l_Cal_Van_Dusen_C = ((-(l_Cal_Alpha * l_Cal_Beta)) / 1e+08f);
                                    break;
                                }

                                case 3:
                                {
                                    l_abort = (System.Byte)(1);
                                    break;
                                }

                            }
                            // Range entry, display and writes only run when a coefficient form was
                            // completed, not after "Abort wizard".
                            if((l_abort == 0)) {
                                l_ret = edit_local_value(p_mctx,
                                "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref meas_range_minimum);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_ret = edit_local_value(p_mctx,
                                "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref meas_range_maximum);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Shows every value before writing, formatted with an empty format
                                // string. The summary lists the range maximum before the minimum.
                                l_ret = display_message(p_mctx,
                                "\r\n        You have entered following Callendar- Van Dusen data:\r\n        \r\n        Resistance R0:                     " +
                                __ddc__ToString(l_Cal_Van_Dusen_R0, "") +
                                "\r\n        Coefficient A:                     " +
                                __ddc__ToString(l_Cal_Van_Dusen_A, "") +
                                "\r\n        Coefficient B:                     " +
                                __ddc__ToString(l_Cal_Van_Dusen_B, "") +
                                "\r\n        Coefficient C:                     " +
                                __ddc__ToString(l_Cal_Van_Dusen_C, "") +
                                "\r\n        Measurement range maximum value:   " +
                                __ddc__ToString(meas_range_maximum, "") +
                                "\r\n        Measurement range minimum value:   " +
                                __ddc__ToString(meas_range_minimum, "") +
                                "\r\n        ", promptIds, promptMembers, 0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Writes R0, A, B, C, maximum and minimum to items 571, 568, 569,
                                // 570, 572 and 573, in that order. These writes come before the
                                // download question; if the user later declines, discard_on_exit
                                // runs in the abort block.
                                l_item[0] = __ddc__item_id(571);
                                l_subindex[0] = 0;
                                l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_Cal_Van_Dusen_R0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_item[0] = __ddc__item_id(568);
                                l_subindex[0] = 0;
                                l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_Cal_Van_Dusen_A);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_item[0] = __ddc__item_id(569);
                                l_subindex[0] = 0;
                                l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_Cal_Van_Dusen_B);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_item[0] = __ddc__item_id(570);
                                l_subindex[0] = 0;
                                l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_Cal_Van_Dusen_C);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_item[0] = __ddc__item_id(572);
                                l_subindex[0] = 0;
                                l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], meas_range_maximum);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_item[0] = __ddc__item_id(573);
                                l_subindex[0] = 0;
                                l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], meas_range_minimum);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_ret = get_acknowledgement(p_mctx,
                                "\r\n        All Callendar Van Dusen coefficients are set.\r\n        ", promptIds, promptMembers, 0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        else if((l_rttsensortype == 65533)) {
                            // The polynomial copper type follows the same shape as the first
                            // Callendar Van Dusen form: R0 in the inclusive range 40 to 1050, A
                            // unchecked, B nonzero, C unchecked, then the range limits, a summary
                            // and the writes.
                            do {
                                l_ret = edit_local_value(p_mctx,
                                "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "poly_copper_R0", ref l_poly_copper_R0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if((l_poly_copper_R0 < 40) || (l_poly_copper_R0 > 1050)) {
                                    l_ret = get_acknowledgement(p_mctx,
                                    "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            } while( (l_poly_copper_R0 < 40) || (l_poly_copper_R0 > 1050) );
                            l_ret = edit_local_value(p_mctx,
                            "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_copper_A", ref l_poly_copper_A);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            do {
                                l_ret = edit_local_value(p_mctx,
                                "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_copper_B", ref l_poly_copper_B);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if((l_poly_copper_B == 0)) {
                                    l_ret = get_acknowledgement(p_mctx,
                                    "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            } while( (l_poly_copper_B == 0) );
                            l_ret = edit_local_value(p_mctx,
                            "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_copper_C", ref l_poly_copper_C);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_ret = edit_local_value(p_mctx,
                            "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref meas_range_minimum);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_ret = edit_local_value(p_mctx,
                            "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref meas_range_maximum);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_ret = display_message(p_mctx,
                            "\r\n        You have entered following \"RTD- Polynom Copper\":\r\n        \r\n        Resistance R0:                     " +
                            __ddc__ToString(l_poly_copper_R0, "") +
                            "\r\n        Coefficient A:                     " +
                            __ddc__ToString(l_poly_copper_A, "") +
                            "\r\n        Coefficient B:                     " +
                            __ddc__ToString(l_poly_copper_B, "") +
                            "\r\n        Coefficient C:                     " +
                            __ddc__ToString(l_poly_copper_C, "") +
                            "\r\n        Measurement range maximum value:   " +
                            __ddc__ToString(meas_range_maximum, "") +
                            "\r\n        Measurement range minimum value:   " +
                            __ddc__ToString(meas_range_minimum, "") +
                            "\r\n        ", promptIds, promptMembers, 0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Copper values go to items 577, 574, 575 and 576 for R0, A, B and C,
                            // then 578 for the maximum and 579 for the minimum.
                            l_item[0] = __ddc__item_id(577);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_poly_copper_R0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(574);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_poly_copper_A);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(575);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_poly_copper_B);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(576);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_poly_copper_C);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(578);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], meas_range_maximum);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(579);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], meas_range_minimum);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_ret = get_acknowledgement(p_mctx,
                            "All \"Polynom Copper\" data is set.\r\n        \r\n        ", promptIds, promptMembers, 0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else if((l_rttsensortype == 65532)) {
                            // The polynomial nickel type repeats the copper sequence with its own
                            // locals: the same R0 limits, the same nonzero rule for B, range
                            // entry, summary, then writes.
                            do {
                                l_ret = edit_local_value(p_mctx,
                                "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "poly_nickel_R0", ref l_poly_nickel_R0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if((l_poly_nickel_R0 < 40) || (l_poly_nickel_R0 > 1050)) {
                                    l_ret = get_acknowledgement(p_mctx,
                                    "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            } while( (l_poly_nickel_R0 < 40) || (l_poly_nickel_R0 > 1050) );
                            l_ret = edit_local_value(p_mctx,
                            "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_nickel_A", ref l_poly_nickel_A);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            do {
                                l_ret = edit_local_value(p_mctx,
                                "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_nickel_B", ref l_poly_nickel_B);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if((l_poly_nickel_B == 0)) {
                                    l_ret = get_acknowledgement(p_mctx,
                                    "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            } while( (l_poly_nickel_B == 0) );
                            l_ret = edit_local_value(p_mctx,
                            "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_nickel_C", ref l_poly_nickel_C);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_ret = edit_local_value(p_mctx,
                            "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref meas_range_minimum);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_ret = edit_local_value(p_mctx,
                            "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref meas_range_maximum);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_ret = display_message(p_mctx,
                            "\r\n        You have entered following \"RTD- Polynom Nickel\":\r\n        \r\n        Resistance R0:                     " +
                            __ddc__ToString(l_poly_nickel_R0, "") +
                            "\r\n        Coefficient A:                     " +
                            __ddc__ToString(l_poly_nickel_A, "") +
                            "\r\n        Coefficient B:                     " +
                            __ddc__ToString(l_poly_nickel_B, "") +
                            "\r\n        Coefficient C:                     " +
                            __ddc__ToString(l_poly_nickel_C, "") +
                            "\r\n        Measurement range maximum value:   " +
                            __ddc__ToString(meas_range_maximum, "") +
                            "\r\n        Measurement range minimum value:   " +
                            __ddc__ToString(meas_range_minimum, "") +
                            "\r\n        ", promptIds, promptMembers, 0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Nickel values are written to items 577, 574, 575, 576, 578 and 579
                            // in the same order as the copper writes above.
                            l_item[0] = __ddc__item_id(577);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_poly_nickel_R0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(574);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_poly_nickel_A);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(575);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_poly_nickel_B);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(576);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_poly_nickel_C);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(578);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], meas_range_maximum);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(579);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], meas_range_minimum);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_ret = get_acknowledgement(p_mctx,
                            "All \"RTD- Polynom Nickel\" data is set.\r\n        \r\n        ", promptIds, promptMembers, 0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                    }
                    else if((l_rtt == 2)) {
                        // The thermocouple menu maps 12 types to codes, with positions 1 to 12
                        // giving 134, 135, 65527, 136, 137, 138, 143, 139, 140, 141, 142 and 144.
                        // No connection or compensation is asked, so the download writes the
                        // initial connection 3 and compensation 0.
                        l_ret = select_from_menu(p_mctx,
                        "Choose type of Thermocouple:\r\n        ", l_item, l_subindex, 0,
                        "Thermocouple Type B;Thermocouple Type C;Thermocouple Type D;Thermocouple Type E;Thermocouple Type J;Thermocouple Type K;Thermocouple Type L;Thermocouple Type N;Thermocouple Type R;Thermocouple Type S;Thermocouple Type T;Thermocouple Type U;Abort wizard\r\n        "
                        , ref l_sel);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch(l_sel) {

                            case 1:
                            {
                                l_rttsensortype = (System.UInt16)(134);
                                break;
                            }

                            case 2:
                            {
                                l_rttsensortype = (System.UInt16)(135);
                                break;
                            }

                            case 3:
                            {
                                l_rttsensortype = (System.UInt16)(65527);
                                break;
                            }

                            case 4:
                            {
                                l_rttsensortype = (System.UInt16)(136);
                                break;
                            }

                            case 5:
                            {
                                l_rttsensortype = (System.UInt16)(137);
                                break;
                            }

                            case 6:
                            {
                                l_rttsensortype = (System.UInt16)(138);
                                break;
                            }

                            case 7:
                            {
                                l_rttsensortype = (System.UInt16)(143);
                                break;
                            }

                            case 8:
                            {
                                l_rttsensortype = (System.UInt16)(139);
                                break;
                            }

                            case 9:
                            {
                                l_rttsensortype = (System.UInt16)(140);
                                break;
                            }

                            case 10:
                            {
                                l_rttsensortype = (System.UInt16)(141);
                                break;
                            }

                            case 11:
                            {
                                l_rttsensortype = (System.UInt16)(142);
                                break;
                            }

                            case 12:
                            {
                                l_rttsensortype = (System.UInt16)(144);
                                break;
                            }
                            default:
                            {
                                l_abort = (System.Byte)(1);
                                break;
                            }

                        }
                    }
                }
                else if((l_oldAE == 2) && (l_abort == 0)) {
                    // The millivolt path fixes sensor type 103 before its unit menu. Position 1
                    // stores unit 1243 and position 2 stores 1342, the same code as the
                    // temperature menu's Percentage entry. No connection is asked.
                    l_rttsensortype = 103;
                    l_ret = select_from_menu(p_mctx,
                    "Select unit:\r\n        ", l_item, l_subindex, 0,
                    "Millivolt (mV);Percentage (%);Abort wizard\r\n        "
                    , ref l_sel);
                    if((l_ret != 0) ) {
                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch(l_sel) {

                        case 1:
                        {
                            l_unitindex = (System.UInt16)(1243);
                            break;
                        }

                        case 2:
                        {
                            l_unitindex = (System.UInt16)(1342);
                            break;
                        }

                        case 3:
                        {
                            l_abort = (System.Byte)(1);
                            break;
                        }

                    }
                }
                else if((l_oldAE == 3) && (l_abort == 0)) {
                    // Resistance path: pick the unit (1281 or 1342), then a range that sets the
                    // sensor type (104 or 65528), then the connection and optional compensation,
                    // following the RTD branch's rules.
                    l_ret = select_from_menu(p_mctx,
                    "Select unit:\r\n        ", l_item, l_subindex, 0,
                    "Resistance (Ohm);Percentage (%);Abort wizard\r\n        "
                    , ref l_sel);
                    if((l_ret != 0) ) {
                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    switch(l_sel) {

                        case 1:
                        {
                            l_unitindex = (System.UInt16)(1281);
                            break;
                        }

                        case 2:
                        {
                            l_unitindex = (System.UInt16)(1342);
                            break;
                        }

                        case 3:
                        {
                            l_abort = (System.Byte)(1);
                            break;
                        }

                    }
                    if((l_abort == 0)) {
                        l_ret = select_from_menu(p_mctx,
                        "Select range of measurement:\r\n        ", l_item, l_subindex, 0,
                        "10 -  400 Ohm;10 - 2000 Ohm;Abort wizard\r\n        "
                        , ref l_sel);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch(l_sel) {

                            case 1:
                            {
                                l_rttsensortype = (System.UInt16)(104);
                                break;
                            }

                            case 2:
                            {
                                l_rttsensortype = (System.UInt16)(65528);
                                break;
                            }

                            case 3:
                            {
                                l_abort = (System.Byte)(1);
                                break;
                            }

                        }
                    }
                    if((l_abort == 0)) {
                        // The connection menus repeat the RTD branch: 4-wire only for transducer
                        // 1, with a caution acknowledgement after a 4-wire choice.
                        if((transducer_number == 1)) {
                            l_ret = select_from_menu(p_mctx,
                            "Select type of sensor connection:\r\n        ", l_item, l_subindex, 0,
                            "2-wire;3-wire;4-wire;Abort wizard\r\n        "
                            , ref l_sel);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch(l_sel) {

                                case 1:
                                {
                                    l_connection = ((System.Byte)(2));
                                    break;
                                }

                                case 2:
                                {
                                    l_connection = ((System.Byte)(3));
                                    break;
                                }

                                case 3:
                                {
                                    l_connection = ((System.Byte)(4));
                                    break;
                                }
                                default:
                                {
                                    l_abort = (System.Byte)(1);
                                    break;
                                }

                            }
                            if((((l_connection == 4)) && (l_abort == 0))) {
                                l_ret = get_acknowledgement(p_mctx,
                                "\r\n        \r\n         CAUTION:\r\n        You have selected a 4-wire connection at sensor 1 terminals.\r\n        P" +
                                "lease check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        \r\n        "
                                , promptIds, promptMembers, 0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        else {
                            l_ret = select_from_menu(p_mctx,
                            "Select type of sensor connection:\r\n        ", l_item, l_subindex, 0,
                            "2-wire;3-wire;Abort wizard\r\n        "
                            , ref l_sel);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch(l_sel) {

                                case 1:
                                {
                                    l_connection = ((System.Byte)(2));
                                    break;
                                }

                                case 2:
                                {
                                    l_connection = ((System.Byte)(3));
                                    break;
                                }
                                default:
                                {
                                    l_abort = (System.Byte)(1);
                                    break;
                                }

                            }
                            // Unlike the RTD branch, this caution for the other transducer is
                            // skipped when the connection menu was cancelled.
                            if((l_abort == 0)) {
                                l_ret = get_acknowledgement(p_mctx,
                                "\r\n        \r\n         CAUTION:\r\n        You have selected a OHM sensor type on sensor 2 trminals.\r\n        P" +
                                "lease check if there is no 4-wire connection used on sensor 1 terminals used."
                                , promptIds, promptMembers, 0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        // A cancelled connection menu leaves l_connection at its initial 3, so
                        // this compensation loop is not entered after a cancel.
                        if((l_connection == 2)) {
                            do {
                                l_ret = edit_local_value(p_mctx,
                                "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ", promptIds, promptIds, 0, "two_wire_comp", ref l_two_wire_comp);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if((l_two_wire_comp < -1e-10f) || (l_two_wire_comp > 30)) {
                                    l_ret = get_acknowledgement(p_mctx,
                                    "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            } while( (l_two_wire_comp < -1e-10f) || (l_two_wire_comp > 30) );
                        }
                    }
                }
                else if((l_oldAE == 4) && (l_abort == 0)) {
                    // "No Measurement" only sets sensor type 127. The offset, frequency and
                    // per-measurement writes are all skipped, so the download writes item 548
                    // alone.
                    l_rttsensortype = (System.UInt16)(127);
                }
                if((l_abort == 0)) {
                    // Offset and mains frequency are only collected when something is measured.
                    if((l_oldAE != 4)) {
                        l_New_unit = l_unitindex;
                        // Looks up the display text of the chosen unit code in the UNITS_INDEX
                        // member of item 183 and copies it into l_str, up to 256 bytes. The offset
                        // prompt and error messages then show it after the limits.
                        l_unit_item = __ddc__item_id(183);
                        l_unit_subindex = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        l_ret = get_status_string(p_mctx, l_unit_item, l_unit_subindex, l_New_unit, l_str, 256);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Codes 1003 and 1002 are the Rankine and Fahrenheit entries of the
                        // temperature unit menu, and they get limits of plus or minus 18. Every
                        // other unit, including Celsius, Kelvin, millivolt, ohm and percentage,
                        // gets plus or minus 10.
                        if(((l_unitindex == 1003) || (l_unitindex == 1002))) {
                            l_lower = ((System.Single)(-18));
                            l_upper = ((System.Single)(18));
                        }
                        else {
                            l_lower = ((System.Single)(-10));
                            l_upper = ((System.Single)(10));
                        }
                        // Repeats until the offset lies inside the inclusive limits. With
                        // Fahrenheit, for example, 17.5 is accepted while -19 brings the error.
                        // The value is collected locally and written to item 554 at download.
                        do {
                            l_item[0] = __ddc__item_id(554);
                            l_subindex[0] = 0;
                            l_ret = edit_local_value(p_mctx,
                            "Enter sensor offset (Min: " +
                            __ddc__ToString(l_lower, "") +
                            " Max: " +
                            __ddc__ToString(l_upper, "") +
                            " " +
                            __ddc__ToString(l_str, "") +
                            "):\r\n        ", promptIds, promptIds, 0, "offset", ref l_offset);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            if((l_offset < l_lower) || (l_offset > l_upper)) {
                                l_ret = get_acknowledgement(p_mctx,
                                "\r\n        Error:\r\n        Input out of valid range (Min: " +
                                __ddc__ToString(l_lower, "") +
                                " Max: " +
                                __ddc__ToString(l_upper, "") +
                                " " +
                                __ddc__ToString(l_str, "") +
                                "):\r\n         Try again!\r\n        ", promptIds, promptMembers, 0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        } while( (l_offset < l_lower) || (l_offset > l_upper) );
                        l_item[0] = __ddc__item_id(559);
                        l_subindex[0] = 0;
                        // Mains frequency is edited directly on item 559 through
                        // edit_device_value, not collected in a local like the other entries.
                        l_ret = edit_device_value(p_mctx,
                        "\r\n        Select your mains frequency:\r\n        ", l_item, l_subindex, 1,
                        l_item[0], l_subindex[0]);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    l_ret = select_from_menu(p_mctx,
                    "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", l_item, l_subindex, 0,
                    "Yes;No"
                    , ref l_sel);
                    if((l_ret != 0) ) {
                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // "Yes" sets l_wizard so the writes and send_all_values run. "No" sets the
                    // cancel flag, so the abort block discards changes.
                    switch(l_sel) {

                        case 1:
                        {
                            l_wizard = ((System.Byte)(1));
                            break;
                        }

                        case 2:
                        {
                            l_wizard = ((System.Byte)(0));
                            l_abort = (System.Byte)(1);
                            break;
                        }

                    }
                    if(((l_wizard != 0))) {
                        l_item[0] = __ddc__item_id(548);
                        l_subindex[0] = 0;
                        // The sensor type is written for every measurement kind, including 127 for
                        // no measurement.
                        l_ret = put_unsigned_value(p_mctx, l_item[0], l_subindex[0], l_rttsensortype);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // The remaining writes only happen when something is measured: connection
                        // to 549, the unit to both the UNITS_INDEX member of item 183 and item
                        // 542, the primary value code to 539, the offset to 554 and the
                        // compensation to 555.
                        if((l_oldAE != 4)) {
                            l_item[0] = __ddc__item_id(549);
                            l_subindex[0] = 0;
                            l_ret = put_unsigned_value(p_mctx, l_item[0], l_subindex[0], l_connection);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The same unit code is copied into a UInt16 and written twice, so
                            // item 183's UNITS_INDEX member and item 542 always receive equal
                            // values.
                            l_volunit = l_unitindex;
                            l_item[0] = __ddc__item_id(183);
                            l_subindex[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                            l_ret = put_unsigned_value(p_mctx, l_item[0], l_subindex[0], l_volunit);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(542);
                            l_subindex[0] = 0;
                            l_ret = put_unsigned_value(p_mctx, l_item[0], l_subindex[0], l_unitindex);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(539);
                            l_subindex[0] = 0;
                            l_ret = put_unsigned_value(p_mctx, l_item[0], l_subindex[0], l_oldAO);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(554);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_offset);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            l_item[0] = __ddc__item_id(555);
                            l_subindex[0] = 0;
                            l_ret = put_float_value(p_mctx, l_item[0], l_subindex[0], l_two_wire_comp);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        l_ret = display_message(p_mctx, "\r\n        Sending values...\r\n        ", promptIds, promptMembers, 0);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // send_all_values transmits the pending values in one call. If it fails,
                        // the method aborts without reaching the Auto Mode prompt.
                        l_ret = send_all_values(p_mctx);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    if((l_abort == 0)) {
                        // After a download, Auto Mode is offered only if this wizard accepted the
                        // Out Of Service step earlier.
                        if((l_oos_quit != 0)) {
                            l_ret = select_from_menu(p_mctx,
                            "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0,
                            "Yes;No"
                            , ref l_sel);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            switch(l_sel) {

                                case 1:
                                {
                                    l_ret = display_message(p_mctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_item[0] = __ddc__item_id(177);
                                    l_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    l_ret = get_unsigned_value(p_mctx, l_item[0], l_subindex[0], ref l_ac);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_ac = (System.Byte)(l_ac & 255);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // The messages treat 8 as Auto Mode. The write, send_value and
                                    // 15-pass polling sequence matches the Out Of Service step,
                                    // with 8 as the target.
                                    if((l_ac != 8)) {
                                        l_item[0] = __ddc__item_id(177);
                                        l_subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        l_ret = put_unsigned_value(p_mctx, l_item[0], l_subindex[0], 8u);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_ret = display_message(p_mctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_ret = send_value(p_mctx, l_item[0], l_subindex[0]);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_i = (System.Int16)(0);
                                        do {
                                            l_i = (System.Int16)((l_i+1));
                                            l_item[0] = __ddc__item_id(177);
                                            l_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            l_ret = read_value(p_mctx, l_item[0], l_subindex[0]);
                                            if((l_ret != 0) ) {
                                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            l_ret = get_unsigned_value(p_mctx, l_item[0], l_subindex[0], ref l_ae);
                                            if((l_ret != 0) ) {
                                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            l_ae = (System.UInt32)(l_ae & 255);
                                            l_ret = delayfor(p_mctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                            if((l_ret != 0) ) {
                                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        } while( (!((l_ae == 8) || (l_i >= 15))) );
                                        // A timeout while switching back sets the cancel flag
                                        // again. This selects the "completed with errors" message
                                        // below instead of the success message.
                                        if((l_i == 15)) {
                                            l_ret = get_acknowledgement(p_mctx,
                                            "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                            if((l_ret != 0) ) {
                                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            l_abort = (System.Byte)(1);
                                        }
                                        else {
                                            l_ret = get_acknowledgement(p_mctx,
                                            "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                            if((l_ret != 0) ) {
                                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    }
                                    else {
                                        l_ret = get_acknowledgement(p_mctx,
                                        "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                    }
                                    break;
                                }

                                case 2:
                                {
                                    break;
                                }

                            }
                        }
                        // Reached with the flag still 0 when restore was declined, succeeded, the
                        // block was already in Auto Mode, or no Out Of Service step was taken.
                        if((l_abort == 0)) {
                            l_ret = get_acknowledgement(p_mctx,
                            "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else {
                            // Clears the flag so the abort block that follows does not run
                            // discard_on_exit or report that nothing was modified, since the
                            // configuration has already been sent.
                            l_abort = (System.Byte)(0);
                            l_ret = get_acknowledgement(p_mctx,
                            "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                            if((l_ret != 0) ) {
                                method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                    }
                }
                // Entered for every cancel: a menu's abort entry, "No" at the Out Of Service
                // prompt, a failed Out Of Service switch, or "No" at the download question.
                // discard_on_exit runs before the "no data modified" message.
                if((l_abort != 0)) {
                    discard_on_exit(p_mctx);
                    if((l_ret != 0) ) {
                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    l_ret = get_acknowledgement(p_mctx,
                    "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                    if((l_ret != 0) ) {
                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Even after a cancel, a block the wizard switched to Out Of Service is
                    // offered back to Auto Mode. This includes the case where the Out Of Service
                    // switch itself timed out.
                    if((l_oos_quit != 0)) {
                        l_ret = select_from_menu(p_mctx,
                        "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0,
                        "Yes;No"
                        , ref l_sel);
                        if((l_ret != 0) ) {
                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch(l_sel) {

                            case 1:
                            {
                                l_ret = display_message(p_mctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_item[0] = __ddc__item_id(177);
                                l_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                l_ret = get_unsigned_value(p_mctx, l_item[0], l_subindex[0], ref l_ac);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                l_ac = (System.Byte)(l_ac & 255);
                                if((l_ret != 0) ) {
                                    method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Same read, compare-with-8, send and poll sequence as the restore
                                // after a download. Here the mode change is transmitted
                                // immediately by send_value.
                                if((l_ac != 8)) {
                                    l_item[0] = __ddc__item_id(177);
                                    l_subindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    l_ret = put_unsigned_value(p_mctx, l_item[0], l_subindex[0], 8u);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_ret = display_message(p_mctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_ret = send_value(p_mctx, l_item[0], l_subindex[0]);
                                    if((l_ret != 0) ) {
                                        method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    l_i = (System.Int16)(0);
                                    do {
                                        l_i = (System.Int16)((l_i+1));
                                        l_item[0] = __ddc__item_id(177);
                                        l_subindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        l_ret = read_value(p_mctx, l_item[0], l_subindex[0]);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_ret = get_unsigned_value(p_mctx, l_item[0], l_subindex[0], ref l_ae);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_ae = (System.UInt32)(l_ae & 255);
                                        l_ret = delayfor(p_mctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    } while( (!((l_ae == 8) || (l_i >= 15))) );
                                    if((l_i == 15)) {
                                        l_ret = get_acknowledgement(p_mctx,
                                        "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        l_abort = (System.Byte)(1);
                                    }
                                    else {
                                        l_ret = get_acknowledgement(p_mctx,
                                        "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                        if((l_ret != 0) ) {
                                            method_abort(p_mctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else {
                                    l_ret = get_acknowledgement(p_mctx,
                                    "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                }
                                break;
                            }

                            case 2:
                            {
                                break;
                            }

                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException e) {
                // ResetAbort stops the thread abort from being raised again automatically when
                // this catch block ends. The method then records the abort and reports it like any
                // other exception.
                System.Threading.Thread.ResetAbort();
                p_mctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e.Message);
            }
            catch (System.Exception e) {
                // Every other exception from the wizard is reported through EmitError with the
                // method's name and the exception message, and marks the context as aborting.
                p_mctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e.Message);
            }
            finally {
                {
                    // Runs on every exit from the try block, normal or caught, so the context is
                    // always terminated before the aborting flag is examined.
                    p_mctx.TerminateMethod();
                }
            }
            // The original exception has already been reported. The caller only receives this
            // generic exception, and only after the context was terminated.
            if(p_mctx.m_Aborting) {
                throw new System.Exception("Method Aborted !!!");
            }
        }
    }
}
