/*
 * Runs an interactive quick-setup wizard for a sensor transducer block. It reads the block number
 * and the current block mode, and can move the block to out of service, polling until the mode
 * changes. A chain of menus then chooses the measurement type, primary value type, unit, sensor
 * type, wiring and, for some RTDs, coefficients, followed by an offset and the mains frequency.
 * The chosen values are staged and sent together only after a final Yes, and the block can then be
 * returned to auto mode. The exit_menu flag gates every later stage; when it is still set at the
 * end, staged changes are discarded.
 */
using System;

using DeviceDriver.DOMKernel;
using DeviceDriver.Scanner;
using Types;

namespace DeviceDriver.DDMethods
{
public partial class CDDMethod
{
    /// <summary>
    /// This will call a method in code implementation layer
    /// </summary>
    /// <param name="me">Producer consumer object</param>
    /// <param name="attr">attribute identifier</param>
    /// <param name="OnOffl">Offline or online value pool to use</param>
    static internal void DDMethod_attrIdx_sensor_transducer_1_0_METHOD3_method_sensor_trans_quick_setup_cil_method_definition_attr( DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
        // The cast runs before the try block, so a producer-consumer object of the wrong type
        // raises InvalidCastException straight to the caller instead of reaching the EmitError
        // handlers below.
        DeviceDriver.AttributeComputation.CProducerConsumer pc = (DeviceDriver.AttributeComputation.CProducerConsumer)me;

        // Method implementation part start ---------------------
        CDDMethodContext m_ddmethod_ctx = new CDDMethodContext( pc, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP");
        // Every builtin call below stores its status in error, and any nonzero status calls
        // method_abort with the same text. Exceptions from the body go to the two catch blocks,
        // and the finally block always calls TerminateMethod on the method context.
        try
        {
            /* data section of the method */
            byte block_mode_actual = 0;
            int error = 0;
            // exit_menu is 0 while the wizard may go on and 1 once it must stop. It is set by each
            // Abort wizard entry, by a No answer, by a menu default case, and by a mode change
            // that does not complete. Each later stage tests it first, and a value of 1 at the end
            // leads to discard_on_exit.
            byte exit_menu = 0;
            // loopCnt counts the reads in one mode-polling loop. It is reset to 0 before each loop
            // and caps that loop at 15 reads.
            short loopCnt = 0;
            byte old_mode = 0; /* flag - set to 1, if the user agreed to out of service mode */
            // promptIds and promptMembers are one-element id lists passed with prompts and kept at
            // 0. item_id_L and member_id_L hold the item and member for each get, put and send
            // call, and some menus also pass them as their prompt lists.
            uint[] promptIds = new uint[1];
            uint[] promptMembers = new uint[1];
            uint[] item_id_L = new uint[1];
            uint[] member_id_L = new uint[1];
            uint units_item_id = 0;
            uint units_member_id = 0;
            uint[] vCallbackValues = new uint[2];
            uint[] iCallbackIds = new uint[2];
            // one_used receives the polled actual mode inside each wait loop and is masked to its
            // low 8 bits before it is compared with 128 or 8.
            uint one_used = 0;
            uint iCallbackId = 0;
            uint m_lModeValue = 0;
            byte sensor1_type = 0;
            byte ch_sensor_spec_index = 0;
            byte dwn = 0;
            // sh_units_index carries the chosen unit code to the offset prompt and to the
            // download. sh_units_index_sensor1 is a copy of it that is written to the UNITS_INDEX
            // member of item 196.
            ushort sh_units_index = 0;
            ushort sh_units_index_sensor1 = 0;
            ushort sh_primary_value_type = 0;
            byte ch_sensor_config_index = 0;
            // sh_mode holds the unit code passed to get_status_string. string_ptr is the
            // 256-element buffer that receives the unit text, and the same size is passed with it.
            uint sh_mode = 0;
            ushort ch_sensor_spec_type = 0;
            sbyte[] string_ptr = new sbyte[256];
            // lGetLowLimit and lGetHighLimit bound the sensor offset. They are chosen from the
            // unit just before the offset prompt.
            float lGetLowLimit = 0, lGetHighLimit = 0;
            float primaryvalue_sensor2 = 0, sensor_offset = 0, two_wire_comp = 0;
            float fl_ATCoeff = 0, fl_BTCoeff = 0, fl_CTCoeff = 0, fl_RoTCoeff = 0;
            float flAlpha = 0, flBeta = 0, flDelta = 0;
            float fl_AUcoeff = 0, fl_BUcoeff = 0, fl_CUcoeff = 0, fl_RoUcoeff = 0;
            float fl_ANCoeff = 0, fl_BNCoeff = 0, fl_CNCoeff = 0, fl_RoNCoeff = 0;
            float fl_meas_range_max = 0, fl_meas_range_min = 0;
            sbyte cWillUse4w = 0;
            byte transducer_number = 0;
            byte menu_selection = 0;

            /* code section of the method */
            promptIds[0] = 0;
            promptMembers[0] = 0;
            // old_mode stays 0 unless the user answers Yes to the out of service question. Both
            // the successful end and the cancel path test it to decide whether to offer the return
            // to auto mode.
            old_mode = 0;
            exit_menu = 0;
            // These defaults are downloaded on any path that never overwrites them. For example,
            // the thermocouple and millivolt paths show no wiring menu, so ch_sensor_config_index
            // is still 3 when it is written. The PV menu always sets sh_primary_value_type on
            // every path that downloads it.
            sh_units_index = 1001;          /* degree Celsius */
            sh_primary_value_type = 0;
            ch_sensor_spec_type = 128;      /* Pt100 IEC */
            ch_sensor_config_index = 3;     /* 3 wire */
            // sensor_offset and two_wire_comp start at 0. They are always written when a sensor is
            // chosen, so a path without the 2-wire question writes 0 Ohm compensation.
            sensor_offset = 0;
            primaryvalue_sensor2 = 0;
            two_wire_comp = 0;
            cWillUse4w = (sbyte) 0;

            // transducer_number from item 643 is shown in the welcome text and controls two things
            // later. It picks the order of the primary value menu and whether 4-wire is offered for
            // RTD and resistance sensors.
            item_id_L[0] = __ddc__item_id(643);
            member_id_L[0] = (uint)0;
            error = get_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], ref transducer_number);
            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // __ddc__ToString turns transducer_number into text with an empty format. The welcome
            // line therefore shows, for example, block 1 or block 2, and the user can only
            // acknowledge it.
            error = get_acknowledgement(m_ddmethod_ctx,"Welcome to the setup wizard. This wizard will guide you through the configuration process of the sensor transducer block " + __ddc__ToString((object)(transducer_number), "") + ".\r\n        ",promptIds,promptMembers, 0);
            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // The ACTUAL member of item 190 holds the block's current mode. It decides whether the
            // out of service question is asked.
            item_id_L[0] = __ddc__item_id(190);
            member_id_L[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            error = get_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], ref block_mode_actual);
            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // The mask keeps the low 8 bits. Because block_mode_actual is a byte, its value is
            // unchanged; the same step on the uint one_used in the poll loops does remove higher
            // bits.
            block_mode_actual &= 255;
            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // 128 is the out of service value here, as the messages and the TARGET write below
            // show. When the block already reports 128, no question is asked and old_mode stays 0.
            // Any other value, for example 8, leads to the Yes/No menu.
            if (block_mode_actual != 128)
            {
                // select_from_menu returns the 1-based position of the chosen entry in
                // menu_selection, so Yes gives 1 and No gives 2, which match the switch cases.
                error = select_from_menu( m_ddmethod_ctx,"During the wizard execution the block should be in out of service mode.\r\n         "+
                    "Would you like to set the block to out of service mode (OOS)?\r\n         "+
                    "Otherwise the wizard execution will be cancelled.\r\n        ",promptIds,promptMembers, 0, "Yes;No", ref menu_selection);
                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                switch (menu_selection)
                {
                    case 1:
                        error = display_message(m_ddmethod_ctx,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers, 0);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // The mode is fetched again after the user agrees. The TARGET write and
                        // the polling are then skipped when the block already reports 128.
                        item_id_L[0] = __ddc__item_id(190);
                        member_id_L[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        error = get_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], ref block_mode_actual);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        block_mode_actual &= 255;
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        if (block_mode_actual != 128)
                        {
                            /* Write out of service mode to TARGET of mode_block */
                            item_id_L[0] = __ddc__item_id(190);
                            member_id_L[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            error = put_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], 128u);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            error = display_message( m_ddmethod_ctx,"Sending OOS mode to device...\r\n        ", promptIds,promptMembers, 0);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            error = send_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0]);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // Each pass adds 1 to loopCnt, refreshes ACTUAL with read_value,
                            // fetches and masks it into one_used, and then calls delayfor with 1
                            // while showing a checking message. The loop stops once one_used is
                            // 128 or loopCnt reaches 15. A block that switches at once therefore
                            // ends it after the first pass.
                            loopCnt = 0;
                            do
                            {
                                loopCnt++;
                                item_id_L[0] = __ddc__item_id(190);
                                member_id_L[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                error = read_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0]);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                error = get_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], ref one_used);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                one_used &= 255;
                                error = delayfor( m_ddmethod_ctx,1,"Checking device...\r\n        ",promptIds,promptMembers,0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            } while ((one_used != 128) && (loopCnt < 15));
                            // Reaching the cap sets exit_menu after the message. Every setup menu
                            // is then skipped and the cancel path at the end runs discard_on_exit.
                            if (loopCnt == 15)
                            {
                                error = get_acknowledgement(m_ddmethod_ctx,"Error:\r\n        "+
                                "Block does not change to out of service mode.\r\n        "+
                                "Routine will abort....",promptIds,promptMembers,0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                exit_menu=1;
                            }
                            else
                            {
                                error =get_acknowledgement(m_ddmethod_ctx,"Completed:\r\n        "+
                                "Block is set to out of service mode.\r\n        ",promptIds,promptMembers,0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        else
                        {
                            error = get_acknowledgement(m_ddmethod_ctx,"Completed:\r\n        "+
                               "Block was already in out of service mode.\r\n        ",promptIds,promptMembers,0);
                        }
                        // old_mode is set on both the poll-failure path and the
                        // already-out-of-service path. Any Yes answer later brings up the
                        // return-to-auto question, including when the block was in out of service
                        // before the wizard started.
                        old_mode=1;
                        break;
                    case 2:
                        // No sets exit_menu with old_mode still 0, so the method goes straight to
                        // the discard message without asking about auto mode.
                        exit_menu=1;
                        break;
                }
            }

            /*-----------------------------------------------------------------
            ** Selection of the measurement type
            -------------------------------------------------------------------*/
            if (exit_menu == 0)
            {
                // item_id_L is passed as this menu's prompt id list. Clearing it drops the item id
                // 190 left over from the mode handling before the menu uses it.
                item_id_L[0] = 0;
                error = select_from_menu( m_ddmethod_ctx,"Select type of measurement:\r\n        ",
                        item_id_L,member_id_L, 0,
                        "Temperature;Millivolt;Resistance;No Measurement (No Sensor);Abort wizard\r\n        ", ref menu_selection);
                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Entries 1 to 4 map to ch_sensor_spec_index 1 to 4, and entry 5 aborts. The index
                // picks one of the four setup branches below and decides whether units, wiring,
                // offset and compensation are downloaded.
                switch (menu_selection)
                {
                    case 1: ch_sensor_spec_index = 1; break;    /* temperature */
                    case 2: ch_sensor_spec_index = 2; break;    /* milli volts */
                    case 3: ch_sensor_spec_index = 3; break;    /* resistance */
                    case 4: ch_sensor_spec_index = 4; break;    /* no measurement */
                    case 5: exit_menu=1; break;   /* Exit Wizard */
                }
            }

            // No Measurement (index 4) skips the PV menu, so sh_primary_value_type keeps its
            // starting 0. That value is never written, because the PV write sits inside the
            // index-not-4 part of the download.
            if (exit_menu == 0 && ch_sensor_spec_index != 4)
            {
                // Both menus below map their positions to the same codes 0, 1, 128, 192, 193, 220
                // and 222. Only the sensor numbering in the menu text is swapped when
                // transducer_number is not 1. A code therefore means the sensor listed first or
                // second in its menu, not a fixed sensor number.
                if ( transducer_number == 1 )
                {
                    error = select_from_menu( m_ddmethod_ctx,"\r\n        Select Primary value type:\r\n        ", item_id_L,member_id_L, 0,
                            "PV = Sensor value 1 (SV1);PV = Sensor value 2 (SV2);"+
                            "PV = Sensor value 1 - sensor value 2 (SV1-SV2);PV = 0.5 x (SV1 + SV2);"+
                            "PV = 0.5 x (SV1 + SV2) redundancy;PV = Sensor value 1 (OR sensor value 2);"+
                            "PV = Sensor value 1 (sensor value 2 IF (sensor value 1 > threshold) );"+
                            "Abort wizard\r\n        ", ref menu_selection);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Entry 8 is Abort wizard. The switch has no default, so any other return
                    // leaves sh_primary_value_type at its previous value.
                    switch (menu_selection)
                    {
                        case 1: sh_primary_value_type = 0; break;      /* PV = Sensor Value 1 (SV1) */
                        case 2: sh_primary_value_type = 1; break;      /* PV = Sensor Value 2 (SV2) */
                        case 3: sh_primary_value_type = 128; break;    /* PV = SV1 - SV2 */
                        case 4: sh_primary_value_type = 192; break;    /* PV = 0.5 x (SV1 + SV2) */
                        case 5: sh_primary_value_type = 193; break;    /* PV = 0.5 x (SV1 + SV2) redundancy */
                        case 6: sh_primary_value_type = 220; break;    /* PV = SV1 OR SV2 */
                        case 7: sh_primary_value_type = 222; break;    /* PV = SV1 (SV2 IF (SV1 > Thr)) */
                        case 8: exit_menu=1; break;
                    }
                }
                else
                {
                    error = select_from_menu( m_ddmethod_ctx,"\r\n        Select Primary value type:\r\n        ", item_id_L,member_id_L, 0,
                            "PV = Sensor value 2 (SV2);PV = Sensor value 1 (SV1);"+
                            "PV = Sensor value 2 - sensor value 1 (SV2-SV1);PV = 0.5 x (SV2 + SV1);"+
                            "PV = 0.5 x (SV2 + SV1) redundancy;PV = Sensor value 2 (OR sensor value 1);"+
                            "PV = Sensor value 2 (sensor value 1 IF (sensor value 2 > threshold) );"+
                            "Abort wizard\r\n        ", ref menu_selection);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch (menu_selection)
                    {
                        case 1: sh_primary_value_type = 0; break;      /* PV = Sensor Value 2 (SV2) */
                        case 2: sh_primary_value_type = 1; break;      /* PV = Sensor Value 1 (SV1) */
                        case 3: sh_primary_value_type = 128; break;    /* PV = SV2 - SV1 */
                        case 4: sh_primary_value_type = 192; break;    /* PV = 0.5 x (SV2 + SV1) */
                        case 5: sh_primary_value_type = 193; break;    /* PV = 0.5 x (SV2 + SV1) redundancy */
                        case 6: sh_primary_value_type = 220; break;    /* PV = SV2 OR SV1 */
                        case 7: sh_primary_value_type = 222; break;    /* PV = SV2 (SV1 IF (SV2 > Thr)) */
                        case 8: exit_menu=1; break;
                    }
                }

                /*------------------------------------------------------------------
                * if PV = SV1 (SV2 IF (SV1 > THRESHOLD)),
                * define threshold value
                *------------------------------------------------------------------*/
                if (sh_primary_value_type == 222 && exit_menu == 0)
                {
                    item_id_L[0] = __ddc__item_id(599);
                    member_id_L[0] = (uint)0;
                    error = edit_device_value(m_ddmethod_ctx,"\r\n        You have selected a distributed primary value type,\r\n        Enter the threshold value for switching to sensor 2:\r\n        ",item_id_L, member_id_L, 1, item_id_L[0], member_id_L[0]);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
            }

            /*-----------------------------------------------------------------
            ** Measurement type = TEMPERATURE selected
            ** Selection of SENSOR UNITS
            -------------------------------------------------------------------*/
            if (ch_sensor_spec_index == 1 && exit_menu == 0 )
            {
                error = select_from_menu( m_ddmethod_ctx,"Select unit: (primary value unit & sensor value unit) \r\n        ", item_id_L,member_id_L, 0,
                            "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Percentage (%);Abort wizard\r\n        ", ref menu_selection);
                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Kelvin maps to 1000, below the Celsius code 1001, so the codes do not follow the
                // menu order. Percentage uses 1342, the same code as the millivolt and resistance
                // percentage choices. The default case covers entry 6 (Abort).
                switch (menu_selection)
                {
                    case 1: /* Celsius (°C)*/
                        sh_units_index = 1001;
                        break;
                    case 2: /* Fahrenheit (°F) */
                        sh_units_index = 1002;
                        break;
                    case 3: /* Rankine (°R) */
                        sh_units_index = 1003;
                        break;
                    case 4: /* Kelvin (K) */
                        sh_units_index = 1000;
                        break;
                    case 5: /* Percent in measurement range */
                        sh_units_index = 1342;
                        break;
                    default:
                        exit_menu = 1;
                        break;
                }

                if (exit_menu == 0)
                {
                    error = select_from_menu( m_ddmethod_ctx,"Select type of sensor:\r\n        ", item_id_L,member_id_L, 0,
                                "Resistance temperature detector (RTD);Thermocouple (TC);Abort wizard\r\n        ", ref menu_selection);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // sensor1_type stays 0 when either this menu or the unit menu before it was
                    // aborted. In that case neither the RTD step nor the thermocouple step below
                    // runs.
                    switch (menu_selection)
                    {
                        case 1:
                            /* Resistance temperature detector */
                            sensor1_type = 1;
                            break;
                        case 2:
                            /* Thermocouple temperature detector */
                            sensor1_type = 2;
                            break;
                        default:
                            exit_menu = 1;
                            break;
                    }
                }

                /*------------------------------------------------------------------
                * Sensor type = RTD
                *------------------------------------------------------------------*/
                if (sensor1_type == 1)
                {
                    // Only when transducer_number is 1 does the wiring menu offer 4-wire. The other
                    // branch lists 2-wire and 3-wire only, so its positions map 1 to 2-wire and 2
                    // to 3-wire, with Abort at position 3.
                    if (transducer_number == 1) /* if Sensor type of the selected block */
                    {
                        error = select_from_menu( m_ddmethod_ctx,"Select type of sensor connection:\r\n        ", item_id_L,member_id_L, 0,
                        "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref menu_selection);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        switch (menu_selection)
                        {
                            case 1:
                                ch_sensor_config_index = 2;
                                break;  /* 2 wire */
                            case 2:
                                ch_sensor_config_index = 3;
                                break;  /* 3 wire */
                            case 3:
                                ch_sensor_config_index = 4;
                                break;  /* 4 wire */
                            default:
                                exit_menu = 1;
                                break;
                        }

                        // The 4-wire caution is only acknowledged and changes no value. It appears
                        // only when 4-wire was actually chosen and nothing aborted.
                        if (ch_sensor_config_index == 4 && exit_menu == 0)
                        {
                            error = get_acknowledgement(m_ddmethod_ctx,"\r\n        "+
                                "\r\n         "+
                                "CAUTION:\r\n        "+
                                "You have selected a 4-wire connection at sensor 1 terminals.\r\n        "+
                                "Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        "+
                                "\r\n        ",promptIds,promptMembers,0);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else    /* if Sensor type of the selected block */
                    {
                        error = select_from_menu( m_ddmethod_ctx,"Select type of sensor connection:\r\n        ", item_id_L,member_id_L, 0,
                        "2-wire;3-wire;Abort wizard\r\n        ", ref menu_selection);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        switch (menu_selection)
                        {
                            case 1:
                                ch_sensor_config_index = 2;
                                break;  /* 2 wire */
                            case 2:
                                ch_sensor_config_index = 3;
                                break;  /* 3 wire */
                            default:
                                exit_menu = 1;
                                break;
                        }

                        // This caution is shown every time the non-1 branch runs. It only asks the
                        // user to check the wiring on the other sensor's terminals.
                        error = get_acknowledgement(m_ddmethod_ctx,"\r\n        "+
                            "\r\n         "+
                            "CAUTION:\r\n        "+
                            "You have selected a RTD type as sensor 2.\r\n        "+
                            "Please check if there is no 4-wire connection used on sensor 1 terminals.\r\n        "+
                            "\r\n        ",promptIds,promptMembers,0);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }

                    // The compensation resistance is asked only for 2-wire connections. For 3-wire
                    // and 4-wire, two_wire_comp keeps its starting 0 and that is what is written
                    // later.
                    if (exit_menu == 0 && ch_sensor_config_index == 2)
                    {
                        // The loop asks again until the value lies inside the range, showing an
                        // error acknowledgement after each bad entry. A value the user accepts is
                        // kept in two_wire_comp and written to item 611 at download.
                        do
                        {
                            error = edit_local_value( m_ddmethod_ctx, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ",
                                                    promptIds, promptIds, 0, "two_wire_comp", ref two_wire_comp );
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // The lower bound is -1E-10 rather than 0, so 0 and values rounding to
                            // it pass. For example, 0 and 30 are accepted, while -0.5 and 30.01
                            // are refused.
                            if (two_wire_comp < -0.0000000001f || two_wire_comp > 30.0f)
                            {
                                error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", promptIds,promptMembers, 0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }while(two_wire_comp < -0.0000000001f || two_wire_comp > 30.0f);
                    }

                    /* Type of RTD */
                    if (exit_menu == 0)
                    {
                        error = select_from_menu( m_ddmethod_ctx,"\r\n        Select type of RTD:\r\n        ", item_id_L,member_id_L, 0,
                                    "Pt100 IEC;Pt200 IEC;Pt500 IEC;Pt1000 IEC;Pt50 GOST;Pt100 GOST;"+
                                    "Cu50 GOST;Cu100 GOST;Pt100 JIS;Pt100 SAMA;Ni100 DIN;Ni1000 DIN;"+
                                    "Ni120 Edison;Cu10 Edison;RTD- Callendar Van Dusen (Platin);"+
                                    "RTD- Polynomial Nickel;RTD- Polynomial Copper;Abort wizard\r\n        ", ref menu_selection);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // The codes do not follow the menu order: Pt1000 IEC is 148, JIS Pt100 is
                        // 129, and the GOST, SAMA and DIN types use values from 65520 up. Codes
                        // 65531, 65532 and 65533 each lead to a coefficient entry step below.
                        // Entry 18 and any other value fall to the default case and abort.
                        switch (menu_selection)
                        {
                            case 1:     /* IEC-Pt100 */
                                ch_sensor_spec_type = 128;
                                break;
                            case 2:     /* IEC-Pt200 */
                                ch_sensor_spec_type = 130;
                                break;
                            case 3:     /* IEC-Pt500 */
                                ch_sensor_spec_type = 131;
                                break;
                            case 4:     /* IEC-Pt1000 */
                                ch_sensor_spec_type = 148;
                                break;
                            case 5:     /* GOST-Pt50 */
                                ch_sensor_spec_type = 65523;
                                break;
                            case 6:     /* GOST-Pt100 */
                                ch_sensor_spec_type = 65524;
                                break;
                            case 7:     /* GOST-Cu50 */
                                ch_sensor_spec_type = 65525;
                                break;
                            case 8:     /* GOST-Cu100 */
                                ch_sensor_spec_type = 65526;
                                break;
                            case 9:     /* Japanese-JIS-Pt100 */
                                ch_sensor_spec_type = 129;
                                break;
                            case 10:     /* American-SAMA-RC21-4-1966-Pt100 */
                                ch_sensor_spec_type = 65522;
                                break;
                            case 11:     /* Ni100-DIN */
                                ch_sensor_spec_type = 65520;
                                break;
                            case 12:     /* Ni1000-DIN */
                                ch_sensor_spec_type = 65521;
                                break;
                            case 13:     /* Ni120-Edison */
                                ch_sensor_spec_type = 132;
                                break;
                            case 14:     /* Cu10-Edison */
                                ch_sensor_spec_type = 133;
                                break;
                            case 15:     /* RTD - Callendar Van Dusen */
                                ch_sensor_spec_type = 65531;
                                break;
                            case 16:     /* RTD - Polynom Nickel*/
                                ch_sensor_spec_type = 65532;
                                break;
                            case 17:     /* RTD - Polynom Copper*/
                                ch_sensor_spec_type = 65533;
                                break;
                            default:
                                exit_menu=1;
                                break;
                        }
                    }

                    /*------------------------------------------------------------------
                    * RTD type = Callendar Van Dusen
                    *------------------------------------------------------------------*/
                    if ( ch_sensor_spec_type == 65531 )
                    {
                        error = select_from_menu( m_ddmethod_ctx,"Select coefficient type:\r\n        ", item_id_L,member_id_L, 0,
                        "R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ", ref menu_selection);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        switch (menu_selection) /* software coefficients evaluation:-*/
                        {
                        case 1:
                            do /* user input is ok? */
                            {
                                // R0 is limited to 40 to 1050 Ohm inclusive, so 100 is accepted
                                // and 39.9 is asked again. The value is kept in fl_RoTCoeff and
                                // written to item 627.
                                error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",
                                    promptIds, promptIds, 0, "cal_van_dusen_R0", ref fl_RoTCoeff);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                if (fl_RoTCoeff < 40 || fl_RoTCoeff > 1050)
                                {
                                    error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds,promptMembers, 0);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }while(fl_RoTCoeff < 40 || fl_RoTCoeff > 1050);

                            // Coefficient A has no range check and is written as entered.
                            error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n"+ "        (To enter the coefficients you "+
                                "can use the scientific notation e.g. '-5.775E-07'.)\r\n        ",
                                promptIds, promptIds, 0, "cal_van_dusen_A", ref fl_ATCoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // B is refused only when it compares exactly equal to 0. Any non-zero
                            // value, for example -5.775E-07, passes.
                            do  /* user input is ok? */
                            {
                                error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ",
                                                        promptIds, promptIds, 0, "cal_van_dusen_B", ref fl_BTCoeff);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                if (fl_BTCoeff == 0)
                                {
                                    error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds,promptMembers, 0);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }while(fl_BTCoeff == 0);

                            error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ",
                                                    promptIds, promptIds, 0, "cal_van_dusen_C", ref fl_CTCoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            break;

                        case 2:
                            // The Alpha, Delta, Beta form uses the same R0 check and then collects
                            // the three values into locals. They are not written themselves; only
                            // the A, B and C derived from them are.
                            do /* user input is ok? */
                            {
                                error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ",
                                                        promptIds, promptIds, 0, "cal_van_dusen_R0", ref fl_RoTCoeff);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                if (fl_RoTCoeff < 40 || fl_RoTCoeff > 1050)
                                {
                                    error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds,promptMembers, 0);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }while(fl_RoTCoeff < 40 || fl_RoTCoeff > 1050);

                            error = edit_local_value( m_ddmethod_ctx, "Enter coefficient Alpha:\r\n"+"        (To enter "+
                                "the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ",
                                                    promptIds, promptIds, 0, "flAlpha", ref flAlpha);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter coefficient Delta:\r\n        ",
                                                    promptIds, promptIds, 0, "flDelta", ref flDelta);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            do  /* user input is ok? */
                            {
                                error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ",
                                                        promptIds, promptIds, 0, "flBeta", ref flBeta);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                if (flBeta == 0)
                                {
                                    error = get_acknowledgement(m_ddmethod_ctx, "\r\n        You entered an invalid value (you entered zero)\r\n        ", promptIds,promptMembers, 0);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }while(flBeta == 0);

                            /* calculate coefficents */
                            fl_ATCoeff = flAlpha + (flAlpha*flDelta)/100;
                            fl_BTCoeff = -(flAlpha*flDelta)/10000;
                            // Beta is forced non-zero above, so C is never 0 in this form unless
                            // Alpha is 0. Delta may be 0, which gives A = Alpha and B = 0.
                            fl_CTCoeff = -(flAlpha*flBeta)/100000000;
                            break;
                        case 3:
                            // Entry 3 sets exit_menu, which skips the range entry and all
                            // coefficient writes below. The switch has no default case.
                            exit_menu=1;/* Abort*/
                            break;
                        }

                        if (exit_menu == 0)
                        {
                            // Neither range value has a check, and nothing requires the minimum to
                            // lie below the maximum.
                            error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds,promptIds, 0, "meas_range_minimum", ref fl_meas_range_min);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds,promptIds, 0, "meas_range_maximum", ref fl_meas_range_max);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The summary only displays the entered and computed values. The user
                            // cannot go back from here, and the writes follow right after.
                            error = display_message( m_ddmethod_ctx,"\r\n        You have entered following Callendar- Van Dusen data:\r\n        "+
                                                        "\r\n        Resistance R0:                     "+__ddc__ToString((object)(fl_RoTCoeff), "")+
                                                        "\r\n        Coefficient A:                     "+__ddc__ToString((object)(fl_ATCoeff), "")+
                                                        "\r\n        Coefficient B:                     "+__ddc__ToString((object)(fl_BTCoeff), "")+
                                                        "\r\n        Coefficient C:                     "+__ddc__ToString((object)(fl_CTCoeff), "")+
                                                        "\r\n        Measurement range maximum value:   "+__ddc__ToString((object)(fl_meas_range_max), "")+
                                                        "\r\n        Measurement range minimum value:   "+__ddc__ToString((object)(fl_meas_range_min), "")+
                                                        "\r\n        ",promptIds,promptMembers, 0);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // The six writes go to items 627 (R0), 624 (A), 625 (B), 626 (C), 628
                            // (range maximum) and 629 (range minimum). The put calls only stage
                            // the values: they reach the device with send_all_values after the
                            // final Yes, and are dropped by discard_on_exit if the wizard is
                            // cancelled later.
                            item_id_L[0] = __ddc__item_id(627);
                            member_id_L[0] = (uint)0;
                            error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0],fl_RoTCoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            item_id_L[0] = __ddc__item_id(624);
                            member_id_L[0] = (uint)0;
                            error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_ATCoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            item_id_L[0] = __ddc__item_id(625);
                            member_id_L[0] = (uint)0;
                            error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_BTCoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            item_id_L[0] = __ddc__item_id(626);
                            member_id_L[0] = (uint)0;
                            error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_CTCoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            item_id_L[0] = __ddc__item_id(628);
                            member_id_L[0] = (uint)0;
                            error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_meas_range_max);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            item_id_L[0] = __ddc__item_id(629);
                            member_id_L[0] = (uint)0;
                            error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_meas_range_min);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            error = get_acknowledgement(m_ddmethod_ctx,"\r\n        All Callendar Van Dusen coefficients are set.\r\n        ", promptIds,promptMembers, 0);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else if(ch_sensor_spec_type == 65533) /* RTD Polynom copper*/
                    {
                        // Polynomial copper follows the same checks as the A, B, C form: R0 within
                        // 40 to 1050 Ohm, and B not zero. There is no coefficient-form menu and no
                        // Abort choice in this step.
                        do
                        {
                            error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds,promptIds, 0, "poly_copper_R0", ref fl_RoUcoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (fl_RoUcoeff < 40 || fl_RoUcoeff > 1050)
                            {
                                error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds,promptMembers, 0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }

                        }while(fl_RoUcoeff < 40 || fl_RoUcoeff > 1050);
                        error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter coefficient A:\r\n" +"        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_copper_A", ref fl_AUcoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        do
                        {
                            error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_copper_B", ref fl_BUcoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (fl_BUcoeff == 0)
                            {
                                error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds,promptMembers, 0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }while(fl_BUcoeff == 0);
                        error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_copper_C", ref fl_CUcoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds,promptIds, 0, "meas_range_minimum", ref fl_meas_range_min);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds,promptIds, 0, "meas_range_maximum", ref fl_meas_range_max);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        error = display_message( m_ddmethod_ctx,"\r\n        You have entered following \"RTD- Polynom Copper\":\r\n        "+
                                                    "\r\n        Resistance R0:                     "+__ddc__ToString((object)(fl_RoUcoeff), "")+
                                                    "\r\n        Coefficient A:                     "+__ddc__ToString((object)(fl_AUcoeff), "")+
                                                    "\r\n        Coefficient B:                     "+__ddc__ToString((object)(fl_BUcoeff), "")+
                                                    "\r\n        Coefficient C:                     "+__ddc__ToString((object)(fl_CUcoeff), "")+
                                                    "\r\n        Measurement range maximum value:   "+__ddc__ToString((object)(fl_meas_range_max), "")+
                                                    "\r\n        Measurement range minimum value:   "+__ddc__ToString((object)(fl_meas_range_min), "")+
                                                    "\r\n        ", promptIds,promptMembers, 0);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Copper writes R0 to item 633, A to 630, B to 631, C to 632, the maximum
                        // to 634 and the minimum to 635.
                        item_id_L[0] = __ddc__item_id(633);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0],fl_RoUcoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(630);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_AUcoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(631);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_BUcoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(632);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_CUcoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(634);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_meas_range_max);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(635);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_meas_range_min);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        error = get_acknowledgement(m_ddmethod_ctx,"All \"Polynom Copper\" data is set.\r\n        \r\n        ", promptIds,promptMembers, 0);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else if (ch_sensor_spec_type == 65532) /* RTD Polynom nickel*/
                    {
                        do
                        {
                            // Polynomial nickel repeats the copper prompts and checks, but keeps
                            // its values in the separate N-named locals.
                            error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds,promptIds, 0, "poly_nickel_R0", ref fl_RoNCoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (fl_RoNCoeff < 40 || fl_RoNCoeff > 1050)
                            {
                                error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds,promptMembers, 0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }

                        }while(fl_RoNCoeff < 40 || fl_RoNCoeff > 1050);
                        error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter coefficient A:\r\n"+"        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "poly_nickel_A", ref fl_ANCoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        do
                        {
                            error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "poly_nickel_B", ref fl_BNCoeff);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            if (fl_BNCoeff == 0)
                            {
                                error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds,promptMembers, 0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }while(fl_BNCoeff == 0);
                        error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, 0, "poly_nickel_C", ref fl_CNCoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds,promptIds, 0, "meas_range_minimum", ref fl_meas_range_min);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        error = edit_local_value( m_ddmethod_ctx, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds,promptIds, 0, "meas_range_maximum", ref fl_meas_range_max);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        error = display_message( m_ddmethod_ctx,"\r\n        You have entered following \"RTD- Polynom Nickel\":\r\n        "+
                                                    "\r\n        Resistance R0:                     "+__ddc__ToString((object)(fl_RoNCoeff), "")+
                                                    "\r\n        Coefficient A:                     "+__ddc__ToString((object)(fl_ANCoeff), "")+
                                                    "\r\n        Coefficient B:                     "+__ddc__ToString((object)(fl_BNCoeff), "")+
                                                    "\r\n        Coefficient C:                     "+__ddc__ToString((object)(fl_CNCoeff), "")+
                                                    "\r\n        Measurement range maximum value:   "+__ddc__ToString((object)(fl_meas_range_max), "")+
                                                    "\r\n        Measurement range minimum value:   "+__ddc__ToString((object)(fl_meas_range_min), "")+
                                                    "\r\n        ", promptIds,promptMembers, 0);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Nickel writes to the same items 630 to 635 as copper, in the same order.
                        // Which polynomial type the values belong to is held only by the spec-type
                        // code written to item 604.
                        item_id_L[0] = __ddc__item_id(633);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0],fl_RoNCoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(630);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_ANCoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(631);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_BNCoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(632);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_CNCoeff);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(634);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_meas_range_max);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(635);
                        member_id_L[0] = (uint)0;
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], fl_meas_range_min);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        error = get_acknowledgement(m_ddmethod_ctx,"All \"RTD- Polynom Nickel\" data is set.\r\n        \r\n        ", promptIds,promptMembers, 0);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                } /* End of RTD sensor type */

                /* Sensor type = TC  */
                else if (sensor1_type == 2)
                {
                    // The thermocouple menu sets only ch_sensor_spec_type. No unit-independent
                    // values, coefficients or 2-wire compensation are asked for on this path.
                    error = select_from_menu( m_ddmethod_ctx,"Choose type of thermocouple:\r\n        ", item_id_L,member_id_L, 0,
                        "Thermocouple type B;Thermocouple type C;"+
                        "Thermocouple type D;Thermocouple type E;Thermocouple type J;"+
                        "Thermocouple type K;Thermocouple type L;Thermocouple type N;"+
                        "Thermocouple type R;Thermocouple type S;Thermocouple type T;"+
                        "Thermocouple type U;Abort wizard\r\n        ", ref menu_selection);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Thermocouple codes are not in menu order either; type L is 143 while N to T
                    // run 139 to 142. The wiring value for a thermocouple is the starting 3, since
                    // no wiring menu is shown.
                    switch (menu_selection)
                    {
                        case 1:     /* type B */
                            ch_sensor_spec_type = 134;
                            break;
                        case 2:     /* type C */
                            ch_sensor_spec_type = 135;
                            break;
                        case 3:     /* type D */
                            ch_sensor_spec_type = 65527;
                            break;
                        case 4:     /* type E */
                            ch_sensor_spec_type = 136;
                            break;
                        case 5:     /* type J */
                            ch_sensor_spec_type = 137;
                            break;
                        case 6:     /* type K */
                            ch_sensor_spec_type = 138;
                            break;
                        case 7:     /* type L */
                            ch_sensor_spec_type = 143;
                            break;
                        case 8:     /* type N */
                            ch_sensor_spec_type = 139;
                            break;
                        case 9:     /* type R */
                            ch_sensor_spec_type = 140;
                            break;
                        case 10:    /* type S */
                            ch_sensor_spec_type = 141;
                            break;
                        case 11:    /* type T */
                            ch_sensor_spec_type = 142;
                            break;
                        case 12:    /* type U */
                            ch_sensor_spec_type = 144;
                            break;
                        default:
                            exit_menu=1;
                            break;
                    }
                }
            }
            else if ( ch_sensor_spec_index == 2 && exit_menu == 0 )
            {
                // The millivolt code 103 is set before the unit menu. If the user then aborts,
                // exit_menu is set and the code is never downloaded. This path shows no wiring
                // menu, so the default wiring 3 and the compensation 0 are written.
                ch_sensor_spec_type = 103; /* millivolt */

                error = select_from_menu( m_ddmethod_ctx,"Select unit:\r\n        ", item_id_L,member_id_L, 0,
                    "Millivolt (mV);Percentage (%);Abort wizard\r\n        ", ref menu_selection);
                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // 1243 is the millivolt unit and 1342 the percentage unit. The switch has no
                // default case, so only entry 3 aborts.
                switch (menu_selection)
                {
                    case 1:
                        sh_units_index = 1243;
                        break;
                    case 2:
                        sh_units_index = 1342;
                        break;
                    case 3:
                        exit_menu=1;
                        break;
                }
            }
            else if (ch_sensor_spec_index == 3 && exit_menu == 0 )
            {
                error = select_from_menu( m_ddmethod_ctx,"Select unit:\r\n        ", item_id_L,member_id_L, 0,
                    "Resistance (Ohm);Percentage (%);Abort wizard\r\n        ", ref menu_selection);
                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // 1281 is chosen for Ohm and 1342 for percentage. The range menu that follows is
                // reached only when neither was aborted.
                switch (menu_selection)
                {
                    case 1:
                        sh_units_index = 1281;
                        break;
                    case 2:
                        sh_units_index = 1342;
                        break;
                    case 3:
                        exit_menu=1;
                        break;
                }

                if (exit_menu == 0)
                {
                    error = select_from_menu( m_ddmethod_ctx,"Select range of measurement:\r\n        ", item_id_L,member_id_L, 0,
                        "10 -  400 Ohm;10 - 2000 Ohm;Abort wizard\r\n        ", ref menu_selection);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // The two ranges map to codes 104 and 65528, and either one becomes the spec
                    // type written to item 604.
                    switch (menu_selection)
                    {
                        case 1:
                            ch_sensor_spec_type = 104;
                            break;
                        case 2:
                            ch_sensor_spec_type = 65528;
                            break;
                        case 3:
                            exit_menu=1;
                            break;
                    }
                }

                if (exit_menu == 0)
                {
                    // The wiring rules here repeat those of the RTD path: 4-wire only when
                    // transducer_number is 1, and a caution either way.
                    if ( transducer_number == 1 )   /* if Sensor type of the selected block */
                    {
                        error = select_from_menu( m_ddmethod_ctx,"Select type of sensor connection:\r\n        ", item_id_L,member_id_L, 0,
                        "2-wire;3-wire;4-wire;Abort wizard\r\n        ", ref menu_selection);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        switch (menu_selection)
                        {
                            case 1:
                                ch_sensor_config_index = 2;
                                break;  /* 2 wire */
                            case 2:
                                ch_sensor_config_index = 3;
                                break;  /* 3 wire */
                            case 3:
                                ch_sensor_config_index = 4;
                                break;  /* 4 wire */
                            default:
                                exit_menu=1;
                                break;
                        }
                        if (ch_sensor_config_index == 4 && exit_menu == 0)
                        {
                            error = get_acknowledgement(m_ddmethod_ctx,"\r\n        "+
                                 "\r\n         "+
                                 "CAUTION:\r\n        "+
                                 "You have selected a 4-wire connection at sensor 1 terminals.\r\n        "+
                                 "Please check if there is no RTD- or resistive sensor type used as sensor 2.\r\n        "+
                                 "\r\n        ",promptIds,promptMembers,0);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else    /* if Sensor type of the selected block */
                    {
                        error = select_from_menu( m_ddmethod_ctx,"Select type of sensor connection:\r\n        ", item_id_L,member_id_L, 0,
                        "2-wire;3-wire;Abort wizard\r\n        ", ref menu_selection);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        switch (menu_selection)
                        {
                            case 1:
                                ch_sensor_config_index = 2;
                                break;  /* 2 wire */
                            case 2:
                                ch_sensor_config_index = 3;
                                break;  /* 3 wire */
                            default:
                                exit_menu=1;
                                break;
                        }

                        // Unlike the RTD branch, this caution is guarded by exit_menu, so it is
                        // skipped when the wiring menu was aborted.
                        if (exit_menu == 0)
                        {
                            error = get_acknowledgement(m_ddmethod_ctx,"\r\n        "+
                               "\r\n         "+
                               "CAUTION:\r\n        "+
                               "You have selected a OHM sensor type on sensor 2 trminals.\r\n        "+
                               "Please check if there is no 4-wire connection used on sensor 1 terminals used.",promptIds,promptMembers,0);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }

                    // The 2-wire compensation shares two_wire_comp and its 0 to 30 Ohm rule with
                    // the RTD path.
                    if(ch_sensor_config_index == 2)
                    {
                        do
                        {
                            error = edit_local_value( m_ddmethod_ctx, "Enter the 2- wire compensation value in Ohm (Min: 0.00, Max: 30.00):\r\n        ",
                                                    promptIds, promptIds, 0, "two_wire_comp", ref two_wire_comp );
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            if (two_wire_comp < -0.0000000001f || two_wire_comp > 30.0f)
                            {
                                error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input out of valid range (Min: 0.00, Max: 30.00). Try again!\r\n        ", promptIds,promptMembers, 0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }while(two_wire_comp < -0.0000000001f || two_wire_comp > 30.0f);
                    }
                }
            }
            else if(ch_sensor_spec_index == 4 && exit_menu == 0 )
            {
                // Code 127 is the only value set for No Measurement. The units, offset, mains
                // frequency, wiring and compensation steps are all skipped for this index.
                ch_sensor_spec_type = 127; /* no sensor connected */
            }

            // The final stage runs only when every earlier step finished without abort. Its last
            // part decides between keeping and discarding the staged changes.
            if (exit_menu == 0)
            {
                if (ch_sensor_spec_index != 4)/* User selected a sensor specification, which needs units */
                {
                    // get_status_string looks up the text of unit code sh_mode in the enumeration
                    // of item 196's UNITS_INDEX member and writes it into string_ptr, up to 256
                    // elements. That text follows the limits in the offset prompt, for example the
                    // text for 1001.
                    sh_mode = sh_units_index;
                    units_item_id = __ddc__item_id(196);
                    units_member_id = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                    error = get_status_string(m_ddmethod_ctx,units_item_id, units_member_id, sh_mode, string_ptr, 256);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Fahrenheit (1002) and Rankine (1003) degrees are 9/5 the size of Kelvin and
                    // Celsius ones, so the limit of 10 becomes 18. Every other unit, including mV,
                    // Ohm and percentage, uses plus or minus 10.
                    if (sh_units_index == 1003 || sh_units_index == 1002) /* dT  = 9/5 * x */
                    {
                        lGetLowLimit = -18f;
                        lGetHighLimit = 18f;
                    }
                    else
                    {
                        lGetLowLimit = -10f;
                        lGetHighLimit = 10f;
                    }

                    do  /* user input is ok? */
                    {
                        // The offset is edited as the local offset, not as item 610. The id stored
                        // here is used again only for the write at download.
                        item_id_L[0] = __ddc__item_id(610);
                        member_id_L[0] = (uint)0;
                        error = edit_local_value( m_ddmethod_ctx, "Enter sensor offset (Min: "+__ddc__ToString((object)(lGetLowLimit), "")+" Max: "+__ddc__ToString((object)(lGetHighLimit), "")+" "+__ddc__ToString((object)(string_ptr), "")+"):\r\n        ",
                                                promptIds, promptIds, 0, "offset", ref sensor_offset);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Both limits are inclusive. With Fahrenheit, -18 and 18 are accepted and
                        // 18.5 is asked again; with Celsius, 10.1 is refused.
                        if (sensor_offset < lGetLowLimit || sensor_offset > lGetHighLimit)
                        {
                            error = get_acknowledgement(m_ddmethod_ctx, "\r\n        Error:\r\n        Input out of valid range (Min: "+
                                                    __ddc__ToString((object)(lGetLowLimit), "")+" Max: "+
                                                    __ddc__ToString((object)(lGetHighLimit), "")+" "+
                                                    __ddc__ToString((object)(string_ptr), "")+
                                                    "):\r\n         Try again!\r\n        "
                                                    , promptIds,promptMembers, 0);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }

                    }while(sensor_offset < lGetLowLimit || sensor_offset > lGetHighLimit);

                    // The mains frequency is edited as the device value of item 615. The prompt
                    // shows whatever choices that item offers, and the wizard applies no check of
                    // its own.
                    item_id_L[0] = __ddc__item_id(615);
                    member_id_L[0] = (uint)0;
                    error= edit_device_value( m_ddmethod_ctx,"\r\n        Select your mains frequency:\r\n        ", item_id_L, member_id_L, 1, item_id_L[0],member_id_L[0]) ;
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // The download question is reached by every non-aborted path, including No
                // Measurement. Nothing staged so far has been sent to the device.
                error = select_from_menu( m_ddmethod_ctx,"\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ",
                item_id_L,member_id_L, 0, "Yes;No", ref menu_selection);
                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                switch (menu_selection)
                {
                    case 1: dwn = 1; break;     /* send all */
                    // No clears dwn and sets exit_menu, so nothing is sent, the auto-mode part is
                    // skipped, and the cancel path discards the staged values.
                    case 2: dwn = 0; exit_menu =1; break;     /* cancel */
                }

                if ( dwn != 0 )                                 /* download transducer data */
                {
                    // Item 604 receives ch_sensor_spec_type for every measurement type, so for No
                    // Measurement only the code 127 is staged before the send.
                    item_id_L[0] = __ddc__item_id(604);
                    member_id_L[0] = (uint)0;
                    error = put_unsigned_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0],ch_sensor_spec_type);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    if (ch_sensor_spec_index != 4)
                    {
                        item_id_L[0] = __ddc__item_id(605);
                        member_id_L[0] = (uint)0;
                        error = put_unsigned_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0],ch_sensor_config_index);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // The same unit code is written to the UNITS_INDEX member of item 196 and
                        // to item 598. The unit menu text names both the primary value unit and
                        // the sensor value unit.
                        sh_units_index_sensor1 = sh_units_index;

                        item_id_L[0] = __ddc__item_id(196);
                        member_id_L[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                        error = put_unsigned_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0],sh_units_index_sensor1);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(598);
                        member_id_L[0] = (uint)0;
                        error = put_unsigned_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], sh_units_index);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Item 595 takes the PV type code from the PV menu, for example 128 for
                        // the difference of the two sensors.
                        item_id_L[0] = __ddc__item_id(595);
                        member_id_L[0] = (uint)0;
                        error = put_unsigned_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], sh_primary_value_type);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(610);
                        member_id_L[0] = (uint)0;
                        // The offset written here is the value checked against the limits above.
                        // On the thermocouple path no other sensor value has been staged before
                        // it.
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0],sensor_offset);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        item_id_L[0] = __ddc__item_id(611);
                        member_id_L[0] = (uint)0;
                        // two_wire_comp is written for every sensor choice. It is the 2-wire
                        // compensation or 0 when no 2-wire value was asked.
                        error = put_float_value( m_ddmethod_ctx, item_id_L[0], member_id_L[0], two_wire_comp);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // send_all_values transmits everything staged with the put calls at once,
                    // including the coefficient values staged during the RTD step. If it fails,
                    // method_abort is called with the common text.
                    error = display_message(m_ddmethod_ctx,"\r\n        Sending values...\r\n        ",promptIds,promptMembers,0);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    error = send_all_values( m_ddmethod_ctx );
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }

                // This part restores the mode only after a download. When the download was
                // declined, exit_menu is already 1 and control goes to the cancel path instead.
                if (exit_menu == 0)
                {
                    // old_mode is 1 only if the user agreed to out of service at the start.
                    // Otherwise the wizard ends with the success message and the block mode is
                    // left as it is.
                    if ( old_mode != 0 )
                    {
                        error = select_from_menu( m_ddmethod_ctx,"Before the wizard execution the block was in auto mode. "+
                        "Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref menu_selection);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        switch (menu_selection)
                        {
                            case 1:
                                error = display_message(m_ddmethod_ctx,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers, 0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                item_id_L[0] = __ddc__item_id(190);
                                member_id_L[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                error = get_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], ref block_mode_actual);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                block_mode_actual &= 255;
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // 8 is the auto mode written to TARGET below. A block already
                                // reporting 8 gets only a completion message, with no write and no
                                // polling.
                                if (block_mode_actual != 8)
                                {
                                    /* Write auto mode to TARGET of mode_block */
                                    item_id_L[0] = __ddc__item_id(190);
                                    member_id_L[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    error = put_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], 8u);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    error = display_message( m_ddmethod_ctx,"\r\n        Sending auto mode to device...\r\n        ", promptIds,promptMembers, 0);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    error = send_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0]);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    // This polling works like the out of service loop: up to 15
                                    // passes, each with read_value, a masked get and delayfor 1,
                                    // until one_used equals 8.
                                    loopCnt = 0;
                                    do
                                    {
                                        loopCnt++;
                                        item_id_L[0] = __ddc__item_id(190);
                                        member_id_L[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        error = read_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0]);
                                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        error = get_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], ref one_used);
                                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        one_used &= 255;
                                        error = delayfor( m_ddmethod_ctx,1,"Checking device...\r\n        ",promptIds,promptMembers,0);
                                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    while ((one_used != 8) && (loopCnt < 15));
                                    if (loopCnt == 15)
                                    {
                                        error = get_acknowledgement(m_ddmethod_ctx,"Error:\r\n        "+
                                        "Block does not change to auto mode.\r\n        "+
                                        "Routine will abort....",promptIds,promptMembers,0);
                                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        // A timed-out mode change sets exit_menu here. The else
                                        // branch below then turns it into the
                                        // completed-with-errors message instead of a discard.
                                        exit_menu= 1;
                                    }
                                    else
                                    {
                                        error =get_acknowledgement(m_ddmethod_ctx,"Completed:\r\n        "+
                                        "Block is set to auto mode.\r\n        ",promptIds,promptMembers,0);
                                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                else
                                {
                                    error = get_acknowledgement(m_ddmethod_ctx,"Completed:\r\n        "+
                                       "Block was already in auto mode.\r\n        ",promptIds,promptMembers,0);
                                }
                                break;
                            case 2:
                                // A No answer also sets exit_menu, so declining the return to auto
                                // leads to the same completed-with-errors message as a timeout.
                                exit_menu = 1;
                                break;
                        }
                    }
                    if (exit_menu == 0)
                    {
                        error = get_acknowledgement(m_ddmethod_ctx,"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",promptIds,promptMembers,0);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        // The reset keeps the cancel block below from running after
                        // send_all_values has already sent the values. This stops discard_on_exit
                        // and the second auto-mode question from following a download.
                        exit_menu = 0;    /* in case of Cancel - continue with the rest */
                        error = get_acknowledgement(m_ddmethod_ctx, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ",promptIds,promptMembers,0);
                        if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
            }

            // Control reaches here with exit_menu still 1 after any Abort wizard entry, a No to
            // out of service, a failed out of service change, or a declined download. In each of
            // these cases no send_all_values has run.
            if (exit_menu != 0)  /* Cancel - discard the modified values */
            {
                // discard_on_exit drops the values changed through the method context, such as the
                // staged puts. A mode write sent earlier with send_value has already reached the
                // device.
                discard_on_exit( m_ddmethod_ctx );
                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                error = get_acknowledgement(m_ddmethod_ctx,"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",promptIds,promptMembers,0);
                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // The return-to-auto sequence is the same as in the success path, and it is
                // offered only when old_mode shows the user agreed to out of service. After that
                // the try block ends.
                if ( old_mode != 0 )
                {
                    error = select_from_menu( m_ddmethod_ctx,"Before the wizard execution the block was in auto mode. "+
                    "Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref menu_selection);
                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    switch (menu_selection)
                    {
                        case 1:
                            error = display_message(m_ddmethod_ctx,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers, 0);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            item_id_L[0] = __ddc__item_id(190);
                            member_id_L[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            error = get_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], ref block_mode_actual);
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            block_mode_actual &= 255;
                            if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            // As in the success path, a block already reporting 8 gets only the
                            // Completed message, with no TARGET write.
                            if (block_mode_actual != 8)
                            {
                                /* Write auto mode to TARGET of mode_block */
                                item_id_L[0] = __ddc__item_id(190);
                                member_id_L[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                error = put_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], 8u);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                error = display_message( m_ddmethod_ctx,"\r\n        Sending auto mode to device...\r\n        ", promptIds,promptMembers, 0);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                error = send_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0]);
                                if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                loopCnt = 0;
                                // Same 15-pass poll for the auto value 8 as above, with
                                // read_value, a masked get and delayfor 1 in each pass.
                                do
                                {
                                    loopCnt++;
                                    item_id_L[0] = __ddc__item_id(190);
                                    member_id_L[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    error = read_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0]);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    error = get_unsigned_value(m_ddmethod_ctx,item_id_L[0], member_id_L[0], ref one_used);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    one_used &= 255;
                                    error = delayfor( m_ddmethod_ctx,1,"Checking device...\r\n        ",promptIds,promptMembers,0);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                while ((one_used != 8) && (loopCnt < 15));
                                if (loopCnt == 15)
                                {
                                    error = get_acknowledgement(m_ddmethod_ctx,"Error:\r\n        "+
                                    "Block does not change to auto mode.\r\n        "+
                                    "Routine will abort....",promptIds,promptMembers,0);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    exit_menu= 1;
                                }
                                else
                                {
                                    error =get_acknowledgement(m_ddmethod_ctx,"Completed:\r\n        "+
                                    "Block is set to auto mode.\r\n        ",promptIds,promptMembers,0);
                                    if (error != 0) method_abort(m_ddmethod_ctx,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                error = get_acknowledgement(m_ddmethod_ctx,"Completed:\r\n        "+
                                   "Block was already in auto mode.\r\n        ",promptIds,promptMembers,0);
                            }
                            break;
                        case 2:
                            exit_menu = 1;
                            break;
                    }
                }
            }
        }
        catch ( System.Threading.ThreadAbortException e)
        {
            // ResetAbort stops the runtime from raising ThreadAbortException again when this catch
            // block ends. Control then reaches the finally block and the m_Aborting check instead
            // of unwinding the thread.
            System.Threading.Thread.ResetAbort();           // reset ThreadAbortException
            // Setting m_Aborting here makes the code after the finally block throw a plain
            // Exception once TerminateMethod has run.
            m_ddmethod_ctx.m_Aborting = true;
            me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e.Message);
        }
        catch (System.Exception e)
        {
            // Any other exception from the body is handled the same way, without the thread-abort
            // reset.
            m_ddmethod_ctx.m_Aborting = true;
            // EmitError receives the method's full name and the exception message. The caller then
            // gets only the generic Method Aborted exception, raised after the finally block has
            // called TerminateMethod.
            me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SENSOR_TRANS_QUICK_SETUP:  " + e.Message);
        }
        finally
        {
            // terminate thread
            m_ddmethod_ctx.TerminateMethod();
        }

        // raise exception if method was aborted
        if (m_ddmethod_ctx.m_Aborting) throw new System.Exception("Method Aborted !!!");

        // Method implementation part end -----------------------
    }
}
}
