/*
 * Runs an interactive setup wizard for a display transducer block as one DD method that walks the
 * user through a fixed sequence of dialogs and device writes. It first checks that item 195, whose
 * ACTUAL member is compared with the mode constants, reports OOS_MODE. If it does not, it offers
 * to switch the block and polls until the actual mode follows. It then asks how many of six
 * display channels to show, zeroes every channel source and lets the user edit source, text,
 * decimals and bargraph limits for each chosen channel. Edited values reach the device through
 * send_all_values after a final Yes, while declining OOS, an OOS timeout, choosing Abort or
 * declining the download leads instead to a branch that calls discard_on_exit. When the user
 * accepted the OOS step, either ending offers a return to AUTO_MODE using the same stage, send and
 * poll sequence, and every builtin shares one CDDMethodContext that is terminated in a finally.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using System.Threading;
    using DebuggerLayer;

    /// <summary>
    /// Provide methods for invoking the DD, its methods or its menus.
    /// </summary>
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point called with the attribute computation object, the attribute index and the
        /// online/offline index. It returns nothing and reports failure to its caller only by
        /// throwing after cleanup. All device access below goes through the method context built
        /// from these three arguments.
        /// </summary>
        internal static void DDMethod_attrIdx_display_transducer_0_METHOD3_method_disp_trans_quick_setup_cil_method_definition_attr(
                DeviceDriver.AttributeComputation.CAttributeComputation me,
                DeviceDriver.Types.eAttributeIdx attr,
                global::Types.eOnOfflineIdx OnOffl
                )
        {
            // The cast goes through object, so it compiles whatever the static relation between
            // the two types is. If me is not a CProducerConsumer at run time, this throws
            // InvalidCastException before the try. In that case no error is emitted and
            // TerminateMethod is not called.
            DeviceDriver.AttributeComputation.CProducerConsumer CAttrServ = (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me;
            // One context serves the whole run and every builtin below takes it. The method name
            // string passed here is the same name that appears in the error texts of both catch
            // blocks.
            CDDMethodContext PDDMC = new CDDMethodContext(CAttrServ, attr, OnOffl,
                        "DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP");
                // Everything from here on sits inside the try, so the finally can terminate the
                // context whatever happens in the body, including a thread abort.
                try
                {
                    // Compared against the low byte of item 195's ACTUAL member, and written to
                    // its TARGET member when the user agrees to the switch.
                    const Byte OOS_MODE = 128;
                    // Target value for the optional restore at the end; the restore masks and
                    // compares against it exactly as the OOS check does.
                    const Byte AUTO_MODE = 8;
                    // Shared scratch byte that holds a mode reading at one moment and a menu
                    // selection the next. Each switch must therefore read it right after the
                    // select_from_menu that filled it, before any later get overwrites it.
                    byte ByteTmp_0 = 0;
                    // Status of the most recent builtin call, where zero means success; every call
                    // is followed by a test that hands any nonzero value to method_abort with the
                    // common text.
                    int retval = 0;
                    // Becomes 1 when the user declines a step, picks Abort method or a mode change
                    // times out. It is tested before each later stage, so those stages are skipped
                    // and the flow reaches the discard branch.
                    byte abort_routine = 0;
                    // Poll counter for the three mode loops; it is reset before each loop and,
                    // because the loop stops once it reaches 15, it never exceeds 15.
                    Int16 INT_TMP_0 = 0;
                    // Set to 1 once the user has accepted the OOS step, whether or not a write
                    // turned out to be needed. Only this flag makes the return-to-Auto question
                    // appear on either ending.
                    byte BOOL_mode_set = 0;
                    // The prompt id and member arrays hold one element because the dialog
                    // calls take arrays.
                    uint[] promptIds = new uint[1];
                    uint[] promptMembers = new uint[1];
                    // item_ids and item_mem_ids carry one item reference at a time. Each step
                    // overwrites element 0 before its call, so the arrays carry no meaning from
                    // one step to the next.
                    UInt32[] item_ids = new UInt32[1];
                    UInt32[] item_mem_ids = new UInt32[1];
                    // Receives the polled mode as a uint; it is masked to eight bits before each
                    // comparison with a mode constant.
                    uint actual_mode = 0;
                    // Number of channels chosen, from 1 to 6. It stays 0 if the count menu returns
                    // a position outside 1 to 7.
                    byte BYTE_no_of_outputs = 0;
                    // Channel number inserted into the prompt texts; it is set at the start of
                    // each channel block.
                    byte BYTE_channel = 0;

                    // The prompt arrays hold a zero reference, and every dialog call that uses
                    // them passes a count of 0.
                    promptIds[0] = 0;
                    promptMembers[0] = 0;

                    BOOL_mode_set = 0;
                    abort_routine = 0;
                    BYTE_no_of_outputs = 0;

                    // Welcome dialog that the user must acknowledge before anything is read from
                    // the block.
                    retval = get_acknowledgement(PDDMC,
                                                 "Welcome to the RTT30 Setup Wizard. This Wizard will guide you through the configuration process of the Display Transducer Block.\r\n        ",
                                                 promptIds, promptMembers, 0);
                    // The same guard follows every builtin call: a nonzero status passes the
                    // common error text to method_abort.
                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Points the single-element arrays at the ACTUAL member of item 195, the
                    // member that all three mode checks read.
                    item_ids[0] = __ddc__item_id(195);
                    item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                    // Unlike the polling loops further down, no read_value precedes this get, so
                    // it takes the value the method currently holds for that member without first
                    // requesting it from the device.
                    retval = get_unsigned_value(PDDMC,
                                                item_ids[0],
                                                item_mem_ids[0],
                                                ref ByteTmp_0);
                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    ByteTmp_0 = (Byte)(ByteTmp_0 & 0xFF);
                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // If the block already reports OOS_MODE, the whole prompt is skipped.
                    // BOOL_mode_set then stays 0, so no return to Auto mode is offered at the end.
                    if (ByteTmp_0 != OOS_MODE)
                    {
                        // Yes is position 1 and No is position 2 in the semicolon list. The chosen
                        // position replaces the mode reading in ByteTmp_0.
                        retval = select_from_menu(PDDMC,
                                                  "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ",
                                                  promptIds, promptMembers, 0, "Yes;No", ref ByteTmp_0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Case 1 (Yes) performs the switch and case 2 (No) marks the wizard
                        // aborted. Any other value leaves both flags untouched, so the wizard goes
                        // on to the count question without changing the mode.
                        switch (ByteTmp_0)
                        {
                            case 1:
                                // The mode is read again here because the menu answer has just
                                // overwritten the earlier reading in ByteTmp_0.
                                retval = display_message(PDDMC, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                                if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                item_ids[0] = __ddc__item_id(195);
                                item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                retval = get_unsigned_value(PDDMC,
                                                            item_ids[0],
                                                            item_mem_ids[0],
                                                            ref ByteTmp_0);
                                if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ByteTmp_0 = (Byte)(ByteTmp_0 & 0xFF);
                                if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // If this second reading already shows OOS_MODE, the write and the
                                // poll are skipped and only a confirmation is shown.
                                if (ByteTmp_0 != OOS_MODE)
                                {
                                    item_ids[0] = __ddc__item_id(195);
                                    item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // Stages OOS_MODE in the TARGET member of item 195. The
                                    // send_value below transmits this single item, separately from
                                    // the send_all_values used later for the channel
                                    // configuration.
                                    retval = put_unsigned_value(PDDMC,
                                                                item_ids[0],
                                                                item_mem_ids[0],
                                                                OOS_MODE);
                                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    retval = display_message(PDDMC, "Sending OOS Mode to device...\r\n        ", promptIds,
                                        promptMembers, 0);
                                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Only the TARGET member is sent here, so the mode change
                                    // takes effect on the device before any channel value is
                                    // edited.
                                    retval = send_value(PDDMC, item_ids[0], item_mem_ids[0]);
                                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Each pass increments the counter first, so after the first
                                    // pass it is 1 and after the fifteenth it is 15.
                                    INT_TMP_0 = 0;
                                    // Polls the ACTUAL member until it equals OOS_MODE or 15
                                    // passes have run, waiting after each read. Example: if the
                                    // device reports OOS_MODE on the third read, the loop ends
                                    // with the counter at 3 and the success dialog follows.
                                    do
                                    {
                                        INT_TMP_0 = (Int16)(INT_TMP_0 + 1);
                                        item_ids[0] = __ddc__item_id(195);
                                        item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        // read_value requests the member from the device, so the
                                        // following get sees the device's current mode rather than
                                        // the value held before the write.
                                        retval = read_value(PDDMC, item_ids[0], item_mem_ids[0]);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        retval = get_unsigned_value(PDDMC, item_ids[0], item_mem_ids[0],
                                                                    ref actual_mode);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Only the low eight bits take part in the comparison; for
                                        // example, a reading of 0x180 masks to 0x80, which is 128
                                        // and equals OOS_MODE.
                                        actual_mode = actual_mode & 0xFF;
                                        // delayfor with a duration of 1 shows the checking text
                                        // while it waits, which spaces the polls apart; its status
                                        // is tested like that of any other builtin.
                                        retval = delayfor(PDDMC, 1, "Checking device...\r\n        ", promptIds, promptMembers,
                                            0);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    } while (actual_mode != OOS_MODE && INT_TMP_0 < 15);
                                    // A counter of 15 selects the error dialog; any smaller value
                                    // means the loop ended because the mode matched.
                                    if (INT_TMP_0 == 15)
                                    {
                                        retval = get_acknowledgement(PDDMC,
                                                                     "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",
                                                                     promptIds, promptMembers, 0);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Skips the count question and the configuration and leads
                                        // to the discard branch. That branch still offers the
                                        // return to Auto mode, because BOOL_mode_set is set just
                                        // after this if/else.
                                        abort_routine = 1;
                                    }
                                    else
                                    {
                                        // Reached with the counter below 15, so the device
                                        // reported OOS_MODE within the poll limit.
                                        retval = get_acknowledgement(PDDMC,
                                                                     "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",
                                                                     promptIds, promptMembers, 0);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                else {
                                    // The block was already OOS on the second reading, so only an
                                    // acknowledgement is shown and nothing is written.
                                    retval = get_acknowledgement(PDDMC,
                                                                 "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",
                                                                 promptIds, promptMembers, 0);
                                }
                                // Set on every exit from case 1, including the timeout branch, so
                                // the Auto mode offer appears on both the success ending and the
                                // abort ending.
                                BOOL_mode_set = 1;
                                break;
                            // Declining OOS sends the flow straight to the abort branch.
                            // BOOL_mode_set stays 0 there, so no Auto mode offer follows.
                            case 2:
                                abort_routine = 1;
                                break;
                            default:
                                break;
                        }
                    }
                    // The count question runs only if the OOS step did not abort.
                    if (abort_routine == 0)
                    {
                        // Positions 1 to 6 stand for that many channels, and position 7 is Abort
                        // method.
                        retval = select_from_menu(PDDMC,
                                                  "\r\n        How many values do you want to display?\r\n        ", promptIds,
                                                  promptMembers, 0, "1;2;3;4;5;6;Abort method\r\n        ", ref ByteTmp_0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Each case copies the chosen position into BYTE_no_of_outputs. For
                        // example, choosing 3 configures channels 1, 2 and 3, while channels 4 to
                        // 6 keep the zero written below.
                        switch (ByteTmp_0)
                        {
                            case 1:
                                BYTE_no_of_outputs = 1;
                                break;
                            case 2:
                                BYTE_no_of_outputs = 2;
                                break;
                            case 3:
                                BYTE_no_of_outputs = 3;
                                break;
                            case 4:
                                BYTE_no_of_outputs = 4;
                                break;
                            case 5:
                                BYTE_no_of_outputs = 5;
                                break;
                            case 6:
                                BYTE_no_of_outputs = 6;
                                break;
                            // Abort method: the configuration block and the download are skipped
                            // and the discard branch runs.
                            case 7:
                                abort_routine = 1;
                                break;
                            // Any other value leaves the count at 0 without aborting. The sources
                            // are then still zeroed, no channel is edited, and the download
                            // question is still asked.
                            default:
                                break;
                        }
                    }
                    // Configuration and download run only when no earlier step has set
                    // abort_routine.
                    if (abort_routine == 0)
                    {
                        // The six source items lie seven ids apart (714, 721, 728, 735, 742, 749).
                        // Each gets 0 before editing starts, so channels beyond the chosen count
                        // carry 0 if the data is downloaded.
                        item_ids[0] = __ddc__item_id(714);
                        // Member id 0 is set once and reused, since all six zeroing writes use the
                        // same member.
                        item_mem_ids[0] = 0;
                        retval = put_unsigned_value(PDDMC, item_ids[0], item_mem_ids[0], 0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        item_ids[0] = __ddc__item_id(721);
                        retval = put_unsigned_value(PDDMC, item_ids[0], item_mem_ids[0], 0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        item_ids[0] = __ddc__item_id(728);
                        retval = put_unsigned_value(PDDMC, item_ids[0], item_mem_ids[0], 0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        item_ids[0] = __ddc__item_id(735);
                        retval = put_unsigned_value(PDDMC, item_ids[0], item_mem_ids[0], 0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        item_ids[0] = __ddc__item_id(742);
                        retval = put_unsigned_value(PDDMC, item_ids[0], item_mem_ids[0], 0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        item_ids[0] = __ddc__item_id(749);
                        retval = put_unsigned_value(PDDMC, item_ids[0], item_mem_ids[0], 0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Item 711 is edited only when at least two channels are shown, since its
                        // prompt asks for the interval for changing between displayed values.
                        if (BYTE_no_of_outputs > 1)
                        {
                            item_ids[0] = __ddc__item_id(711);
                            item_mem_ids[0] = 0;
                            // Shows the prompt with one reference from the arrays and lets the
                            // user edit item 711. The 4 to 60 second range appears only in the
                            // prompt text; this method does not compare the entered value against
                            // it.
                            retval = edit_device_value(PDDMC,
                                                       "Enter the interval for changing between displayed values (in sec., Min: 4s, Max: 60s):",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // The channel blocks use cumulative thresholds. A count of n enters every
                        // block whose threshold is below n, so channel k is configured only when k
                        // or more channels were chosen.
                        if (BYTE_no_of_outputs > 0)
                        {
                            // Each channel edits five consecutive items starting at its source id:
                            // source, text, decimals, bargraph maximum and bargraph minimum. For
                            // channel 1 these are items 714 to 718.
                            BYTE_channel = 1;
                            item_ids[0] = __ddc__item_id(714);
                            item_mem_ids[0] = 0;
                            // __ddc__ToString puts the channel number into the prompt twice. The
                            // edited value stays with the method until send_all_values, or is
                            // dropped by discard_on_exit.
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The prompt asks for upper-case text only; nothing in this method
                            // converts or checks what is entered.
                            item_ids[0] = __ddc__item_id(715);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(BYTE_channel, "") + ". Do not use lower case letters!\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The decimal-places item for the channel comes next in the sequence,
                            // one id after its text item.
                            item_ids[0] = __ddc__item_id(716);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(BYTE_channel, "") + ".\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The maximum is asked before the minimum, and the two are not
                            // compared with each other here.
                            item_ids[0] = __ddc__item_id(717);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The last of the channel's five items: source id plus four.
                            item_ids[0] = __ddc__item_id(718);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Channel 2 uses items 721 to 725, the same five-item pattern shifted by
                        // seven from channel 1, and runs for counts of 2 or more.
                        if (BYTE_no_of_outputs > 1)
                        {
                            BYTE_channel = 2;
                            item_ids[0] = __ddc__item_id(721);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(722);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(BYTE_channel, "") + ". Do not use lower case letters!\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(723);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(BYTE_channel, "") + ".\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(724);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(725);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Channel 3 uses items 728 to 732 and runs for counts of 3 or more.
                        if (BYTE_no_of_outputs > 2)
                        {
                            BYTE_channel = 3;
                            item_ids[0] = __ddc__item_id(728);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(729);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(BYTE_channel, "") + ". Do not use lower case letters!\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(730);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(BYTE_channel, "") + ".\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(731);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(732);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Channel 4 uses items 735 to 739 and runs for counts of 4 or more.
                        if (BYTE_no_of_outputs > 3)
                        {
                            BYTE_channel = 4;
                            item_ids[0] = __ddc__item_id(735);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(736);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(BYTE_channel, "") + ". Do not use lower case letters!\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(737);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(BYTE_channel, "") + ".\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(738);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(739);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Channel 5 uses items 742 to 746 and runs for counts of 5 or more.
                        if (BYTE_no_of_outputs > 4)
                        {
                            BYTE_channel = 5;
                            item_ids[0] = __ddc__item_id(742);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(743);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(BYTE_channel, "") + ". Do not use lower case letters!\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(744);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(BYTE_channel, "") + ".\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(745);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(746);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Channel 6 uses items 749 to 753 and runs only when 6 was chosen.
                        if (BYTE_no_of_outputs > 5)
                        {
                            BYTE_channel = 6;
                            item_ids[0] = __ddc__item_id(749);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Select the display source for channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(750);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        \r\n        Enter the displayed text for channel " + __ddc__ToString(BYTE_channel, "") + ". Do not use lower case letters!\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(751);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " + __ddc__ToString(BYTE_channel, "") + ".\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(752);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph maximal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            item_ids[0] = __ddc__item_id(753);
                            item_mem_ids[0] = 0;
                            retval = edit_device_value(PDDMC,
                                                       "Configuration of display channel " + __ddc__ToString(BYTE_channel, "") + ":\r\n        \r\n        Enter the value for the bargraph minimal value.\r\n        ",
                                                       item_ids, item_mem_ids, 1, item_ids[0],
                                                       item_mem_ids[0]);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Here item_ids and item_mem_ids serve as the prompt reference arrays,
                        // with a count of 0. They still hold the last item used: the last edited
                        // channel item, or source 749 with member 0 when no channel block ran.
                        retval = select_from_menu(PDDMC,
                                                  "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ",
                                                  item_ids, item_mem_ids, 0, "Yes;No", ref ByteTmp_0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Yes sends the data and No aborts. Any other value leaves abort_routine
                        // at 0, so the flow continues to the success ending without calling
                        // send_all_values.
                        switch (ByteTmp_0)
                        {
                            case 1:
                                retval = display_message(PDDMC, "\r\n        Sending values...\r\n        ", promptIds, promptMembers,
                                    0);
                                if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Transmits in one call the values staged during the method,
                                // including the zeroed sources and every edited channel item.
                                retval = send_all_values(PDDMC);
                                if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                break;
                            // Declining the download leads to the discard branch, so the edited
                            // values are dropped and not sent.
                            case 2:
                                abort_routine = 1;
                                break;
                            default:
                                break;
                        }
                    }
                    // Success ending: reached after a download, or after an answer other than Yes
                    // or No to the download question.
                    if (abort_routine == 0)
                    {
                        // Offered only when the user accepted the OOS step earlier in this run.
                        if (BOOL_mode_set != 0)
                        {
                            // The answer overwrites ByteTmp_0 again; Yes is position 1 and No is
                            // position 2.
                            retval = select_from_menu(PDDMC,
                                                      "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds,
                                                      promptMembers, 0, "Yes;No", ref ByteTmp_0);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Only case 1 acts. Case 2 and any other value leave the block in its
                            // current mode, as this switch has no default branch.
                            switch (ByteTmp_0)
                            {
                                case 1:
                                    retval = display_message(PDDMC, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers,
                                        0);
                                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    item_ids[0] = __ddc__item_id(195);
                                    item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    retval = get_unsigned_value(PDDMC,
                                                                item_ids[0],
                                                                item_mem_ids[0],
                                                                ref ByteTmp_0);
                                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    ByteTmp_0 = (Byte)(ByteTmp_0 & 0xFF);
                                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // The restore mirrors the OOS switch: it does nothing if the
                                    // block is already in AUTO_MODE, and otherwise stages TARGET,
                                    // sends it and polls ACTUAL up to 15 times.
                                    if (ByteTmp_0 != AUTO_MODE)
                                    {
                                        item_ids[0] = __ddc__item_id(195);
                                        item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        // Writes AUTO_MODE to the same TARGET member that received
                                        // OOS_MODE earlier.
                                        retval = put_unsigned_value(PDDMC,
                                                                    item_ids[0],
                                                                    item_mem_ids[0],
                                                                    AUTO_MODE);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        retval = display_message(PDDMC, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds,
                                            promptMembers, 0);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Sends only the mode item; the channel data has already
                                        // gone out through send_all_values on this path.
                                        retval = send_value(PDDMC, item_ids[0], item_mem_ids[0]);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Resetting the counter gives the Auto poll its own 15
                                        // passes, independent of the OOS loop.
                                        INT_TMP_0 = 0;
                                        do
                                        {
                                            INT_TMP_0 = (Int16)(INT_TMP_0 + 1);
                                            item_ids[0] = __ddc__item_id(195);
                                            item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            retval = read_value(PDDMC, item_ids[0], item_mem_ids[0]);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            retval = get_unsigned_value(PDDMC, item_ids[0], item_mem_ids[0],
                                                                        ref actual_mode);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            // Masked the same way as in the OOS poll; for example,
                                            // a reading of 0x108 masks to 8 and matches AUTO_MODE.
                                            actual_mode = actual_mode & 0xFF;
                                            retval = delayfor(PDDMC, 1, "Checking device...\r\n        ", promptIds, promptMembers,
                                                0);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        } while (actual_mode != AUTO_MODE && INT_TMP_0 < 15);
                                        // A counter of 15 shows the error dialog and sets
                                        // abort_routine, which selects the closing message below.
                                        if (INT_TMP_0 == 15)
                                        {
                                            retval = get_acknowledgement(PDDMC,
                                                                         "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
                                                                         promptIds, promptMembers, 0);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            abort_routine = 1;
                                        }
                                        else
                                        {
                                            retval = get_acknowledgement(PDDMC,
                                                                         "Completed:\r\n        Block is set to Auto Mode.\r\n        ",
                                                                         promptIds, promptMembers, 0);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    else {
                                        retval = get_acknowledgement(PDDMC,
                                                                     "Completed:\r\n        Block was already in Auto Mode.\r\n        ",
                                                                     promptIds, promptMembers, 0);
                                    }
                                    break;
                                case 2:
                                    break;
                            }
                        }
                        // On this ending abort_routine started at 0, so it can be nonzero here
                        // only after the Auto restore timed out.
                        if (abort_routine == 0)
                        {
                            // Closing dialog for a run that downloaded, or skipped the download,
                            // and either restored Auto mode, declined to, or was never asked.
                            retval = get_acknowledgement(PDDMC,
                                                         "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
                                                         promptIds, promptMembers, 0);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        else
                        {
                            abort_routine = 0;
                            // Shown when the restore poll reached its limit after the
                            // configuration had already been sent.
                            retval = get_acknowledgement(PDDMC,
                                                         "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ",
                                                         promptIds, promptMembers, 0);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else {
                        // Abort ending: reached by declining OOS, an OOS timeout, Abort method or
                        // a declined download. discard_on_exit is called before the closing
                        // message.
                        discard_on_exit(PDDMC);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // The same closing text appears on this path whichever of those steps
                        // caused the abort.
                        retval = get_acknowledgement(PDDMC,
                                                     "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
                                                     promptIds, promptMembers, 0);
                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // On this path BOOL_mode_set is 1 only when the user accepted the OOS step
                        // before aborting. Declining OOS at the first menu, or a block that was
                        // already OOS at the first reading, leaves it 0.
                        if (BOOL_mode_set != 0)
                        {
                            // Same restore sequence as on the success ending, so a block left in
                            // OOS by an aborted run can still be returned to Auto mode.
                            retval = select_from_menu(PDDMC,
                                                      "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds,
                                                      promptMembers, 0, "Yes;No", ref ByteTmp_0);
                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // As on the success ending, only case 1 acts and any other position
                            // leaves the mode unchanged.
                            switch (ByteTmp_0)
                            {
                                case 1:
                                    retval = display_message(PDDMC, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers,
                                        0);
                                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    item_ids[0] = __ddc__item_id(195);
                                    item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    retval = get_unsigned_value(PDDMC,
                                                                item_ids[0],
                                                                item_mem_ids[0],
                                                                ref ByteTmp_0);
                                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    ByteTmp_0 = (Byte)(ByteTmp_0 & 0xFF);
                                    if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Nothing is written if the block already reports AUTO_MODE;
                                    // otherwise the stage, send and poll steps follow.
                                    if (ByteTmp_0 != AUTO_MODE)
                                    {
                                        item_ids[0] = __ddc__item_id(195);
                                        item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        retval = put_unsigned_value(PDDMC,
                                                                    item_ids[0],
                                                                    item_mem_ids[0],
                                                                    AUTO_MODE);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        retval = display_message(PDDMC, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds,
                                            promptMembers, 0);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        retval = send_value(PDDMC, item_ids[0], item_mem_ids[0]);
                                        if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // The counter is reset for this ending's own poll of up to
                                        // 15 passes.
                                        INT_TMP_0 = 0;
                                        do
                                        {
                                            INT_TMP_0 = (Int16)(INT_TMP_0 + 1);
                                            item_ids[0] = __ddc__item_id(195);
                                            item_mem_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            retval = read_value(PDDMC, item_ids[0], item_mem_ids[0]);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            retval = get_unsigned_value(PDDMC, item_ids[0], item_mem_ids[0],
                                                                        ref actual_mode);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            actual_mode = actual_mode & 0xFF;
                                            retval = delayfor(PDDMC, 1, "Checking device...\r\n        ", promptIds, promptMembers,
                                                0);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        } while (actual_mode != AUTO_MODE && INT_TMP_0 < 15);
                                        // On this ending the acknowledgement is the last step,
                                        // whether the restore succeeded or timed out.
                                        if (INT_TMP_0 == 15)
                                        {
                                            retval = get_acknowledgement(PDDMC,
                                                                         "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",
                                                                         promptIds, promptMembers, 0);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            abort_routine = 1;
                                        }
                                        else
                                        {
                                            retval = get_acknowledgement(PDDMC,
                                                                         "Completed:\r\n        Block is set to Auto Mode.\r\n        ",
                                                                         promptIds, promptMembers, 0);
                                            if (retval != 0) method_abort(PDDMC, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    else {
                                        retval = get_acknowledgement(PDDMC,
                                                                     "Completed:\r\n        Block was already in Auto Mode.\r\n        ",
                                                                     promptIds, promptMembers, 0);
                                    }
                                    break;
                                case 2:
                                    break;
                            }
                        }
                    }
                }
                catch (System.Threading.ThreadAbortException abortException)
                {
                    // ResetAbort cancels the pending abort, so the thread leaves this catch
                    // normally, runs the finally and reaches the rethrow after it.
                    System.Threading.Thread.ResetAbort();
                    // This code is needed because the abort is asynchron
                    PDDMC.m_Aborting = true;
                    // The error text carries the method's full name and the abort message,
                    // matching the format of the general catch.
                    me.DeviceInteraction.EmitError(
                            "abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  "
                            + abortException.Message
                            );
                }
                catch (Exception e)
                {
                    // Any other exception from the body is reported the same way and marks the
                    // context as aborting.
                    PDDMC.m_Aborting = true;
                    me.DeviceInteraction.EmitError(
                            "abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  " + e.Message
                            );
                }
                finally
                {
                    // Runs on every exit from the try, successful or not, so the context is
                    // terminated before any rethrow.
                    PDDMC.TerminateMethod();
                }

                // A set m_Aborting turns a handled exception into a generic one for the caller;
                // the detail has already been passed to EmitError.
                if (PDDMC.m_Aborting)
                    throw new Exception("Method Aborted !!!");
        }
    }
}
