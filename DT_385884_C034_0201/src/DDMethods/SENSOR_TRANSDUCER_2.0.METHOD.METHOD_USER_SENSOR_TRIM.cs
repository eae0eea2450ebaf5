/*
 * Runs an interactive two-point user trim of the Sensor 1 measurement as a device-description
 * method, with builtin prompts and device reads and writes all going through one CDDMethodContext.
 * One Abort flag carries the run: the block's mode (item 186) is first brought to 128, which the
 * prompts call Out Of Service, and the start is confirmed. Then 104 is written to item 651, and
 * the range and unit are read from item 192. A low trim point and then a high trim point are each
 * edited, checked and sent, but only after a status check finds an input signal. On success the
 * method collects location, date and person in charge and offers to return to 8, which the prompts
 * call Auto Mode; an abort writes 103 to item 651 instead. Exceptions become an error message plus
 * an aborting flag, the context is terminated in a finally block, and the flag is then raised to
 * the caller as an exception.
 */
using System;
using System.Runtime.InteropServices;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DDMethods;
using DeviceDriver;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Returns normally when the run ends with m_Aborting clear, and otherwise throws a plain
        /// Exception after the context has been terminated. attr and OnOffl are only passed on to
        /// the CDDMethodContext.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast goes through object, so the compiler accepts it whatever the static types
            // are. If me is not a CProducerConsumer at run time, this throws InvalidCastException
            // before the try block, so neither catch handler nor TerminateMethod deals with it.
            CProducerConsumer C_me = (CProducerConsumer)(object)me;
            // l is the handle passed to every builtin below and holds the m_Aborting flag that is
            // read after the finally block. Because l is created outside the try, a failure while
            // constructing it is not caught here either.
            CDDMethodContext l = (CDDMethodContext)new CDDMethodContext(C_me, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM");

            // Each builtin returns an int code where 0 means success. Every nonzero code is
            // followed by method_abort with the same write-lock hint, so one check pattern repeats
            // after nearly every call in the body.
            try
            {
                // MODE_ACTUAL and MODE_READ hold the ACTUAL member of item 186. UNIT_INDEX, EU_0
                // and EU_100 come from item 192 and min_span from item 649. input_0_low and
                // input_0_high are the operator's two trim points.
                byte MODE_ACTUAL = 0;
                int ReturnCode = 0;
                // Abort decides how the run ends: any nonzero value skips the remaining wizard
                // steps and leads to the closing block that writes 103 to item 651.
                byte Abort = 0;
                // Counts passes of each mode poll loop, which stops after 15 passes.
                Int16 handling_count = 0;
                // Set after a Yes to the Out Of Service menu; both closing blocks test it to
                // decide whether to offer the return to Auto Mode.
                byte Mode_Changed = 0;
                // Receives the choice from each Yes;No menu, where case 1 is Yes and case 2 is No.
                // None of the switches on it has a default, so any other value leaves
                // CYCLE_FINISH, Abort and Mode_Changed as they were.
                byte menu_selection = 0;
                // One-element arrays holding 0, passed to every prompt builtin together with a
                // count of 0.
                UInt32[] REFERENCES_1 = new UInt32[1];
                UInt32[] MEMBER_IDS_1 = new UInt32[1];
                // Scratch slots: element 0 of each is refilled with an item id and member id
                // before each device access, and edit_device_value later receives them as a
                // one-entry list.
                UInt32[] ITEM_IDS_4 = new UInt32[1];
                UInt32[] MEMBER_IDS_4 = new UInt32[1];
                UInt32 ITEM_ID = 0;
                UInt32 SUBINDEX = 0;
                UInt32 MODE_READ = 0;
                UInt32 UNIT_INDEX = 0;
                Single EU_0 = 0;
                Single EU_100 = 0;
                // Receives the unit text from get_status_string; the 256 passed with it matches
                // this length.
                sbyte[] INDEX_STRING = new sbyte[256];
                Single input_0_low = 0;
                Single input_0_high = 0;
                Single min_span = 0;
                // CYCLE_FINISH drives both trim loops, where 1 repeats the current point and 0
                // leaves the loop. STATUS_CHECK first holds the raw status byte and is then
                // reduced to 0 or 1.
                Byte CYCLE_FINISH = 0;
                Byte STATUS_CHECK = 0;
                REFERENCES_1[0] = 0;
                MEMBER_IDS_1[0] = 0;
                Mode_Changed = 0;
                Abort = 0;
                UNIT_INDEX = 0;
                // The welcome prompt is the first builtin call, so a nonzero code here reaches
                // method_abort before any device value has been read or written.
                ReturnCode = (get_acknowledgement(l, "Welcome to the RTT30 User Trim Wizard.  This Wizard will guide you through the trim process of the Sensor 1 Measurement.\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                if ((ReturnCode != 0))
                {
                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // __ddc__item_id and __ddc__member_id turn the numeric item index and the member
                // enum into the ids the builtins take. Item 186 with member ACTUAL is the mode
                // value compared with 128 below.
                ITEM_IDS_4[0] = __ddc__item_id(186);
                MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                // This first mode check calls get_unsigned_value without a preceding read_value,
                // while the poll loops below call read_value before each get_unsigned_value.
                ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref MODE_ACTUAL));
                if ((ReturnCode != 0))
                {
                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // The mask keeps the low eight bits and leaves a byte unchanged. On the 32-bit
                // MODE_READ in the poll loops it does change the value, e.g. 0x180 becomes 0x80,
                // which is 128.
                MODE_ACTUAL = (Byte)(MODE_ACTUAL & 0XFF);
                if ((ReturnCode != 0))
                {
                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // 128 is the mode value the prompts call Out Of Service. A block already at 128
                // skips the menu and goes straight to the start confirmation with Mode_Changed
                // still 0, so no return to Auto Mode is offered at the end.
                if ((MODE_ACTUAL != 128))
                {
                    // This menu is the only point where the operator can refuse the mode change;
                    // its code is checked before menu_selection is used.
                    ReturnCode = select_from_menu(l, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0, "Yes;No", ref menu_selection);
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Yes (1) re-reads the mode and switches it if needed. No (2) sets Abort,
                    // which skips the whole wizard but still runs the 103 write in the closing
                    // abort block.
                    switch (menu_selection)
                    {
                        case 1:
                            {
                                ReturnCode = (display_message(l, "\r\n        Reading actual mode....\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // The mode is read again after the answer. If it is 128 by then,
                                // the else branch only shows the 'already' message and nothing is
                                // written.
                                ITEM_IDS_4[0] = __ddc__item_id(186);
                                MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref MODE_ACTUAL));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                MODE_ACTUAL = (Byte)(MODE_ACTUAL & 0XFF);
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                if ((MODE_ACTUAL != 128))
                                {
                                    // The switch writes 128 to the TARGET member and sends only
                                    // that member with send_value. Success is then confirmed by
                                    // polling ACTUAL, not TARGET.
                                    ITEM_IDS_4[0] = __ddc__item_id(186);
                                    MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    ReturnCode = (put_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], 128));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // The message appears between the write and the send, so
                                    // TARGET already holds 128 locally when it is shown.
                                    ReturnCode = (display_message(l, "Sending OOS Mode to device...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    ReturnCode = (send_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // Each pass increments the counter, reads ACTUAL from the
                                    // device, masks it and waits with delayfor(1). The loop stops
                                    // when the value is 128 or after the 15th pass. For example,
                                    // if the device reports 128 on the third pass, handling_count
                                    // is 3 and the success branch runs.
                                    handling_count = 0;
                                    do
                                    {
                                        handling_count = (Int16)(handling_count + 1);
                                        ITEM_IDS_4[0] = __ddc__item_id(186);
                                        MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        ReturnCode = (read_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                                        if ((ReturnCode != 0))
                                        {
                                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref MODE_READ));
                                        if ((ReturnCode != 0))
                                        {
                                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        MODE_READ = (UInt32)(MODE_READ & 0XFF);
                                        ReturnCode = (delayfor(l, 1, "Checking device...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                        if ((ReturnCode != 0))
                                        {
                                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    while (((MODE_READ != 128) && (handling_count < 15)));
                                    // A count of 15 means the loop used all its passes. It sets
                                    // Abort, and because Mode_Changed is still set afterwards, the
                                    // abort block later offers the return to Auto Mode.
                                    if ((handling_count == 15))
                                    {
                                        ReturnCode = (get_acknowledgement(l, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", REFERENCES_1, MEMBER_IDS_1, 0));
                                        if ((ReturnCode != 0))
                                        {
                                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        Abort = 1;
                                    }
                                    else
                                    {
                                        ReturnCode = (get_acknowledgement(l, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                        if ((ReturnCode != 0))
                                        {
                                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                }
                                else
                                {
                                    // This path makes no write but still reaches Mode_Changed = 1
                                    // below.
                                    ReturnCode = (get_acknowledgement(l, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                }
                                // Set on every path through Yes: a switch that succeeded, one that
                                // timed out, and a block already at 128. Any Yes therefore leads
                                // to the Auto Mode question at the end.
                                Mode_Changed = 1;
                            }
                            break;
                        case 2:
                            {
                                Abort = 1;
                            }
                            break;
                    }
                }
                // Reached with Abort at 0 in three cases: the mode was already 128, the switch
                // succeeded or was not needed, or the menu returned neither 1 nor 2.
                if ((Abort == 0))
                {
                    // add_abort_method registers item 135 as the method to run if this method is
                    // aborted. The registration comes after the mode step, so paths that set Abort
                    // earlier never make it.
                    add_abort_method(l, __ddc__item_id(135));
                    // Final confirmation before any trim-related write; No here still goes through
                    // the abort block.
                    ReturnCode = (select_from_menu(l, "User sensor trim routine will be started. Are you sure?", REFERENCES_1, MEMBER_IDS_1, 0, "Yes;No", ref menu_selection));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Case 1 is empty: Yes simply continues with Abort at 0, while No sets it.
                    switch (menu_selection)
                    {
                        case 1:
                            {
                            }
                            break;
                        case 2:
                            {
                                Abort = 1;
                            }
                            break;
                    }
                }
                if ((Abort == 0))
                {
                    // Before either trim point is asked for, 104 is written to item 651 and
                    // send_all_values sends it with any other pending write. The abort block later
                    // writes 103 to the same item.
                    ITEM_IDS_4[0] = __ddc__item_id(651);
                    MEMBER_IDS_4[0] = 0;
                    ReturnCode = (put_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], 104));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    ReturnCode = (send_all_values(l));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Unit, range and minimum span are read once, before the loops, and reused in
                    // every prompt and check for both points.
                    ITEM_IDS_4[0] = __ddc__item_id(192);
                    MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                    ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref UNIT_INDEX));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // get_status_string looks up the text for the value UNIT_INDEX of item 192's
                    // UNITS_INDEX member and writes it into INDEX_STRING, up to 256 entries. That
                    // text is appended to each range prompt.
                    ITEM_ID = __ddc__item_id(192);
                    SUBINDEX = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
                    ReturnCode = (get_status_string(l, ITEM_ID, SUBINDEX, UNIT_INDEX, INDEX_STRING, 256));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // EU_0 and EU_100 bound the accepted values: the low point must be at least
                    // EU_0 and the high point at most EU_100.
                    ITEM_IDS_4[0] = __ddc__item_id(192);
                    MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.EU_0);
                    ReturnCode = (get_float_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref EU_0));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    ITEM_IDS_4[0] = __ddc__item_id(192);
                    MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.EU_100);
                    ReturnCode = (get_float_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref EU_100));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // min_span is the smallest allowed difference between the high and low points;
                    // only the high-point loop checks it.
                    ITEM_IDS_4[0] = __ddc__item_id(649);
                    MEMBER_IDS_4[0] = 0;
                    ReturnCode = (get_float_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref min_span));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Starting value only; each pass replaces it with the value read from item 648
                    // before the operator edits it.
                    input_0_low = (Single)(-10000.0);
                    CYCLE_FINISH = 0;
                    STATUS_CHECK = 0;

                    // Each pass asks the operator to connect the signal, edits the value, checks
                    // it against EU_0, checks the input status, and then writes and sends the
                    // value. A Yes on any retry menu sets CYCLE_FINISH to 1 and repeats the whole
                    // pass from the connect prompt. A No sets Abort and ends the loop.
                    do
                    {
                        // The prompt is joined from seven pieces with string.Concat, with EU_0,
                        // EU_100 and the unit buffer each converted by __ddc__ToString.
                        string[] MyString = 
                    { 
                        "\r\n        Connect the low trim reference input signal in the range ", 
                        __ddc__ToString(EU_0, ""), 
                        " to ", 
                        __ddc__ToString(EU_100, ""), 
                        " ", 
                        __ddc__ToString(INDEX_STRING, ""), 
                        ":\r\n        Press NEXT when connected...\r\n        " 
                    };                        
                        // The connect prompt is an acknowledgement only; the trim value is entered
                        // in the edit that follows.
                        ReturnCode = (get_acknowledgement(l, string.Concat(MyString), REFERENCES_1, MEMBER_IDS_1, 0));

                        if ((ReturnCode != 0))
                        {
                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }

                        // The current value of item 648 is fetched so the edit prompt starts from
                        // it; the accepted low point is later written back to the same item.
                        ITEM_IDS_4[0] = __ddc__item_id(648);
                        MEMBER_IDS_4[0] = 0;
                        ReturnCode = (get_float_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref input_0_low));
                     
                        MyString = new string[] { "\r\n        Enter low trim reference input value in the range\r\n         ", __ddc__ToString(EU_0, ""), " to ", __ddc__ToString(EU_100, ""), " ", __ddc__ToString(INDEX_STRING, ""), ":\r\n        " };
                        // edit_local_value lets the operator change input_0_low under the local
                        // name cal_value_low, showing the range and unit again.
                        ReturnCode = (edit_local_value(l, string.Concat(MyString), REFERENCES_1, REFERENCES_1, 0, "cal_value_low", ref input_0_low));

                        if ((ReturnCode != 0))
                        {
                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        
                        // Only the lower bound is tested for the low point. With EU_0 = 0, an
                        // entry of -0.5 opens the retry menu, while any value from 0 upward goes
                        // on to the signal check.
                        if ((input_0_low < EU_0))
                        {
                            ReturnCode = (select_from_menu(l, "\r\n        Value is below the lower sensor range limit. Try again?\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0, "Yes;No", ref menu_selection));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Yes repeats the low-point pass. No ends the loop with Abort set, so
                            // neither the high point nor the closing data is asked for.
                            switch (menu_selection)
                            {
                                case 1:
                                    {
                                        CYCLE_FINISH = 1;

                                    }
                                    break;
                                case 2:
                                    {
                                        CYCLE_FINISH = 0;
                                        Abort = 1;
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // CYCLE_FINISH is cleared first, so a valid status leaves the loop;
                            // only the no-signal branch below sets it back to 1.
                            CYCLE_FINISH = 0;
                            ReturnCode = (display_message(l, "\r\n        Detecting input signal on Sensor 1 Terminals...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The status is read only after the delayfor(10) wait shown as 'System
                            // is working'. A further delayfor(1) comes between read_value and
                            // get_unsigned_value.
                            ReturnCode = (delayfor(l, 10, "System is working, please wait...\r\n        \r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ITEM_IDS_4[0] = __ddc__item_id(191);
                            MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.STATUS);
                            ReturnCode = (read_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ReturnCode = (delayfor(l, 1, " ", REFERENCES_1, MEMBER_IDS_1, 0));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ITEM_IDS_4[0] = __ddc__item_id(191);
                            MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.STATUS);
                            // STATUS_CHECK is a byte, so this read yields 0 to 255.
                            ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref STATUS_CHECK));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // A status of 128 or more counts as a detected signal. For example,
                            // 0xC0 (192) and 0x80 (128) give 1, while 0x40 (64) gives 0 and leads
                            // to the retry menu.
                            if ((STATUS_CHECK >= 128))
                            {
                                STATUS_CHECK = 1;
                            }
                            else
                            {
                                STATUS_CHECK = 0;
                            }
                            if ((STATUS_CHECK == 0))
                            {
                                // Yes repeats the whole pass, including the connect prompt and the
                                // value edit; No sets Abort.
                                ReturnCode = (select_from_menu(l, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0, "Yes;No", ref menu_selection));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (menu_selection)
                                {
                                    case 1:
                                        {
                                            CYCLE_FINISH = 1;
                                        }
                                        break;
                                    case 2:
                                        {
                                            CYCLE_FINISH = 0;
                                            Abort = 1;
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // With a valid signal, the low point is written to item 648. After
                                // a delayfor(5), send_all_values sends it with any other pending
                                // write, and the acknowledgement closes the pass with CYCLE_FINISH
                                // at 0.
                                ITEM_IDS_4[0] = __ddc__item_id(648);
                                MEMBER_IDS_4[0] = 0;
                                ReturnCode = (put_float_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], input_0_low));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ReturnCode = (delayfor(l, 5, " ", REFERENCES_1, MEMBER_IDS_1, 0));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ReturnCode = (send_all_values(l));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ReturnCode = (get_acknowledgement(l, "Low trim point completed...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                CYCLE_FINISH = 0;
                            }
                        }
                        // This check sees whichever code the branch above set last, e.g. from the
                        // final acknowledgement or a retry menu.
                        if ((ReturnCode != 0))
                        {
                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    while ((CYCLE_FINISH == 1));
                    // The high point is only asked for if the low loop ended without Abort.
                    if ((Abort == 0))
                    {
                        // Starting value only; each pass replaces it with the value read from item
                        // 647.
                        input_0_high = (Single)10000.0;
                        CYCLE_FINISH = 0;
                        STATUS_CHECK = 0;
                        // Same shape as the low-point loop, but it uses item 647 and makes two
                        // value checks before the status test.
                        do
                        {

                            string[] MyString = 
                            { 
                                "\r\n        Connect the high trim reference input signal in the range ", 
                                __ddc__ToString(EU_0, ""), 
                                " to ", 
                                __ddc__ToString(EU_100, ""), 
                                " ", 
                                __ddc__ToString(INDEX_STRING, ""), 
                                ":\r\n        Press NEXT when connected...\r\n        " 
                                };

                            ReturnCode = (get_acknowledgement(l, string.Concat(MyString), REFERENCES_1, MEMBER_IDS_1, 0));

                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Item 647 supplies the starting value for the edit and later receives
                            // the accepted high point.
                            ITEM_IDS_4[0] = __ddc__item_id(647);
                            MEMBER_IDS_4[0] = 0;
                            ReturnCode = (get_float_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref input_0_high));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            MyString = new string[] { "\r\n        Enter high trim reference input value in the range\r\n         ", __ddc__ToString(EU_0, ""), " to ", __ddc__ToString(EU_100, ""), " ", __ddc__ToString(INDEX_STRING, ""), ":\r\n        " };
                            // Edits input_0_high under the local name cal_value_high.
                            ReturnCode = (edit_local_value(l, string.Concat(MyString), REFERENCES_1, REFERENCES_1, 0, "cal_value_high", ref input_0_high));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // The span test comes first and is written as a negation, so a NaN
                            // difference also counts as too small. Example with EU_0 = 0, EU_100 =
                            // 100, min_span = 5 and a low point of 20: high 24 gives a span of 4
                            // and the span menu; high 101 passes the span test but gets the
                            // upper-limit menu; high 80 goes on to the signal check.
                            if (!((input_0_high - input_0_low) >= min_span))
                            {
                                ReturnCode = select_from_menu(l, "\r\n        The span between the calibration poins is too low. Try again?\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0, "Yes;No", ref menu_selection);
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (menu_selection)
                                {
                                    case 1:
                                        {
                                            CYCLE_FINISH = 1;
                                        }
                                        break;
                                    case 2:
                                        {
                                            CYCLE_FINISH = 0;
                                            Abort = 1;
                                        }
                                        break;
                                }
                            }
                            else if ((input_0_high > EU_100))
                            {
                                // An entry equal to EU_100 is accepted; only values above it reach
                                // this menu.
                                ReturnCode = select_from_menu(l, "\r\n        Value is above the higher sensor range limit. Try again?\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0, "Yes;No", ref menu_selection);
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (menu_selection)
                                {
                                    case 1:
                                        {
                                            CYCLE_FINISH = 1;
                                         }
                                        break;
                                    case 2:
                                        {
                                            CYCLE_FINISH = 0;
                                            Abort = 1;
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // The accepted high point follows the low point's steps: clear
                                // CYCLE_FINISH, wait with delayfor(10), read STATUS of item 191,
                                // wait again, then classify the status.
                                CYCLE_FINISH = 0;
                                ReturnCode = (display_message(l, "\r\n        Detecting input signal on Sensor 1 Terminals...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ReturnCode = (delayfor(l, 10, "System is working, please wait...\r\n        \r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ITEM_IDS_4[0] = __ddc__item_id(191);
                                MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.STATUS);
                                ReturnCode = (read_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ReturnCode = (delayfor(l, 1, " ", REFERENCES_1, MEMBER_IDS_1, 0));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ITEM_IDS_4[0] = __ddc__item_id(191);
                                MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.STATUS);
                                ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref STATUS_CHECK));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Same threshold as for the low point: 128 and above counts as a
                                // detected signal.
                                if ((STATUS_CHECK >= 128))
                                {
                                    STATUS_CHECK = 1;
                                }
                                else
                                {
                                    STATUS_CHECK = 0;
                                }
                                if ((STATUS_CHECK == 0))
                                {
                                    ReturnCode = (select_from_menu(l, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0, "Yes;No", ref menu_selection));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    switch (menu_selection)
                                    {
                                        case 1:
                                            {
                                                CYCLE_FINISH = 1;
                                             }
                                            break;
                                        case 2:
                                            {
                                                CYCLE_FINISH = 0;
                                                Abort = 1;
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // The high point goes to item 647 and is sent with all pending
                                    // values after a delayfor(5).
                                    ITEM_IDS_4[0] = __ddc__item_id(647);
                                    MEMBER_IDS_4[0] = 0;
                                    ReturnCode = (put_float_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], input_0_high));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    ReturnCode = (delayfor(l, 5, " ", REFERENCES_1, MEMBER_IDS_1, 0));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    ReturnCode = (send_all_values(l));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    ReturnCode = (get_acknowledgement(l, "High trim point completed...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    CYCLE_FINISH = 0;
                                }
                            }
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                        }
                        while ((CYCLE_FINISH == 1));
                        // The closing data is gathered only after both points have been sent with
                        // Abort still 0.
                        if ((Abort == 0))
                        {
                            // Each edit_device_value call prompts for one device item, which the
                            // prompts name as location (652), date (653) and person in charge
                            // (654), and lists that same item as its single reference.
                            ITEM_IDS_4[0] = __ddc__item_id(652);
                            MEMBER_IDS_4[0] = 0;
                            ReturnCode = (edit_device_value(l, "Enter calibration Location:\r\n        ", ITEM_IDS_4, MEMBER_IDS_4, 1, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ITEM_IDS_4[0] = __ddc__item_id(653);
                            MEMBER_IDS_4[0] = 0;
                            ReturnCode = (edit_device_value(l, "Enter calibration date:\r\n        ", ITEM_IDS_4, MEMBER_IDS_4, 1, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ITEM_IDS_4[0] = __ddc__item_id(654);
                            MEMBER_IDS_4[0] = 0;
                            ReturnCode = (edit_device_value(l, "Enter person in charge:\r\n        ", ITEM_IDS_4, MEMBER_IDS_4, 1, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // One send_all_values call covers all three edited items.
                            ReturnCode = (send_all_values(l));
                            if ((ReturnCode != 0))
                            {
                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ReturnCode = (get_acknowledgement(l, "\r\n        The sensor trim is completed.\r\n        Please disconnect your reference signal.\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                            // Offered only if the operator answered Yes to the Out Of Service menu
                            // earlier; a block already at 128 at the start skips this question.
                            if ((Mode_Changed != 0))
                            {
                                ReturnCode = (select_from_menu(l, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0, "Yes;No", ref menu_selection));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                switch (menu_selection)
                                {
                                    // Restoring follows the Out Of Service steps with 8, the value
                                    // the prompts call Auto Mode. It reads ACTUAL, writes 8 to
                                    // TARGET and sends it if needed, then polls ACTUAL up to 15
                                    // times.
                                    case 1:
                                        {
                                            ReturnCode = (display_message(l, "\r\n        Reading actual mode....\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                            if ((ReturnCode != 0))
                                            {
                                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            ITEM_IDS_4[0] = __ddc__item_id(186);
                                            MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref MODE_ACTUAL));
                                            if ((ReturnCode != 0))
                                            {
                                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            MODE_ACTUAL = (Byte)(MODE_ACTUAL & 0XFF);
                                            if ((ReturnCode != 0))
                                            {
                                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            if ((MODE_ACTUAL != 8))
                                            {
                                                ITEM_IDS_4[0] = __ddc__item_id(186);
                                                MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                                ReturnCode = (put_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], 8));
                                                if ((ReturnCode != 0))
                                                {
                                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                ReturnCode = (display_message(l, "\r\n        Sending Auto Mode to device...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                                if ((ReturnCode != 0))
                                                {
                                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                ReturnCode = (send_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                                                if ((ReturnCode != 0))
                                                {
                                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                }
                                                handling_count = 0;
                                                // The loop stops when the masked ACTUAL equals 8 or
                                                // after 15 passes, each followed by a delayfor(1).
                                                do
                                                {
                                                    handling_count = (Int16)(handling_count + 1);
                                                    ITEM_IDS_4[0] = __ddc__item_id(186);
                                                    MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                                    ReturnCode = (read_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                                                    if ((ReturnCode != 0))
                                                    {
                                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                    ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref MODE_READ));
                                                    if ((ReturnCode != 0))
                                                    {
                                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                    MODE_READ = (UInt32)(MODE_READ & 0XFF);
                                                    ReturnCode = (delayfor(l, 1, "Checking device...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                                    if ((ReturnCode != 0))
                                                    {
                                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                }
                                                while (((MODE_READ != 8) && (handling_count < 15)));
                                                // Using all 15 passes sets Abort, which on this path
                                                // only selects the 'completed with errors' message
                                                // below.
                                                if ((handling_count == 15))
                                                {
                                                    ReturnCode = (get_acknowledgement(l, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", REFERENCES_1, MEMBER_IDS_1, 0));
                                                    if ((ReturnCode != 0))
                                                    {
                                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                    Abort = 1;
                                                }
                                                else
                                                {
                                                    ReturnCode = (get_acknowledgement(l, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                                    if ((ReturnCode != 0))
                                                    {
                                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                ReturnCode = (get_acknowledgement(l, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                            }
                                        }
                                        break;
                                    case 2:
                                        {
                                        }
                                        break;
                                }
                            }
                            // Abort can only be nonzero here through the Auto Mode timeout just
                            // above, since it was 0 when this block was entered.
                            if ((Abort == 0))
                            {
                                ReturnCode = (get_acknowledgement(l, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                // Clearing Abort keeps the abort block below from running, so the
                                // trim points already sent are not followed by the 103 write.
                                Abort = 0;
                                ReturnCode = (get_acknowledgement(l, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                if ((ReturnCode != 0))
                                {
                                    method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                    }
                }
                // Reached for every Abort set before the closing data: declining Out Of Service, a
                // mode timeout, declining the start, or declining a retry in either trim loop.
                if ((Abort != 0))
                {
                    // 103 is written to item 651 and sent alone with send_value; the message after
                    // it says the data has been reset to factory trim.
                    ITEM_IDS_4[0] = __ddc__item_id(651);
                    MEMBER_IDS_4[0] = 0;
                    ReturnCode = (put_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], 103));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // discard_on_exit drops the values edited locally during the method so they
                    // are not written back when the method ends. It is called after the 103 write
                    // has already been queued and sent to the device.
                    ReturnCode = (send_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                    discard_on_exit(l);
                    // This checks the send_value code, since the discard_on_exit result is not
                    // assigned to ReturnCode.
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    ReturnCode = (get_acknowledgement(l, "------------------------------------------------------------\r\n         Method aborted! The Data has been reset to factory trim.\r\n        ------------------------------------------------------------\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                    if ((ReturnCode != 0))
                    {
                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // When the Out Of Service step was taken, this offers the same Auto Mode
                    // restore as the success path, including after a mode timeout at the start.
                    if ((Mode_Changed != 0))
                    {
                        ReturnCode = (select_from_menu(l, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0, "Yes;No", ref menu_selection));
                        if ((ReturnCode != 0))
                        {
                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        switch (menu_selection)
                        {
                            case 1:
                                {
                                    ReturnCode = (display_message(l, "\r\n        Reading actual mode....\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    ITEM_IDS_4[0] = __ddc__item_id(186);
                                    MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref MODE_ACTUAL));
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    MODE_ACTUAL = (Byte)(MODE_ACTUAL & 0XFF);
                                    if ((ReturnCode != 0))
                                    {
                                        method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    // The write and the polling happen only if ACTUAL is not
                                    // already 8.
                                    if ((MODE_ACTUAL != 8))
                                    {
                                        ITEM_IDS_4[0] = __ddc__item_id(186);
                                        MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        ReturnCode = (put_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], 8));
                                        if ((ReturnCode != 0))
                                        {
                                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        ReturnCode = (display_message(l, "\r\n        Sending Auto Mode to device...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                        if ((ReturnCode != 0))
                                        {
                                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        ReturnCode = (send_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                                        if ((ReturnCode != 0))
                                        {
                                            method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                        handling_count = 0;
                                        // The same 15-pass poll for ACTUAL to reach 8 as on the
                                        // success path.
                                        do
                                        {
                                            handling_count = (Int16)(handling_count + 1);
                                            ITEM_IDS_4[0] = __ddc__item_id(186);
                                            MEMBER_IDS_4[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            ReturnCode = (read_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0]));
                                            if ((ReturnCode != 0))
                                            {
                                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            ReturnCode = (get_unsigned_value(l, ITEM_IDS_4[0], MEMBER_IDS_4[0], ref MODE_READ));
                                            if ((ReturnCode != 0))
                                            {
                                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            MODE_READ = (UInt32)(MODE_READ & 0XFF);
                                            ReturnCode = (delayfor(l, 1, "Checking device...\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                            if ((ReturnCode != 0))
                                            {
                                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                        while (((MODE_READ != 8) && (handling_count < 15)));
                                        if ((handling_count == 15))
                                        {
                                            ReturnCode = (get_acknowledgement(l, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", REFERENCES_1, MEMBER_IDS_1, 0));
                                            if ((ReturnCode != 0))
                                            {
                                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                            Abort = 1;
                                        }
                                        else
                                        {
                                            ReturnCode = (get_acknowledgement(l, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                            if ((ReturnCode != 0))
                                            {
                                                method_abort(l, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ReturnCode = (get_acknowledgement(l, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", REFERENCES_1, MEMBER_IDS_1, 0));
                                    }
                                }
                                break;
                            case 2:
                                {
                                }
                                break;
                        }
                    }
                }
 
              } catch (System.Threading.ThreadAbortException Thread_ex)
            {
                // ResetAbort cancels the pending thread abort. Without it, the runtime would raise
                // the abort again at the end of this catch, and the flag check after the finally
                // block would not run.
                System.Threading.Thread.ResetAbort();
                // The flag set here is what makes the method throw after the finally block.
                l.m_Aborting = true;

                // The error names the method and carries the exception message; it is reached
                // through me rather than through C_me.
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + Thread_ex.Message);
            }
            catch (Exception ex)
            {
                // Any other exception is reported the same way, with the method name and the
                // exception message.
                l.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
            }
            finally
            {
                // TerminateMethod runs on every exit from the try, whether the run completed,
                // returned early or threw, and always before the flag is read.
                l.TerminateMethod();
            }
            // The aborting state becomes an exception for the caller only after the context is
            // terminated. A run that took the Abort path without setting m_Aborting returns
            // normally.
            if (l.m_Aborting) throw new Exception("Method Aborted !!!");
        }
    }
}
