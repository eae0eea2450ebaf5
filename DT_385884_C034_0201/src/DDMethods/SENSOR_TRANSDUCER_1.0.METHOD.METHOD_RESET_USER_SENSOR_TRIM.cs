/*
 * Runs an interactive device routine that checks and changes a block's mode, asks for
 * confirmation, writes a command value to a device item, and can then return the block to mode 8.
 * One static method builds a CDDMethodContext and passes it to every builtin call, which covers
 * mode reads and writes on item 177, the command write on item 564, menus, messages and delays.
 * The flag method_out decides at each stage whether later stages run, and AutoMode records that
 * the user accepted the first mode change, which later triggers an offer to go back to mode 8.
 * Nonzero builtin return codes go to method_abort. Exceptions are reported through
 * DeviceInteraction, the context is terminated in a finally block, and an abort flag set by the
 * handlers becomes a thrown exception at the very end.
 */
using System;
using Types;
using Types.Exceptions;

namespace DeviceDriver.DDMethods {
    public partial class CDDMethod {

        /// <summary>
        /// me is cast to CProducerConsumer, so it must be one. attr and OnOffl are only handed on
        /// to the method context. The method returns normally unless one of the exception handlers
        /// set the context's abort flag, in which case it throws after cleanup.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr
        ( DeviceDriver.AttributeComputation.CAttributeComputation me, 
            DeviceDriver.Types.eAttributeIdx attr, 
            global::Types.eOnOfflineIdx OnOffl)
        {
            // This cast runs before the try block, so an InvalidCastException here escapes without
            // any context having been created or terminated.
            DeviceDriver.AttributeComputation.CProducerConsumer pcThis = (DeviceDriver.AttributeComputation.CProducerConsumer) me;
            // The context is created outside the try so that the catch blocks and the finally
            // block can all use it. Every builtin call below takes it as its first argument.
            CDDMethodContext dd = new CDDMethodContext(pcThis, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM");
            try
            {
                #region UIM - Local Variables

                // lclDeviceStatus holds two kinds of value. It holds the block mode after
                // get_unsigned_value, and the menu selection after select_from_menu. Each switch
                // reads it directly after the menu call, so any read placed between the two would
                // replace the selection with a mode.
                System.Byte lclDeviceStatus = new byte();
                System.Int32 lclRetCode = new System.Int32();
                // Counts the passes of each polling loop. It is reset to 0 before every loop and
                // stops the loop at 15.
                System.Int16 lclWaitLoop = new short();
                // Set to 1 only when the user answers Yes to the first menu. Both the success path
                // and the abort path check it before offering to set the block back to mode 8.
                System.Byte AutoMode = new byte();
                // Receives the polled mode as an unsigned 32-bit value, which is then reduced to
                // its low 8 bits before it is compared with 128 or 8.
                System.UInt32 lclValue_press_Uint32 = new uint();
                // promptIds and promptMembers are one-element arrays holding 0. They are passed
                // with a count of 0 on every prompt, message and delay call.
                System.UInt32[] promptIds = new System.UInt32[1];
                System.UInt32[] promptMembers = new System.UInt32[1];
                // ulItemID and ulSubindex are one-element scratch arrays. They are refilled before
                // each read or write, and send_value reuses whatever the preceding
                // put_unsigned_value left in them.
                System.UInt32[] ulItemID = new System.UInt32[1];
                System.UInt32[] ulSubindex = new System.UInt32[1];
                // 0 means continue and 1 means stop. A No answer, or a mode change that never took
                // effect, sets it to 1 and routes the flow to the aborted branch.
                System.UInt32 method_out = new System.UInt32();
                promptIds[0] = 0;
                promptMembers[0] = 0;
                AutoMode = 0;
                method_out = 0;

                #endregion
                
                #region Business Logic

                #region



                #region

                 
                //READ _ACT Device Status
                ulItemID[0] = __ddc__item_id(177); //Block
                // The ACTUAL member is read to learn the current mode. Mode changes are requested
                // by writing the TARGET member and then polling ACTUAL until it matches.
                ulSubindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                // This first check calls get_unsigned_value without a preceding read_value, unlike
                // the polling loops further down.
                lclRetCode = get_unsigned_value(dd, ulItemID[0], ulSubindex[0], ref lclDeviceStatus); 
                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                lclDeviceStatus = (byte) (lclDeviceStatus & 255);
                  if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
               
                // A block already in mode 128 skips the menu entirely. AutoMode then stays 0, so
                // no offer to return to mode 8 is made later.
                if(lclDeviceStatus!=128) //OUT_OF_SERVICE
                {
                    // The options are "Yes;No". The switch below treats selection 1 as Yes and 2
                    // as No.
                    lclRetCode = select_from_menu(dd, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0,"Yes;No", ref lclDeviceStatus);
                     if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    switch(lclDeviceStatus)
                    {
                        // Yes: the mode is read again here, so the decision to write TARGET uses a
                        // value taken after the menu closed.
                        case 1:
                        {
                            lclRetCode = display_message(dd, "\r\n        Reading actual mode....\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                         if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            ulItemID[0] = __ddc__item_id(177); //Block
                            ulSubindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            lclRetCode = get_unsigned_value(dd, ulItemID[0], ulSubindex[0], ref lclDeviceStatus); 
                            if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            lclDeviceStatus = (byte) (lclDeviceStatus & 255);
                              if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                            if(lclDeviceStatus!=128) //OUT_OF_SERVICE
                            {
                                 // The TARGET member is written locally with put_unsigned_value
                                 // and only then pushed with send_value on the same item and
                                 // subindex. Swapping the two calls would send the old TARGET
                                 // value.
                                 ulItemID[0] = __ddc__item_id(177); //Block
                                
                                ulSubindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                lclRetCode = put_unsigned_value(dd, ulItemID[0], ulSubindex[0], 128);
                                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                lclRetCode = display_message(dd, "Sending OOS Mode to device...\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                lclRetCode = send_value(dd, ulItemID[0], ulSubindex[0]);
                                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // The do/while runs at least once and at most 15 times. The
                                // counter goes 1, 2, … 15, and the condition "lclWaitLoop < 15" is
                                // false after the fifth-teenth pass. Each pass calls read_value,
                                // then get_unsigned_value, then delayfor(1), and the loop ends
                                // early as soon as the masked value equals 128.
                                lclWaitLoop=0;
                                do
                                {
                                    lclWaitLoop++;
                                    ulItemID[0] = __ddc__item_id(177); //Block
                                    ulSubindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    lclRetCode = read_value(dd, ulItemID[0],ulSubindex[0]);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    lclRetCode = get_unsigned_value(dd, ulItemID[0], ulSubindex[0], ref lclValue_press_Uint32);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // Only the low byte counts. For example, a raw value of 384
                                    // (0x180) becomes 128 (0x80) and ends the loop.
                                    lclValue_press_Uint32 = lclValue_press_Uint32 & 255;
                                    lclRetCode = delayfor(dd, 1,"Checking device...\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                } while ((lclValue_press_Uint32 != 128) && (lclWaitLoop < 15));

                                // The value from the last pass decides the outcome. If it is still
                                // not 128 after the 15th pass, the mode change is treated as
                                // failed.
                                if(lclValue_press_Uint32 != 128)
                                {
                                    lclRetCode = get_acknowledgement(dd, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // A failed switch skips the confirmation menu and the command
                                    // write. The flow goes to the aborted branch, and because
                                    // AutoMode is set to 1 below, that branch still offers the
                                    // return to mode 8.
                                    method_out=1;
                                }
                                else
                                {
                                    lclRetCode = get_acknowledgement(dd, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                lclRetCode = get_acknowledgement(dd, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                            }

                            // AutoMode is set here whether the block was switched, was found
                            // already in mode 128 on the second read, or failed to switch.
                            AutoMode=1;
                            break;
                        }
                        // No: method_out becomes 1 with AutoMode still 0. The flow goes straight
                        // to the aborted message, with no mode changes made.
                        case 2:
                        {
                            method_out=1;
                            break;
                        }
                        // Any selection other than 1 or 2 leaves method_out at 0. The flow then
                        // continues to the confirmation menu with the block mode untouched.
                        default:

                            break;
                    }//end switch(lclDeviceStatus)
                }//end if(lclDeviceStatus!=128)

                if(method_out==0)
                {
                    // This is the second confirmation. lclDeviceStatus again holds the selection,
                    // so its earlier mode value is lost at this point.
                    lclRetCode = select_from_menu(dd, "This Method will restore the factory trim settings.\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0,"Yes;No", ref lclDeviceStatus);
                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Selection 1 falls through with method_out unchanged. Only selection 2 stops
                    // the run, and any other value continues like Yes.
                    switch(lclDeviceStatus)
                    {
                        case 1:
                        {
                            break;
                        }
                        case 2:
                        {
                            method_out=1;
                            break;
                        }
                        default:
                        {
                            break;
                        }
                    }//end switch(lclDeviceStatus)
                }//end if(method_out==0)

                #endregion

                // The command write runs only when neither menu was declined and no mode change
                // failed.
                if(method_out==0)
                {
                    #region

                    #region Step 1

                    //set Command
                    ulItemID[0] = __ddc__item_id(564); //command_CMD
                    // Item 564 is addressed with subindex 0. The value 103 is placed with
                    // put_unsigned_value, then send_all_values pushes the pending writes, and
                    // delayfor(10) shows the wait message before anything else happens.
                    ulSubindex[0] = 0;
                    lclRetCode = put_unsigned_value(dd, ulItemID[0], ulSubindex[0], 103);
                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    //send all
                    lclRetCode = send_all_values(dd);
                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    lclRetCode = delayfor(dd, 10,"\r\n        Restoring factory trim. Wait...\r\n        \r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    #endregion

                    // The offer to return to mode 8 is only made when the user accepted the switch
                    // at the first menu.
                    if(AutoMode!=0)
                    {
                        lclRetCode = select_from_menu(dd, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0,"Yes;No", ref lclDeviceStatus);
                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // There is no default case here. Any selection other than 1 leaves the
                        // block mode as it is, and method_out stays unchanged.
                        switch(lclDeviceStatus)
                        {
                            case 1:
                            {
                                lclRetCode = display_message(dd, "\r\n        Reading actual mode....\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ulItemID[0] = __ddc__item_id(177); //Block
                                ulSubindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                lclRetCode = get_unsigned_value(dd, ulItemID[0], ulSubindex[0], ref lclDeviceStatus); 
                                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                lclDeviceStatus = (byte) (lclDeviceStatus & 255);
                                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // If the re-read mode is already 8, nothing is written and only a
                                // confirmation message is shown.
                                if(lclDeviceStatus!=8) //AUTO
                                {
                                    ulItemID[0] = __ddc__item_id(177); //Block
                                    ulSubindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    lclRetCode = put_unsigned_value(dd, ulItemID[0], ulSubindex[0], 8);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    lclRetCode = display_message(dd, "\r\n        Sending Auto Mode to device...\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    lclRetCode = send_value(dd, ulItemID[0], ulSubindex[0]);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // This is the same polling scheme as the earlier one, waiting
                                    // for 8 instead of 128: at most 15 passes of read, mask to the
                                    // low byte, and delayfor(1).
                                    lclWaitLoop=0;
                                    do
                                    {
                                        lclWaitLoop++;
                                        ulItemID[0] = __ddc__item_id(177); //Block
                                        ulSubindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        lclRetCode = read_value(dd, ulItemID[0],ulSubindex[0]);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        lclRetCode = get_unsigned_value(dd, ulItemID[0], ulSubindex[0], ref lclValue_press_Uint32);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        lclValue_press_Uint32 = lclValue_press_Uint32 & 255;
                                        lclRetCode = delayfor(dd, 1,"Checking device...\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    } while ((lclValue_press_Uint32 != 8) && (lclWaitLoop < 15)); //AUTO
                                    if(lclValue_press_Uint32 != 8)
                                    {
                                        lclRetCode = get_acknowledgement(dd, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        // On this path, method_out only selects the final
                                        // "completed with errors" message at the check below. The
                                        // command has already been sent by this point.
                                        method_out=1;
                                    }
                                    else
                                    {
                                        lclRetCode = get_acknowledgement(dd, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                else
                                {
                                    lclRetCode = get_acknowledgement(dd, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                }
                                break;
                            }
                            case 2:
                            {
                                break;
                            }
                        }//end switch(lclDeviceStatus)
                    }//end if(AutoMode!=0)
                    // A 0 here means every step succeeded, including any return to mode 8. A 1 can
                    // only come from a failed return to mode 8.
                    if(method_out==0)
                    {
                        lclRetCode = get_acknowledgement(dd, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        // method_out is cleared before the error message is shown.
                        method_out =0;
                        lclRetCode = get_acknowledgement(dd, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    #endregion
                }//end if(method_out==0)
                else
                {
                    #region
                    // Aborted branch: it is reached when method_out was already 1 before the
                    // command step. discard_on_exit is called first, ahead of any message.
                    discard_on_exit(dd);
                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // The message reports that no device data was modified. On this branch the
                    // item 564 command has not been written, though the block mode may have been
                    // switched to 128 earlier.
                    lclRetCode = get_acknowledgement(dd, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // AutoMode can be 1 here when the switch to mode 128 failed or the user
                    // declined the second menu. The user then gets the same offer to return to
                    // mode 8 as on the success path.
                    if(AutoMode!=0)
                    {
                        lclRetCode = select_from_menu(dd, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0,"Yes;No", ref lclDeviceStatus);
                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // As on the success path, only selection 1 triggers the mode read and the
                        // possible write. Every other value leaves the block mode as it is.
                        switch(lclDeviceStatus)
                        {
                            case 1:
                            {
                                lclRetCode = display_message(dd, "\r\n        Reading actual mode....\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                ulItemID[0] = __ddc__item_id(177); //Block
                                ulSubindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                lclRetCode = get_unsigned_value(dd, ulItemID[0], ulSubindex[0], ref lclDeviceStatus); 
                                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                lclDeviceStatus = (byte) (lclDeviceStatus & 255);
                                if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                                // The actual mode is compared with 8 before anything is written. A
                                // block that is already in mode 8 only gets an acknowledgement.
                                if(lclDeviceStatus!=8) //AUTO
                                {
                                    ulItemID[0] = __ddc__item_id(177); //Block
                                    ulSubindex[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                    lclRetCode = put_unsigned_value(dd, ulItemID[0], ulSubindex[0], 8);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    lclRetCode = display_message(dd, "\r\n        Sending Auto Mode to device...\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    lclRetCode = send_value(dd, ulItemID[0], ulSubindex[0]);
                                    if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    // The 15-pass poll is repeated for mode 8 in this branch, with
                                    // the same low-byte mask and the same delayfor(1) between
                                    // passes.
                                    lclWaitLoop=0;
                                    do
                                    {
                                        lclWaitLoop++;
                                        ulItemID[0] = __ddc__item_id(177); //Block
                                        ulSubindex[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                        lclRetCode = read_value(dd, ulItemID[0],ulSubindex[0]);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        lclRetCode = get_unsigned_value(dd, ulItemID[0], ulSubindex[0], ref lclValue_press_Uint32);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        lclValue_press_Uint32 = lclValue_press_Uint32 & 255;
                                        lclRetCode = delayfor(dd, 1,"Checking device...\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    } while ((lclValue_press_Uint32 != 8) && (lclWaitLoop < 15)); //AUTO
                                    // The outcome is judged on the value from the final pass only.
                                    // An error acknowledgement is shown when that value is not 8
                                    // after the loop ends.
                                    if(lclValue_press_Uint32 != 8)
                                    {
                                        lclRetCode = get_acknowledgement(dd, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                        method_out=1;
                                    }
                                    else
                                    {
                                        lclRetCode = get_acknowledgement(dd, "Completed:\r\n        Block is set to Auto Mode.\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                        if (lclRetCode != 0)
                  method_abort(dd, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                else
                                {
                                    lclRetCode = get_acknowledgement(dd, "Completed:\r\n        Block was already in Auto Mode.\r\n        ",(uint[]) promptIds, (uint[]) promptMembers, 0);
                                }
                                break;
                            }
                            case 2:
                            {
                                break;
                            }
                        }//end switch(lclDeviceStatus)
                    }//end if(AutoMode!=0)
                    #endregion
                }//end else 

                #endregion
                #endregion Business Logic

            }
            catch (System.Threading.ThreadAbortException exc)
            {
                // Thread.ResetAbort cancels the pending thread abort, so the runtime does not
                // rethrow the ThreadAbortException at the end of this catch block. Execution can
                // then reach the finally block and the closing throw.
                System.Threading.Thread.ResetAbort();
                // Setting m_Aborting here is what makes the method throw after cleanup. Without it
                // the caller would see a normal return.
                dd.m_Aborting = true;
                pcThis.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + exc.Message);
            }
            catch (System.Exception exc)
            {
                // Any other exception is handled the same way, minus the abort reset. The message
                // is prefixed with the method name, and the exception text is appended.
                dd.m_Aborting = true;
                pcThis.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + exc.Message);
            }
            finally
            {
                // TerminateMethod runs on the normal path and on both exception paths. It runs
                // before the closing check, so the context is ended before the caller sees any
                // exception.
                dd.TerminateMethod();
            }
            // This check only looks at m_Aborting, which in the shown code is set only in the two
            // catch blocks. A user who declines a menu therefore returns normally, not through
            // this throw.
            if (dd.m_Aborting)
                throw new System.Exception("Method Aborted !!!");
        }
    }
}
