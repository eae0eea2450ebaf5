/*
 * Runs an interactive wizard that restores the factory sensor trim on a device block. It reads the
 * block's actual mode and offers to move it to out of service (0x80), polling until the device
 * reports that mode. It then asks for confirmation, writes 0x67 to the item the comment names
 * TRM_CMD, and offers to put the block back into auto mode (0x08). Two byte flags carry state
 * between these stages: methodabbort (set by a No answer or a mode-change timeout) gates each
 * later stage, and modechanged records that the out-of-service dialog ran, so auto mode is offered
 * at the end. Each builtin's return code is checked right after the call, and the body sits in
 * try/catch/finally so the context is terminated on every path.
 */
using DeviceDriver.DDMethods;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /// <summary>
        /// Entry point for the method; it returns nothing and reports failure only by throwing
        /// after cleanup. The cast of me to CProducerConsumer happens before the try block, so an
        /// InvalidCastException from a different CAttributeComputation is not caught or reported
        /// here, and no context exists yet to terminate.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CProducerConsumer prodcons = (CProducerConsumer)me;
            // The context carries the producer/consumer, attribute, on/offline index and the
            // method's dotted name; every builtin call below takes it, and TerminateMethod in the
            // finally block releases it.
            CDDMethodContext context = new CDDMethodContext(prodcons, attr, OnOffl,
                "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM");
            /*---------------------------- CDDLExecutor emit of DDMethod_SENSOR_TRANSDUCER_1_METHOD_method_reset_user_sensor_trim start: ---------------------------*/
            try
            {
                // mode is reused for different meanings: first the block's actual mode, then each
                // menu answer (1 for the first option, Yes; 2 for No), then the actual mode again.
                // Code after a menu call must not assume mode still holds the block mode. It is
                // initialised because C# requires a ref argument to be definitely assigned.
                byte mode = 0;
                int rc;
                // Abort flag: 0 lets the wizard continue and 1 stops it; it is tested before the
                // trim confirmation, before the trim write and before the final summary.
                byte methodabbort;
                // Counts passes of a polling loop, from 1 up to 15; it is reset to 0 before each
                // loop.
                short Counter;
                // Set to 1 once the user has accepted the out-of-service dialog; later it decides
                // whether the auto-mode offer is shown on both the success and the abort path.
                byte modechanged;
                uint mode_temp;
                // promptIds and promptMembers are passed unchanged to every prompt
                // and start at 0.
                uint[] promptIds = new uint[1];
                uint[] promptMembers = new uint[1];
                uint[] itemId = new uint[1];
                uint[] memberId = new uint[1];
                uint i;
                uint j;
                uint[] expr = new uint[2];
                uint[] expr_v = new uint[2];
                // Holds the mode read in each polling pass; it is initialised because it is passed
                // by ref to get_unsigned_value.
                uint active_value = 0;
                uint buffer;
                uint source;
                promptIds[0] = 0;
                promptMembers[0] = 0;
                modechanged = 0;
                methodabbort = (byte)0;
                /* Command read of block_actual */
                itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                // Reads go to the ACTUAL member of item 190, while mode changes are written to its
                // TARGET member; the device then moves ACTUAL toward TARGET, which is why the
                // writes are followed by polling.
                memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                // Every builtin in this method returns a status code; any nonzero value is passed
                // to method_abort with the same message text.
                rc = get_unsigned_value(context, itemId[0], memberId[0], ref mode);
                if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Keeps only the low eight bits of the mode value.
                mode = (byte)(mode & 0xff);
                if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // The prompts treat 0x80 as out of service. If the block already reports 0x80, the
                // whole dialog is skipped, modechanged stays 0, and no auto-mode offer appears
                // later.
                if (mode != (byte)0x80)
                {
                    // The answer is written into mode by ref, overwriting the mode just read;
                    // "Yes;No" gives 1 for Yes and 2 for No.
                    rc = select_from_menu(context,
                     /* language "en" */"During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ",
                     promptIds, promptMembers, 0,
                    /* language "en" */"Yes;No", ref mode);
                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // An answer other than 1 or 2 matches no case, so both flags stay 0 and the
                    // method goes on to the trim confirmation without touching the block mode.
                    switch (mode)
                    {
                        case 1:
                            {
                                rc = display_message(context,
                                    /* language "en" */"\r\n        Reading actual mode....\r\n        ",
                                    promptIds, promptMembers, 0);
                                if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                /* Command read of block_actual */
                                itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                                memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                // The actual mode must be read again because mode now holds the
                                // menu answer (1), not the block mode.
                                rc = get_unsigned_value(context, itemId[0], memberId[0], ref mode);
                                if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                mode = (byte)(mode & 0xff);
                                if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                if (mode != (byte)0x80)
                                {
                                    /* Command send of block_target */
                                    itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                                    memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    // The new target is put first; only the send_value call
                                    // further down hands it to the device, with a status message
                                    // shown in between.
                                    rc = put_unsigned_value(context, itemId[0], memberId[0], (uint)0x80);
                                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    rc = display_message(context,
                                        /* language "en" */"Sending OOS mode to device...\r\n        ",
                                        promptIds, promptMembers, 0);
                                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    rc = send_value(context, itemId[0], memberId[0]);
                                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Polling loop: each pass reads ACTUAL from the device, masks
                                    // it and waits, for at most 15 passes.
                                    Counter = 0;
                                    ;
                                    do
                                    {
                                        // The cast is needed because short + int yields int in C#.
                                        Counter = (short)(Counter + 1);
                                        /* Command read of block_actual */
                                        itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                                        memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        // read_value comes before get_unsigned_value so each pass
                                        // looks at a value freshly requested from the device
                                        // rather than the one read before the write.
                                        rc = read_value(context, itemId[0], memberId[0]);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        rc = get_unsigned_value(context, itemId[0], memberId[0], ref active_value);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        // Masking lets a value with bits above the low byte still
                                        // match; for example 0x180 becomes 0x80, which equals 128.
                                        active_value = (uint)(active_value & 0xff);
                                        // A delay of 1 with the "Checking device..." prompt runs
                                        // after every read, so a timeout costs 15 delays in all.
                                        rc = delayfor(context, (byte)1, "Checking device...\r\n        ", promptIds,
                                         promptMembers, 0);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    } while (!((active_value == 128) || (Counter >= 15)));
                                    // Counter at 15 is treated as the loop running out. Setting
                                    // methodabbort here skips the trim confirmation and sends
                                    // control to the abort branch.
                                    if (Counter == 15)
                                    {
                                        rc = get_acknowledgement(context,
                                            /* language "en" */"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....",
                                            promptIds, promptMembers, 0);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        methodabbort = (byte)1;
                                    }
                                    else
                                    {
                                        rc = get_acknowledgement(context,
                                            /* language "en" */"Completed:\r\n        Block is set to out of service mode.\r\n        ",
                                            promptIds, promptMembers, 0);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                else
                                    rc = get_acknowledgement(context,
                                        /* language "en" */"Completed:\r\n        Block was already in out of service mode.\r\n        ",
                                        promptIds, promptMembers, 0);
                                // Set on every Yes path: after a successful switch, when the
                                // re-read already showed out of service, and after a timeout. In
                                // each of these cases the auto-mode offer appears later.
                                modechanged = (byte)1;
                                break;
                            }
                        case 2:
                            {
                                // Declining leaves modechanged at 0, so the abort branch shows its
                                // message without offering auto mode.
                                methodabbort = (byte)1;
                                break;
                            }
                    }
                }
                // The trim confirmation is asked only when neither a No answer nor a timeout has
                // set the abort flag.
                if (methodabbort == (byte)0)
                {
                    rc = select_from_menu(context,
                     /* language "en" */"This method will restore the factory trim settings.\r\n        ",
                     promptIds, promptMembers, 0,
                    /* language "en" */"Yes;No", ref mode);
                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Yes (1) simply leaves the switch so the trim runs; No (2) sets the abort
                    // flag; any other value also lets the trim run.
                    switch (mode)
                    {
                        case 1:
                            {
                                break;
                            }
                        case 2:
                            {
                                methodabbort = (byte)1;
                                break;
                            }
                    }
                }
                if (methodabbort == (byte)0)
                {
                    /* Command write of trm_cmd */
                    itemId[0] = __ddc__item_id(620); /* TRM_CMD filter 8*/
                    // Member id 0 is used here, whereas the MODE_BLK accesses look up a member id
                    // through __ddc__member_id.
                    memberId[0] = 0;
                    // The value 0x67 is put into the item; it reaches the device through the
                    // send_all_values call that follows.
                    rc = put_unsigned_value(context, itemId[0], memberId[0], (uint)0x67);
                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // send_all_values is used here rather than send_value, which the mode writes
                    // use for their single target member.
                    rc = send_all_values(context);
                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // A wait of 10, ten times the poll delay, runs with the restore message before
                    // the auto-mode step begins.
                    rc = delayfor(context, (byte)10,
                        /* language "en" */"\r\n        Restoring factory trim. Wait...\r\n        \r\n        ", promptIds, promptMembers, 0);
                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The auto-mode offer appears only if the out-of-service dialog ran; a block
                    // that was already out of service at the start is left in that mode.
                    if (modechanged != 0)
                    {
                        rc = select_from_menu(context,
                         /* language "en" */"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
                         promptIds, promptMembers, 0,
                        /* language "en" */"Yes;No", ref mode);
                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Yes runs the read, write and poll sequence for auto mode. No sets the
                        // abort flag, which leads to the "completed with errors" summary.
                        switch (mode)
                        {
                            case 1:
                                {
                                    rc = display_message(context,
                                        /* language "en" */"\r\n        Reading actual mode....\r\n        ",
                                        promptIds, promptMembers, 0);
                                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    /* Command read of block_actual */
                                    itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                                    memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    // mode again holds the menu answer, so the actual mode is read
                                    // once more before it is compared.
                                    rc = get_unsigned_value(context, itemId[0], memberId[0], ref mode);
                                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    mode = (byte)(mode & 0xff);
                                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // The prompts treat 0x08 as auto mode; if the block already
                                    // reports it, only an acknowledgement is shown.
                                    if (mode != (byte)0x08)
                                    {
                                        /* Command send of block_target */
                                        itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                                        memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        // The auto target is put here and transmitted by the
                                        // send_value call after the status message.
                                        rc = put_unsigned_value(context, itemId[0], memberId[0], (uint)0x08);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        rc = display_message(context,
                                            /* language "en" */"\r\n        Sending auto mode to device...\r\n        ",
                                            promptIds, promptMembers, 0);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        rc = send_value(context, itemId[0], memberId[0]);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // Same 15-pass polling as for out of service, waiting this
                                        // time for ACTUAL to equal 8.
                                        Counter = 0;
                                        ;
                                        do
                                        {
                                            Counter = (short)(Counter + 1);
                                            /* Command read of block_actual */
                                            itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                                            memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            rc = read_value(context, itemId[0], memberId[0]);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                            rc = get_unsigned_value(context, itemId[0], memberId[0], ref active_value);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                            active_value = (uint)(active_value & 0xff);
                                            rc = delayfor(context, (byte)1, "Checking device...\r\n        ", promptIds,
                                             promptMembers, 0);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        } while (!((active_value == 8) || (Counter >= 15)));
                                        if (Counter == 15)
                                        {
                                            rc = get_acknowledgement(context,
                                                /* language "en" */"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
                                                promptIds, promptMembers, 0);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            // This flag now only selects which final summary is
                                            // shown, because the trim has already been sent.
                                            methodabbort = (byte)1;
                                        }
                                        else
                                        {
                                            rc = get_acknowledgement(context,
                                                /* language "en" */"Completed:\r\n        Block is set to auto mode.\r\n        ",
                                                promptIds, promptMembers, 0);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    else
                                        rc = get_acknowledgement(context,
                                            /* language "en" */"Completed:\r\n        Block was already in auto mode.\r\n        ",
                                            promptIds, promptMembers, 0);
                                    break;
                                }
                            case 2:
                                {
                                    methodabbort = (byte)1;
                                    break;
                                }
                        }
                    }
                    // Reached only after the trim value was sent. The summary depends on whether
                    // the auto-mode step set the abort flag.
                    if (methodabbort == (byte)0)
                    {
                        rc = get_acknowledgement(context,
                            /* language "en" */"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",
                            promptIds, promptMembers, 0);
                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        // The flag is cleared before the error summary is shown.
                        methodabbort = (byte)0;
                        // This summary is shown both when the auto-mode poll timed out and when
                        // the user answered No to the auto-mode offer.
                        rc = get_acknowledgement(context,
                            /* language "en" */"------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ",
                            promptIds, promptMembers, 0);
                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                else
                {
                    // Abort branch, reached after a No to the out-of-service dialog, an
                    // out-of-service timeout, or a No at the trim confirmation. discard_on_exit is
                    // called before the "No data within the device was modified" message.
                    discard_on_exit(context);
                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    rc = get_acknowledgement(context,
                        /* language "en" */"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",
                        promptIds, promptMembers, 0);
                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The auto-mode offer also appears here if the out-of-service dialog ran.
                    // Example: the user accepts out of service, then answers No at the trim
                    // confirmation; modechanged is 1, so auto mode is offered.
                    if (modechanged != 0)
                    {
                        rc = select_from_menu(context,
                         /* language "en" */"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ",
                         promptIds, promptMembers, 0,
                        /* language "en" */"Yes;No", ref mode);
                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Same read, write and 15-pass poll as on the success path. Here, whatever
                        // this sets in methodabbort is not read again before the method ends.
                        switch (mode)
                        {
                            case 1:
                                {
                                    rc = display_message(context,
                                        /* language "en" */"\r\n        Reading actual mode....\r\n        ",
                                        promptIds, promptMembers, 0);
                                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    /* Command read of block_actual */
                                    itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                                    memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    // mode holds the menu answer here, so the actual mode is read
                                    // again before it is compared with 0x08.
                                    rc = get_unsigned_value(context, itemId[0], memberId[0], ref mode);
                                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                    mode = (byte)(mode & 0xff);
                                    if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    if (mode != (byte)0x08)
                                    {
                                        /* Command send of block_target */
                                        itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                                        memberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                        rc = put_unsigned_value(context, itemId[0], memberId[0], (uint)0x08);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                        rc = display_message(context,
                                            /* language "en" */"\r\n        Sending auto mode to device...\r\n        ",
                                            promptIds, promptMembers, 0);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        rc = send_value(context, itemId[0], memberId[0]);
                                        if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        Counter = 0;
                                        ;
                                        do
                                        {
                                            // Each pass reads ACTUAL afresh and waits with a delay
                                            // of 1, for at most 15 passes.
                                            Counter = (short)(Counter + 1);
                                            /* Command read of block_actual */
                                            itemId[0] = __ddc__item_id(190); /* MODE_BLK round 10*/
                                            memberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                            rc = read_value(context, itemId[0], memberId[0]);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                            rc = get_unsigned_value(context, itemId[0], memberId[0], ref active_value);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                            active_value = (uint)(active_value & 0xff);
                                            rc = delayfor(context, (byte)1, "Checking device...\r\n        ", promptIds,
                                             promptMembers, 0);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        } while (!((active_value == 8) || (Counter >= 15)));
                                        if (Counter == 15)
                                        {
                                            rc = get_acknowledgement(context,
                                                /* language "en" */"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....",
                                                promptIds, promptMembers, 0);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                            // Only the acknowledgement text reports this timeout;
                                            // no summary follows on the abort path.
                                            methodabbort = (byte)1;
                                        }
                                        else
                                        {
                                            rc = get_acknowledgement(context,
                                                /* language "en" */"Completed:\r\n        Block is set to auto mode.\r\n        ",
                                                promptIds, promptMembers, 0);
                                            if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        }
                                    }
                                    else
                                        rc = get_acknowledgement(context,
                                            /* language "en" */"Completed:\r\n        Block was already in auto mode.\r\n        ",
                                            promptIds, promptMembers, 0);
                                    break;
                                }
                            case 2:
                                {
                                    methodabbort = (byte)1;
                                    break;
                                }
                        }
                    }
                }
            }
            /*---------------------------- CDDLExecutor emit of DDMethod_SENSOR_TRANSDUCER_1_METHOD_method_reset_user_sensor_trim end --------------*/
            catch (System.Threading.ThreadAbortException e)
            {
                // Thread.ResetAbort cancels the automatic rethrow of ThreadAbortException at the
                // end of the catch block, so control reaches the finally block and the aborting
                // check after it.
                System.Threading.Thread.ResetAbort();
                // Marking the context as aborting makes the code after the finally block throw, so
                // the caller still learns that the method did not finish.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " +
                            e.Message);
            }
            catch (System.Exception e)
            {
                // Any other exception is reported the same way, with the method's dotted name and
                // the exception message, and then turned into the final throw.
                context.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " +
                            e.Message);
            }
            finally
            {
                // TerminateMethod runs on every path, including after a caught exception, before
                // the aborting flag is checked.
                context.TerminateMethod();
            }
            // When the context is marked aborting, a plain Exception is thrown after cleanup; the
            // original message reaches only EmitError, not this exception.
            if (context.m_Aborting)
                throw new System.Exception("Method Aborted !!!");
        }
    }
}
