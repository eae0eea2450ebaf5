/*
 * Two device methods for the second sensor transducer block, each run against a context built from
 * the calling attribute computation. The first prompts the user, writes 103 to item 651 and sends
 * it to the device, and then, when its mode flag is set, offers to put the block back in Auto Mode
 * and polls the actual mode until it matches. The second copies a units index from item 629 into
 * the UNITS_INDEX member of item 192 when item 1697 reads 0x01, sends it and calls save_on_exit.
 * Both follow one shape: each dialog and value call takes the context, any caught exception marks
 * the context as aborting, TerminateMethod runs in finally, and an aborted run ends by throwing to
 * the caller.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using System.Threading;

    public partial class CDDMethod
    {
        /// <summary>
        /// Restores the factory trim settings. Each step returns a status code, and any nonzero
        /// status leads to method_abort with the same write-lock message. The parameters me, attr
        /// and OnOffl are used only to build the context and to report errors.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            // The cast goes through object, so it is checked only at run time. Because this line
            // sits outside the try, a failed cast reaches the caller without EmitError or
            // TerminateMethod.
            CDDMethod.CDDMethodContext ctx = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)(object) me, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");
            try
            {
                // eVal first receives the menu choice and is later reused for the actual mode byte
                // read from the device.
                byte eVal = 0;
                int istatus = 0;
                byte bDoTriggerBlockBackToAutoMode = 0;
                short iRetrysUntilFailure = 0;
                byte bModeChanged = 0;
                uint oModeValue = 0;
                // These one-element prompt arrays, each holding 0, are passed with every dialog
                // call together with a trailing 0.
                uint[] promptIds = new uint[1];
                uint[] promptMembers = new uint[1];
                // The item and member in these arrays address the current put and send pair, so
                // send_value targets the same place as the put just before it.
                uint[] iARi_ItemId = new uint[1];
                uint[] iARi_MemberId = new uint[1];
                uint DDmodeValue = 0;
                uint DDemulationidx = 0;
                uint[] ButtonTXT = new uint[2];
                uint[] ResCode = new uint[2];
                uint gFFProtocol_D = 0;
                uint gFFProtocol_KHB = 0;
                uint uiBlkMode = 0;
                promptIds[0] = 0;
                promptMembers[0] = 0;
                // bModeChanged decides whether the Auto Mode section below runs.
                // bDoTriggerBlockBackToAutoMode is set only when that section gives up.
                bModeChanged = 0;
                bDoTriggerBlockBackToAutoMode = 0;
                istatus = get_acknowledgement(ctx, "Executing abort wizard\r\n        \r\n        Restoring factory settings...\r\n        \r\n        ", promptIds, promptMembers, 0);
                if (istatus != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // The value 103 is put into item 651 member 0 first and then sent. The send must
                // follow the put for 103 to reach the device.
                iARi_ItemId[0] = __ddc__item_id(651);
                iARi_MemberId[0] = 0;
                istatus = put_unsigned_value(ctx, iARi_ItemId[0], iARi_MemberId[0], 103);
                if (istatus != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                istatus = send_value(ctx, iARi_ItemId[0], iARi_MemberId[0]);
                if (istatus != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // The confirmation is shown only after send_value has returned 0.
                istatus = get_acknowledgement(ctx, "\r\n        Factory settings restored.\r\n        ", promptIds, promptMembers, 0);
                if (istatus != 0)
                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                if (bModeChanged != 0)
                {
                    // The menu answer lands in eVal. Case 0x01 goes on to restore Auto Mode, while
                    // 0x02 and any other value leave the block mode untouched.
                    istatus = select_from_menu(ctx, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref eVal);
                    if (istatus != 0)
                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    switch (eVal)
                    {
                        case 0x01:
                            istatus = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                            if (istatus != 0)
                            method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Reads the ACTUAL member of item 0xba with get_unsigned_value alone.
                            // Unlike in the poll loop below, no read_value comes before it.
                            iARi_ItemId[0] = __ddc__item_id(0xba);
                            iARi_MemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            istatus = get_unsigned_value(ctx, iARi_ItemId[0], iARi_MemberId[0], ref eVal);
                            if (istatus != 0)
                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            eVal = (byte) (0xff & eVal);
                            if (istatus != 0)
                                method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            
                            
                            // The actual mode is compared with 8, the value this method writes as
                            // target for Auto Mode. When they differ, 8 is put into TARGET and
                            // sent, and the loop waits for ACTUAL to become 8.
                            if (eVal != 8)
                            {
                                iARi_ItemId[0] = __ddc__item_id(0xba);
                                iARi_MemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                                istatus = put_unsigned_value(ctx, iARi_ItemId[0], iARi_MemberId[0], 8);
                                if (istatus != 0)
                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                istatus = display_message(ctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                                if (istatus != 0)
                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                istatus = send_value(ctx, iARi_ItemId[0], iARi_MemberId[0]);
                                if (istatus != 0)
                                    method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                // Each pass increments the counter, reads ACTUAL fresh with
                                // read_value, keeps its low byte and waits through delayfor(1)
                                // with a progress message. The loop stops when the value is 8 or
                                // after the 15th pass. For example, if ACTUAL reads 8 on the third
                                // pass, the counter stays at 3 and the success message follows.
                                iRetrysUntilFailure = 0;
                                do
                                {
                                    iRetrysUntilFailure = (short) (iRetrysUntilFailure + 1);
                                    iARi_ItemId[0] = __ddc__item_id(0xba);
                                    iARi_MemberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                                    istatus = read_value(ctx, iARi_ItemId[0], iARi_MemberId[0]);
                                    if (istatus != 0)
                                    {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    istatus = get_unsigned_value(ctx, iARi_ItemId[0], iARi_MemberId[0], ref oModeValue);
                                    if (istatus != 0)
                                    {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                    oModeValue = 0xff & oModeValue;
                                    istatus = delayfor(ctx, 0x01, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                    if (istatus != 0)
                                    {
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    }
                                }
                                while ((oModeValue != 8) && (iRetrysUntilFailure < 15));
                                // A counter of 15 counts as failure: the user is told the block
                                // did not change, and bDoTriggerBlockBackToAutoMode is set to 1.
                                if (iRetrysUntilFailure == 15)
                                {
                                    istatus = get_acknowledgement(ctx, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                    if (istatus != 0)
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                    bDoTriggerBlockBackToAutoMode = 1;
                                }
                                else
                                {
                                    istatus = get_acknowledgement(ctx, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                                    if (istatus != 0)
                                        method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                                }
                            }
                            else
                            {
                                // Reached when ACTUAL already read 8, so nothing is written to
                                // TARGET.
                                istatus = get_acknowledgement(ctx, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                            }
                            break;

                        // The second menu entry leaves the block mode as it is.
                        case 0x02:
                            break;
                    }
                }
            }
            catch (ThreadAbortException exception)
            {
                // Thread.ResetAbort cancels the pending abort, so the runtime does not raise
                // ThreadAbortException again at the end of this catch. Control then goes on to
                // finally and to the m_Aborting check.
                Thread.ResetAbort();
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + exception.Message);
            }
            catch (Exception exception2)
            {
                // Any other exception takes the same path: set the flag, report it with the method
                // name and message, then run finally.
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + exception2.Message);
            }
            finally
            {
                // TerminateMethod runs on success and on failure, and always before the abort
                // check below.
                ctx.TerminateMethod();
            }
            // Errors are caught above so that reporting and TerminateMethod happen first. This
            // throw then hands the caller a plain exception that does not carry the original one.
            if (ctx.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }

        /// <summary>
        /// Runs after a PV unit write. It reads item 1697 and acts only when that value equals
        /// 0x01.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD11_method_post_write_pv_unit_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
        {
            CDDMethod.CDDMethodContext ctx = new CDDMethod.CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)(object)me, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT");
            try
            {
                int retCode = 0;
                uint unitsIndex = 0;
        		byte dataset_state = 0;
                // dataset_state is a byte filled by get_unsigned_value. Any value other than 0x01
                // leaves item 192 unchanged.
                retCode = get_unsigned_value( ctx, __ddc__item_id(1697), 0, ref dataset_state );
                if( dataset_state == 0x01 )
                {
                    // The index from item 629 member 0 is put into the UNITS_INDEX member of item
                    // 192 and then sent. For example, if item 629 holds 1001, the device receives
                    // 1001 as UNITS_INDEX of item 192.
                    retCode = get_unsigned_value( ctx, __ddc__item_id(629), 0, ref unitsIndex );
                    retCode = put_unsigned_value( ctx, __ddc__item_id(192), __ddc__member_id( CDDMethod.eUsedMemberIds.UNITS_INDEX), unitsIndex );
                    send_value( ctx, __ddc__item_id(192), __ddc__member_id( CDDMethod.eUsedMemberIds.UNITS_INDEX) );
                    // save_on_exit is reached only inside the copy branch, after send_value.
                    save_on_exit( ctx );
                }
            }
            catch (ThreadAbortException exception)
            {
                // Handles aborts and errors the same way as the factory trim method: set the flag,
                // report the error, then run TerminateMethod.
                Thread.ResetAbort();
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  " + exception.Message);
            }
            catch (Exception exception2)
            {
                ctx.m_Aborting = true;
                me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  " + exception2.Message);
            }
            finally
            {
                ctx.TerminateMethod();
            }
            // Only after TerminateMethod has run does an aborted run throw to the caller.
            if (ctx.m_Aborting)
            {
                throw new Exception("Method Aborted !!!");
            }
        }
    }
}
