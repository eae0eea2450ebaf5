/*
 * Runs two interactive methods against a device: a quick-setup wizard for the display transducer
 * block, and a routine that puts the advanced diagnostic transducer block into out of service
 * mode. Both create a CDDMethodContext and pass it to each prompt, menu and value call. Most of
 * those calls have their return code checked, and any nonzero code is handed to method_abort. The
 * wizard carries a cancelled flag through its stages, so each later stage runs only while it is 0,
 * and a stopMethodFlg that decides whether the user is later offered a return to auto mode. Both
 * methods use the same catch, finally and rethrow pattern to report and surface aborts.
 */
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods {
    public partial class CDDMethod {
        
        /// <summary>
        /// Runs the display transducer quick-setup wizard in five stages: an optional switch to out
        /// of service mode, a choice of how many values (1 to 3) to display, per-channel editing,
        /// an optional download, and an optional return to auto mode. Menu answers come back as
        /// 1-based positions in the option string and land in BlockMode. BlockMode also holds mode
        /// readbacks, so each menu answer overwrites the last mode read. An abort recorded in the
        /// context reaches the caller as a plain exception once the method has been terminated.
        /// </summary>
        internal static void DDMethod_attrIdx_display_transducer_0_METHOD3_method_disp_trans_quick_setup_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
            // The cast runs before the try block, so a failed cast reaches the caller directly,
            // without EmitError or TerminateMethod.
            CProducerConsumer context = ((CProducerConsumer)(me));
            // The context carries the attribute, the online/offline index and the method's name.
            // It is created before the try so the catch and finally blocks can use it.
            CDDMethod.CDDMethodContext pCtx = new CDDMethod.CDDMethodContext(context, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP");
            try {
                // BlockMode receives both the low byte of the block's actual mode and the 1-based
                // answer of each select_from_menu call, so each use replaces the previous one.
                byte BlockMode = 0;
                int ret = 0;
                // stopMethodFlg becomes 1 only after the user answers Yes to the out of service
                // question, and it later decides whether the return to auto mode is offered.
                byte stopMethodFlg = 0;
                // ct counts polling passes in the mode wait loops and is reset to 0 before each
                // loop.
                short ct = 0;
                // Set to 1 when the mode change times out, or when the user picks No or Abort in
                // any menu. Every later stage runs only while it is still 0.
                byte cancelled = 0;
                uint DISPL_NUMID = 0;
                // promptIds and promptMembers are one-element arrays left at 0. They are passed to
                // the plain prompts and messages with a count of 0.
                uint[] promptIds = new uint[1];
                uint[] promptMembers = new uint[1];
                uint[] iiVarIds = new uint[1];
                uint[] membIds = new uint[1];
                uint DISPLAY_PaSe_NUMID = 0;
                uint DISPLAY_DISPLAY_SELECT_12_NUMID = 0;
                uint[] varIds = new uint[2];
                uint[] ccxVarIds = new uint[2];
                // Used as the buffer for the polled actual mode inside the wait loops, where its
                // low byte is compared with the requested mode.
                uint DISPLAY_SEQUENCING_TIME_NUMID = 0;
                uint DISPLAY_TEXT_12_NUMID = 0;
                uint DISPLAY_DECIMAL_12_NUMID = 0;
                // ActDispVal is the number of display channels to configure, from 1 to 3. It stays
                // 0 if the count menu returns none of the listed positions.
                byte ActDispVal = 0;
                // returnOption holds the channel number (1, 2 or 3) that is formatted into the
                // prompt text of that channel's edits.
                byte returnOption = 0;
                promptIds[0] = 0;
                promptMembers[0] = 0;
                cancelled = (byte)(0);
                stopMethodFlg = (byte)(0);
                ActDispVal = (byte)(0);
                // The welcome message must be acknowledged before the block mode is read.
                ret = get_acknowledgement(pCtx, "Welcome to the setup wizard. This wizard will guide you through the configuration " +
                        "process of the display transducer block.\r\n        ", promptIds, promptMembers, 0);
                if ( (ret != 0) ) {
                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // Item 0xD0 with member ACTUAL is read here as the block's current mode. The same
                // item with member TARGET is written later to request a mode change.
                iiVarIds[0] = __ddc__item_id(0xD0);
                membIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                ret = get_unsigned_value(pCtx, iiVarIds[0], membIds[0], ref BlockMode);
                if ( (ret != 0) ) {
                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // Keeps only the low byte, matching the masking of the polled readbacks below.
                BlockMode &= 0xFF;
                if ( (ret != 0) ) {
                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // 0x80 is the value this method writes to TARGET when it switches to out of
                // service mode, so any other actual mode brings up the Yes/No question. If the
                // block already reads 0x80, the question is skipped, and stopMethodFlg stays 0 for
                // the rest of the wizard.
                if ( (BlockMode != 0x80) ) {
                    // The answer is written into BlockMode, which replaces the mode read just
                    // above.
                    ret = select_from_menu(pCtx, "During the wizard execution the block should be in out of service mode.\r\n         " +
                            "Would you like to set the block to out of service mode (OOS)?\r\n         " +
                            "Otherwise the wizard execution will be cancelled.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref BlockMode);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Position 1 is Yes and 2 is No, following the order in "Yes;No". Any other
                    // value changes nothing, and the wizard goes on to the count menu.
                    switch (BlockMode) {
                    case 1:
                        ret = display_message(pCtx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // The mode is read again because the menu answer has replaced the earlier
                        // readback in BlockMode.
                        iiVarIds[0] = __ddc__item_id(0xD0);
                        membIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        ret = get_unsigned_value(pCtx, iiVarIds[0], membIds[0], ref BlockMode);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        BlockMode &= 0xFF;
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Only a block that is not yet at 0x80 is written to; otherwise the user
                        // is just told it already was.
                        if ( (BlockMode != 0x80) ) {
                            iiVarIds[0] = __ddc__item_id(0xD0);
                            membIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                            // put_unsigned_value stores 0x80 for TARGET, and send_value is then
                            // called for the same item and member. The arrays still hold TARGET
                            // when send_value runs.
                            ret = put_unsigned_value(pCtx, iiVarIds[0], membIds[0], 0x80);
                            if ( (ret != 0) ) {
                                method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ret = display_message(pCtx, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
                            if ( (ret != 0) ) {
                                method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            ret = send_value(pCtx, iiVarIds[0], membIds[0]);
                            if ( (ret != 0) ) {
                                method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Polling loop: each pass rereads ACTUAL with read_value, fetches it
                            // into DISPLAY_SEQUENCING_TIME_NUMID, masks the low byte, then calls
                            // delayfor with 1 and a status text. It stops once the value equals
                            // 0x80 or after 15 passes. For example, if the third read returns
                            // 0x80, ct ends at 3 and the completion message follows.
                            ct = 0;
                            do {
                                // check mode
                                ct += 1;
                                // The write above left the arrays pointing at TARGET, so they are
                                // set back to ACTUAL before the first read.
                                iiVarIds[0] = __ddc__item_id(0xD0);
                                membIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                // read_value comes before get_unsigned_value in every pass, so
                                // each comparison follows a new read request for ACTUAL.
                                ret = read_value(pCtx, iiVarIds[0], membIds[0]);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ret = get_unsigned_value(pCtx, iiVarIds[0], membIds[0], ref DISPLAY_SEQUENCING_TIME_NUMID);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                DISPLAY_SEQUENCING_TIME_NUMID = DISPLAY_SEQUENCING_TIME_NUMID & 0xFF;
                                ret = delayfor(pCtx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            } while ( (DISPLAY_SEQUENCING_TIME_NUMID != 0x80) 
                                    && ((int)(ct) < 15) );
                            // A counter that reached 15 is taken as a timeout, and the rest of the
                            // wizard is then skipped by setting cancelled.
                            if ( ((int)(ct) == 15) ) {
                                ret = get_acknowledgement(pCtx, "Error:\r\n        Block does not change to out of service mode.\r\n " +
                                        "       Routine will abort....", promptIds, promptMembers, 0);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // After this acknowledgement, the count, channel and download
                                // stages are skipped, and control reaches the abort notice at the
                                // end.
                                cancelled = (byte)(1);
                            }
                            else {
                                // Reached only when the loop stopped before 15 passes, which means
                                // the last readback equalled 0x80.
                                ret = get_acknowledgement(pCtx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", 
                                        promptIds, promptMembers, 0);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                        }
                        else {
                            ret = get_acknowledgement(pCtx, "Completed:\r\n        Block was already in out of service mode.\r\n   " +
                                    "     ", promptIds, promptMembers, 0);
                        }
                        // Set after every Yes answer, whether the switch succeeded, timed out or
                        // was not needed. Both the success path and the abort path therefore offer
                        // the return to auto mode afterwards.
                        stopMethodFlg = (byte)(1);
                        break;
                    // Answering No cancels before anything is written. Because stopMethodFlg stays
                    // 0, the abort path then ends without the auto mode question.
                    case 2:
                        cancelled = (byte)(1);
                        break;
                    default:
                        break;
                    }
                }
                if ( (cancelled == 0) ) {
                    // The count menu has four positions: 1 to 3 set ActDispVal to the same number,
                    // and 4, "Abort method", cancels.
                    ret = select_from_menu(pCtx, "\r\n        How many values do you want to display?\r\n        ", promptIds, promptMembers, 
                            0, "1;2;3;Abort method\r\n        ", ref BlockMode);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // For example, choosing "2" returns 2. Channels 1 and 2 and the interval are
                    // then edited, and channel 3 keeps the 0 written to its source below.
                    switch (BlockMode) {
                    case 1:
                        ActDispVal = (byte)(1);
                        break;
                    case 2:
                        ActDispVal = (byte)(2);
                        break;
                    case 3:
                        ActDispVal = (byte)(3);
                        break;
                    case 4:
                        cancelled = (byte)(1);
                        break;
                    // Any other answer leaves ActDispVal and cancelled at 0. The channel stage
                    // then edits no channel but still reaches the download question.
                    default:
                        break;
                    }
                }
                if ( (cancelled == 0) ) {
                    // The sources of all three channels (items 0x30A, 0x310 and 0x316) are first
                    // set to 0. A channel that is not configured below therefore keeps 0 as its
                    // source value.
                    iiVarIds[0] = __ddc__item_id(0x30A);
                    // membIds[0] stays 0 for all three puts; only iiVarIds[0] changes between
                    // them.
                    membIds[0] = 0;
                    ret = put_unsigned_value(pCtx, iiVarIds[0], membIds[0], 0);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    iiVarIds[0] = __ddc__item_id(0x310);
                    ret = put_unsigned_value(pCtx, iiVarIds[0], membIds[0], 0);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    iiVarIds[0] = __ddc__item_id(0x316);
                    ret = put_unsigned_value(pCtx, iiVarIds[0], membIds[0], 0);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // The interval item 0x306 is edited only when two or three channels are
                    // displayed, since there is nothing to alternate between with one.
                    if ( ((int)(ActDispVal) > 1) ) {
                        iiVarIds[0] = __ddc__item_id(0x306);
                        membIds[0] = 0;
                        // edit_device_value receives the prompt text, the one-element id arrays
                        // with a count of 1, and the same item and member again as the value to
                        // edit.
                        ret = edit_device_value(pCtx, ("Enter the interval for changing between displayed values (in sec., Min: " +
                                        "4s, Max: 60s):"), iiVarIds, membIds, 1, iiVarIds[0], membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // One spezified Values
                    if ( ((int)(ActDispVal) > 0) ) {
                        // Channel 1 is edited whenever ActDispVal is at least 1. Its source 0x30A,
                        // text 0x30B and decimal places 0x30C are edited in that order.
                        returnOption = (byte)(1);
                        iiVarIds[0] = __ddc__item_id(0x30A);
                        membIds[0] = 0;
                        // The channel number appears twice in the prompt. With returnOption 1, it
                        // reads "Configuration of display channel 1:" and later "Select the
                        // display source for channel 1:".
                        ret = edit_device_value(pCtx, ("Configuration of display channel " 
                                        + (__ddc__ToString(returnOption, "") 
                                        + ":\r\n        \r\n        Select the display source for channel " 
                                        + (__ddc__ToString(returnOption, "") + ":\r\n        "))), iiVarIds, membIds, 1, iiVarIds[0], 
                                membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        iiVarIds[0] = __ddc__item_id(0x30B);
                        membIds[0] = 0;
                        ret = edit_device_value(pCtx, ("Configuration of display channel " 
                                        + (__ddc__ToString(returnOption, "") + ":\r\n        \r\n        \r\n        Enter the " +
                                    "displayed text for channel " + (__ddc__ToString(returnOption, "") + ".\r\n        "))), iiVarIds, membIds, 
                                1, iiVarIds[0], membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        iiVarIds[0] = __ddc__item_id(0x30C);
                        membIds[0] = 0;
                        ret = edit_device_value(pCtx, ("Configuration of display channel " 
                                        + (__ddc__ToString(returnOption, "") 
                                        + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " 
                                        + (__ddc__ToString(returnOption, "") + ".\r\n        "))), iiVarIds, membIds, 1, 
                                iiVarIds[0], membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // Two specified Values
                    if ( ((int)(ActDispVal) > 1) ) {
                        // Channel 2 uses items 0x310, 0x311 and 0x312 with the same three prompts,
                        // and runs for ActDispVal 2 or 3.
                        returnOption = (byte)(2);
                        iiVarIds[0] = __ddc__item_id(0x310);
                        membIds[0] = 0;
                        ret = edit_device_value(pCtx, ("Configuration of display channel " 
                                        + (__ddc__ToString(returnOption, "") 
                                        + ":\r\n        \r\n        Select the display source for channel " 
                                        + (__ddc__ToString(returnOption, "") + ":\r\n        "))), iiVarIds, membIds, 1, iiVarIds[0], 
                                membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        iiVarIds[0] = __ddc__item_id(0x311);
                        membIds[0] = 0;
                        ret = edit_device_value(pCtx, ("Configuration of display channel " 
                                        + (__ddc__ToString(returnOption, "") + ":\r\n        \r\n        \r\n        Enter the " +
                                    "displayed text for channel " + (__ddc__ToString(returnOption, "") + ".\r\n        "))), iiVarIds, membIds, 
                                1, iiVarIds[0], membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        iiVarIds[0] = __ddc__item_id(0x312);
                        membIds[0] = 0;
                        ret = edit_device_value(pCtx, ("Configuration of display channel " 
                                        + (__ddc__ToString(returnOption, "") 
                                        + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " 
                                        + (__ddc__ToString(returnOption, "") + ".\r\n        "))), iiVarIds, membIds, 1, 
                                iiVarIds[0], membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    if ( ((int)(ActDispVal) > 2) ) {
                        // Channel 3 uses items 0x316, 0x317 and 0x318 and runs only for ActDispVal
                        // 3. Each channel sets membIds[0] to 0 again because every item here is
                        // addressed with member 0.
                        returnOption = (byte)(3);
                        iiVarIds[0] = __ddc__item_id(0x316);
                        membIds[0] = 0;
                        ret = edit_device_value(pCtx, ("Configuration of display channel " 
                                        + (__ddc__ToString(returnOption, "") 
                                        + ":\r\n        \r\n        Select the display source for channel " 
                                        + (__ddc__ToString(returnOption, "") + ":\r\n        "))), iiVarIds, membIds, 1, iiVarIds[0], 
                                membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        iiVarIds[0] = __ddc__item_id(0x317);
                        membIds[0] = 0;
                        ret = edit_device_value(pCtx, ("Configuration of display channel " 
                                        + (__ddc__ToString(returnOption, "") + ":\r\n        \r\n        \r\n        Enter the " +
                                    "displayed text for channel " + (__ddc__ToString(returnOption, "") + ".\r\n        "))), iiVarIds, membIds, 
                                1, iiVarIds[0], membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        iiVarIds[0] = __ddc__item_id(0x318);
                        membIds[0] = 0;
                        ret = edit_device_value(pCtx, ("Configuration of display channel " 
                                        + (__ddc__ToString(returnOption, "") 
                                        + ":\r\n        \r\n        Enter the number of displayed decimal places for channel " 
                                        + (__ddc__ToString(returnOption, "") + ".\r\n        "))), iiVarIds, membIds, 1, 
                                iiVarIds[0], membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    // This menu receives iiVarIds and membIds as its prompt arrays, which still
                    // hold the item last set above. Its answer again lands in BlockMode.
                    ret = select_from_menu(pCtx, "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n   " +
                            "     ", iiVarIds, membIds, 0, "Yes;No", ref BlockMode);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Yes shows a status message and then calls send_all_values. No sets
                    // cancelled, which leads to the abort path with discard_on_exit. Any other
                    // answer continues to the auto mode stage without sending.
                    switch (BlockMode) {
                    case 1:
                        ret = display_message(pCtx, "\r\n        Sending values...\r\n        ", promptIds, promptMembers, 0);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // None of the puts or edits in this stage is followed by send_value, so
                        // this call is the only send for the cleared sources, the interval and the
                        // channel values.
                        ret = send_all_values(pCtx);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        break;
                    case 2:
                        cancelled = (byte)(1);
                        break;
                    default:
                        break;
                    }
                }
                // Runs only when no earlier stage cancelled. It offers the return to auto mode
                // when stopMethodFlg is set, then ends with a success or an error summary.
                if ( (cancelled == 0) ) {
                    // If the block was already at 0x80 at the start, stopMethodFlg is 0 and the
                    // summary follows directly.
                    if ( (stopMethodFlg != 0) ) {
                        ret = select_from_menu(pCtx, "Before the wizard execution the block was in auto mode. Would you like to set the " +
                                "block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref BlockMode);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Any answer other than 1 or 2 leaves cancelled at 0 and leads to the
                        // success summary without changing the mode.
                        switch (BlockMode) {
                        case 1:
                            ret = display_message(pCtx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                            if ( (ret != 0) ) {
                                method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            iiVarIds[0] = __ddc__item_id(0xD0);
                            membIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            // The mode is read again here because the menu answer has just
                            // replaced it in BlockMode.
                            ret = get_unsigned_value(pCtx, iiVarIds[0], membIds[0], ref BlockMode);
                            if ( (ret != 0) ) {
                                method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            BlockMode &= 0xFF;
                            if ( (ret != 0) ) {
                                method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // 0x08 is the TARGET value written here for auto mode. The steps
                            // mirror the out of service switch: reread ACTUAL, write TARGET, send
                            // it, then poll up to 15 times.
                            if ( (BlockMode != 0x08) ) {
                                iiVarIds[0] = __ddc__item_id(0xD0);
                                membIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                ret = put_unsigned_value(pCtx, iiVarIds[0], membIds[0], 0x08);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ret = display_message(pCtx, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ret = send_value(pCtx, iiVarIds[0], membIds[0]);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Same polling as before, now waiting for ACTUAL to read 0x08. A
                                // ct of 15 sets cancelled, which selects the error summary below.
                                ct = 0;
                                do {
                                    // check mode
                                    ct += 1;
                                    iiVarIds[0] = __ddc__item_id(0xD0);
                                    membIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    ret = read_value(pCtx, iiVarIds[0], membIds[0]);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    ret = get_unsigned_value(pCtx, iiVarIds[0], membIds[0], ref DISPLAY_SEQUENCING_TIME_NUMID);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    DISPLAY_SEQUENCING_TIME_NUMID = DISPLAY_SEQUENCING_TIME_NUMID & 0xFF;
                                    ret = delayfor(pCtx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                } while ( (DISPLAY_SEQUENCING_TIME_NUMID != 0x8) 
                                        && ((int)(ct) < 15) );
                                if ( ((int)(ct) == 15) ) {
                                    ret = get_acknowledgement(pCtx, "Error:\r\n        Block does not change to auto mode.\r\n        " +
                                            "Routine will abort....", promptIds, promptMembers, 0);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    cancelled = (byte)(1);
                                }
                                else {
                                    ret = get_acknowledgement(pCtx, "Completed:\r\n        Block is set to auto mode.\r\n        ", 
                                            promptIds, promptMembers, 0);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            else {
                                ret = get_acknowledgement(pCtx, "Completed:\r\n        Block was already in auto mode.\r\n        ", 
                                        promptIds, promptMembers, 0);
                            }
                            break;
                        case 2:
                            // Declining auto mode also leads to the "completed with errors"
                            // message, because that branch depends only on cancelled.
                            cancelled = (byte)(1);
                            break;
                        default:
                            break;
                        }
                    }
                    // At this point, cancelled can only have been set by a timeout or a No in the
                    // auto mode stage, because an earlier cancellation skips this whole block.
                    if ( (cancelled == 0) ) {
                        // The success summary is also shown when the auto mode question was
                        // skipped because stopMethodFlg is 0.
                        ret = get_acknowledgement(pCtx, "------------------------------------------------------------\r\n    " +
                                    "     Method successfully completed!\r\n        ------------------------------------------------------------\r\n " +
                                    "       ", promptIds, promptMembers, 0);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else {
                        cancelled = (byte)(0);
                        ret = get_acknowledgement(pCtx, "------------------------------------------------------------\r\n    " +
                                    "     Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n  " +
                                    "      ", promptIds, promptMembers, 0);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                }
                else {
                    // Cancel path: discard_on_exit runs first, and the user is then told that no
                    // device data was modified.
                    discard_on_exit(pCtx);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // This notice is shown on every cancel path before the optional auto mode
                    // question.
                    ret = get_acknowledgement(pCtx, "------------------------------------------------------------\r\n     " +
                                "    Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n   " +
                                "     ", promptIds, promptMembers, 0);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // stopMethodFlg is set here when the out of service switch timed out, or when
                    // the user cancelled later at the count or download menu. In both cases the
                    // block may be in out of service mode, so auto mode is offered again.
                    if ( (stopMethodFlg != 0) ) {
                        ret = select_from_menu(pCtx, "Before the wizard execution the block was in auto mode. Would you like to set the " +
                                "block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref BlockMode);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Unlike the success path, no summary follows this sequence, so a timeout
                        // here is reported only by its own error acknowledgement.
                        switch (BlockMode) {
                        case 1:
                            ret = display_message(pCtx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                            if ( (ret != 0) ) {
                                method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            iiVarIds[0] = __ddc__item_id(0xD0);
                            membIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            ret = get_unsigned_value(pCtx, iiVarIds[0], membIds[0], ref BlockMode);
                            if ( (ret != 0) ) {
                                method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            BlockMode &= 0xFF;
                            if ( (ret != 0) ) {
                                method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            }
                            // Same check against 0x08 as on the success path; a block already at
                            // 0x08 only gets an acknowledgement.
                            if ( (BlockMode != 0x08) ) {
                                iiVarIds[0] = __ddc__item_id(0xD0);
                                membIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                ret = put_unsigned_value(pCtx, iiVarIds[0], membIds[0], 0x08);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ret = display_message(pCtx, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                ret = send_value(pCtx, iiVarIds[0], membIds[0]);
                                if ( (ret != 0) ) {
                                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                                // Polls up to 15 passes for ACTUAL to read 0x08, exactly as in the
                                // earlier loops.
                                ct = 0;
                                do {
                                    // check mode
                                    ct += 1;
                                    iiVarIds[0] = __ddc__item_id(0xD0);
                                    membIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    ret = read_value(pCtx, iiVarIds[0], membIds[0]);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    ret = get_unsigned_value(pCtx, iiVarIds[0], membIds[0], ref DISPLAY_SEQUENCING_TIME_NUMID);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    DISPLAY_SEQUENCING_TIME_NUMID = DISPLAY_SEQUENCING_TIME_NUMID & 0xFF;
                                    ret = delayfor(pCtx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                } while ( (DISPLAY_SEQUENCING_TIME_NUMID != 0x08) 
                                        && ((int)(ct) < 15) );
                                if ( ((int)(ct) == 15) ) {
                                    ret = get_acknowledgement(pCtx, "Error:\r\n        Block does not change to auto mode.\r\n        " +
                                            "Routine will abort....", promptIds, promptMembers, 0);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    cancelled = (byte)(1);
                                }
                                else {
                                    ret = get_acknowledgement(pCtx, "Completed:\r\n        Block is set to auto mode.\r\n        ", 
                                            promptIds, promptMembers, 0);
                                    if ( (ret != 0) ) {
                                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                            }
                            else {
                                ret = get_acknowledgement(pCtx, "Completed:\r\n        Block was already in auto mode.\r\n        ", 
                                        promptIds, promptMembers, 0);
                            }
                            break;
                        case 2:
                            cancelled = (byte)(1);
                            break;
                        default:
                            break;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException excThread) {
                // Thread.ResetAbort cancels the pending thread abort, so the finally block and the
                // rethrow below run normally. The abort is recorded in m_Aborting and reported
                // through EmitError with the exception message.
                System.Threading.Thread.ResetAbort();
                pCtx.m_Aborting = true;
                me.DeviceInteraction.EmitError(("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  " 
                                + excThread.Message));
            }
            catch (System.Exception exc) {
                // Any other exception from the try block is recorded and reported the same way,
                // without being rethrown here.
                pCtx.m_Aborting = true;
                me.DeviceInteraction.EmitError(("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  " 
                                + exc.Message));
            }
            finally {
                // TerminateMethod runs on every exit from the try, normal or not, before the abort
                // flag is checked.
                pCtx.TerminateMethod();
            }
            // After cleanup, any recorded abort becomes one plain exception with a fixed message,
            // while the detail has already gone out through EmitError.
            if (pCtx.m_Aborting) {
                throw new System.Exception("Method Aborted !!!");
            }
        }
        
        /// <summary>
        /// Puts the advanced diagnostic transducer block (item 0xd8) into out of service mode. The
        /// user acknowledges first, then ACTUAL is read; if it is not 0x80, 0x80 is written to
        /// TARGET, sent, and polled for up to 15 passes. It uses the same context setup, error
        /// handling and abort rethrow as the wizard, but has no menus and no return to auto mode.
        /// </summary>
        internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
            CProducerConsumer context = ((CProducerConsumer)(me));
            // The context name used here is also the name that appears in the EmitError texts
            // below.
            CDDMethod.CDDMethodContext pCtx = new CDDMethod.CDDMethodContext(context, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS");
            try {
                // BlockMode holds only the actual mode read before the decision, because this
                // method has no menus.
                byte BlockMode = 0;
                int ret = 0;
                byte stopMethodFlg = 0;
                short ct = 0;
                byte cancelled = 0;
                uint DISPL_NUMID = 0;
                uint[] promptIds = new uint[1];
                uint[] promptMembers = new uint[1];
                uint[] iiVarIds = new uint[1];
                uint[] membIds = new uint[1];
                uint DISPLAY_PaSe_NUMID = 0;
                uint DISPLAY_DISPLAY_SELECT_12_NUMID = 0;
                uint[] varIds = new uint[2];
                uint[] ccxVarIds = new uint[2];
                uint DISPLAY_SEQUENCING_TIME_NUMID = 0;
                uint DISPLAY_TEXT_12_NUMID = 0;
                uint DISPLAY_DECIMAL_12_NUMID = 0;
                promptIds[0] = 0;
                promptMembers[0] = 0;
                stopMethodFlg = (byte)(0);
                cancelled = (byte)(0);
                // The return value of this acknowledgement is checked before the next call.
                ret = get_acknowledgement(pCtx, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0);
                if ( (ret != 0) ) {
                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // A status message is shown before the mode is read, and its return code is
                // checked like the others.
                ret = display_message(pCtx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                if ( (ret != 0) ) {
                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // Item 0xd8 is read with member ACTUAL, following the same steps the wizard uses
                // for item 0xD0.
                iiVarIds[0] = __ddc__item_id(0xd8);
                membIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                ret = get_unsigned_value(pCtx, iiVarIds[0], membIds[0], ref BlockMode);
                if ( (ret != 0) ) {
                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                BlockMode &= 0xFF;
                if ( (ret != 0) ) {
                    method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // A block already at 0x80 gets only the "already" acknowledgement, and nothing is
                // written.
                if ( (BlockMode != 0x80) ) {
                    iiVarIds[0] = __ddc__item_id(0xd8);
                    membIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                    // TARGET is given 0x80, and send_value is then called for the same item and
                    // member.
                    ret = put_unsigned_value(pCtx, iiVarIds[0], membIds[0], 0x80);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    ret = display_message(pCtx, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    ret = send_value(pCtx, iiVarIds[0], membIds[0]);
                    if ( (ret != 0) ) {
                        method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    // Example: if every pass still reads the old mode, the loop exits with ct at
                    // 15 and the error acknowledgement is shown. If the fifth pass reads 0x80, ct
                    // is 5 and the completion message is shown.
                    ct = 0;
                    do {
                        // check mode
                        ct += 1;
                        // The arrays are switched from TARGET back to ACTUAL before the first
                        // read.
                        iiVarIds[0] = __ddc__item_id(0xd8);
                        membIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                        ret = read_value(pCtx, iiVarIds[0], membIds[0]);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        ret = get_unsigned_value(pCtx, iiVarIds[0], membIds[0], ref DISPLAY_SEQUENCING_TIME_NUMID);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Only the low byte of the fetched value is compared with 0x80.
                        DISPLAY_SEQUENCING_TIME_NUMID = DISPLAY_SEQUENCING_TIME_NUMID & 0xFF;
                        // delayfor is called with 1 between reads, so the pass limit of 15 bounds
                        // how long the wait lasts.
                        ret = delayfor(pCtx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    } while ( (DISPLAY_SEQUENCING_TIME_NUMID != 0x80) 
                            && ((int)(ct) < 15) );
                    if ( ((int)(ct) == 15) ) {
                        ret = get_acknowledgement(pCtx, "Error:\r\n        Block does not change to out of service mode.\r\n " +
                                "       Routine will abort....", promptIds, promptMembers, 0);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // cancelled is set on timeout, but no later step in this method reads it.
                        // The only result the user sees is the error acknowledgement.
                        cancelled = (byte)(1);
                    }
                    else {
                        // Reached when the loop ended before 15 passes, which means the last
                        // readback matched 0x80.
                        ret = get_acknowledgement(pCtx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", 
                                promptIds, promptMembers, 0);
                        if ( (ret != 0) ) {
                            method_abort(pCtx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                }
                else {
                    ret = get_acknowledgement(pCtx, "Completed:\r\n        Block was already in out of service mode.\r\n   " +
                            "     ", promptIds, promptMembers, 0);
                }
            }
            catch (System.Threading.ThreadAbortException excThread) {
                // As in the wizard, the thread abort is reset, recorded and reported under this
                // method's name.
                System.Threading.Thread.ResetAbort();
                pCtx.m_Aborting = true;
                me.DeviceInteraction.EmitError(("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " 
                                + excThread.Message));
            }
            catch (System.Exception exc) {
                pCtx.m_Aborting = true;
                me.DeviceInteraction.EmitError(("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " 
                                + exc.Message));
            }
            finally {
                // TerminateMethod runs whether the try block finished normally or through either
                // catch.
                pCtx.TerminateMethod();
            }
            // A recorded abort surfaces to the caller as the same fixed-message exception the
            // wizard throws.
            if (pCtx.m_Aborting) {
                throw new System.Exception("Method Aborted !!!");
            }
        }
    }
}
