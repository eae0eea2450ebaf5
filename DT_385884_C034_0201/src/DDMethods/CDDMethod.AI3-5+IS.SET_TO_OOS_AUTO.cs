/*
 * Six interactive routines each drive one device item to a fixed mode value. The routines and
 * their targets are: item 272 to 8, item 293 to 128 and to 8, item 314 to 128 and to 8, and item
 * 335 to 128. Each routine prompts the user and reads the item's ACTUAL member. If ACTUAL differs
 * from the wanted value, it writes that value to TARGET, sends it, then polls ACTUAL up to 15
 * times with a one-unit delayfor after each read. Every helper call receives the routine's own
 * CDDMethodContext and returns a status, and nonzero statuses go to method_abort. The routines
 * share no state. Any caught exception is reported through EmitError, the context is always
 * terminated in finally, and a set m_Aborting flag then becomes a plain Exception for the caller.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using DeviceDriver;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;

    public partial class CDDMethod
    {
        /// <summary>
        /// Moves item 272 to the value 8, the value the prompts call Auto Mode. It returns normally
        /// when item 272 already reads 8 or once the poll loop ends. Any exception raised inside
        /// the try is logged and rethrown as Exception("Method Aborted !!!") only after the context
        /// has been terminated.
        /// </summary>
        internal static void DDMethod_attrIdx___analog_input_block_3_METHOD2_method_set_to_auto_cil_method_definition_attr(
                                                                                                                            CAttributeComputation me, 
                                                                                                                            DeviceDriver.Types.eAttributeIdx attr, 
                                                                                                                            global::Types.eOnOfflineIdx OnOffl)
        {
            #region Variable initialisations
            // Holds the return of each helper call in turn. Zero is the only value treated as
            // success; every check compares against zero right after the call.
            int status = 0;
            // A byte, so the first read of ACTUAL lands in an 8-bit variable, while the poll loop
            // reads into the uint readBackMode.
            byte actualMode = 0;
            // Counts poll passes. A short is ample because the loop stops at 15.
            short attempts = 0;
            // These one-element arrays are handed to every prompt call, together with a trailing 0
            // argument. They are set to zero again at the start of the try.
            uint[] promptIds = new uint[] { 0 };
            uint[] promptMembers = new uint[] { 0 };
            // itemIds and memberIds are overwritten before each read or write. send_value
            // therefore gets whatever ids were stored last, which here are item 272 and TARGET.
            uint[] itemIds = new uint[] { 0 };
            uint[] memberIds = new uint[] { 0 };
            // Receives each polled value; it starts at 0, so the loop condition cannot be met
            // before the first read.
            uint readBackMode = 0;
            #endregion Variable initialisations

            // If me is not a CProducerConsumer, the cast throws here, before the try, so no
            // EmitError is sent and TerminateMethod never runs.
            DeviceDriver.AttributeComputation.CProducerConsumer pCPC = (CProducerConsumer)me;
            // The context is built outside the try as well. Its name string matches the prefix in
            // both EmitError calls below, so a rename has to touch all three.
            CDDMethod.CDDMethodContext ctx = new CDDMethod.CDDMethodContext(pCPC, attr, OnOffl, "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO");

            try
            {
                // Clears the prompt id slots before the first prompt uses them.
                promptIds[0] = (uint)0;
                promptMembers[0] = (uint)0;

                #region method_set_to_auto body
                // This acknowledgement comes before any device access, so the user confirms before
                // item 272 is read or written.
                status = get_acknowledgement(ctx, "Press NEXT to set this Block to Auto Mode", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // The initial check calls get_unsigned_value on item 272's ACTUAL member without a
                // preceding read_value, unlike every pass of the poll loop.
                itemIds[0] = __ddc__item_id(272);
                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref actualMode);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                actualMode = (byte)(actualMode & 255);

                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // A value of 8 skips the write entirely and only shows a completion prompt. Any
                // other value, for example 0 or 128, takes the write-and-poll path.
                if (actualMode != 8)
                {
                    // The item stays 272, but the member switches to TARGET, so the write goes to
                    // TARGET while reads use ACTUAL.
                    itemIds[0] = __ddc__item_id(272);
                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    // Stores 8u for item 272's TARGET member. The status is checked before the
                    // progress message is shown.
                    status = put_unsigned_value(ctx, itemIds[0], memberIds[0], 8u);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    status = display_message(ctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // send_value is given only the ids, not the value. The put_unsigned_value call
                    // on the same item and member must therefore stay ahead of it.
                    status = send_value(ctx, itemIds[0], memberIds[0]);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Resets the counter so the loop's limit of 15 counts passes from this point.
                    attempts = 0;
                    // A do-while, so ACTUAL is read back at least once after the send, even if the
                    // device has already switched.
                    do
                    {
                        // The counter is raised at the top of each pass, so after the nth pass
                        // attempts equals n. The loop ends when readBackMode is 8 or attempts
                        // reaches 15, giving at most 15 passes.
                        attempts = (short)(attempts + 1);
                        // The ids are set again on every pass because itemIds and memberIds still
                        // point at TARGET after the write. This switches the member back to
                        // ACTUAL.
                        itemIds[0] = __ddc__item_id(272);
                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // Each pass calls read_value before get_unsigned_value on the same ids, so
                        // the value compared below comes after a fresh read request.
                        status = read_value(ctx, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref readBackMode);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Keeps only the low 8 bits. A reading of 264 (0x108) becomes 8 and ends
                        // the loop, and 256 becomes 0 and keeps polling.
                        readBackMode = (uint)(readBackMode & 255);

                        // The delay runs after the read on every pass, including the pass that
                        // sees 8. A successful switch still costs one delay.
                        status = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    } while (readBackMode != 8 && attempts < 15);

                    // Decides which closing prompt to show from the counter. If the device reports
                    // 8 on the third pass, attempts is 3 and the success prompt follows. If it
                    // never reports 8, the loop runs all 15 passes and this branch is taken.
                    if (attempts == 15)
                    {
                        // The error prompt's status is checked like the others; the method then
                        // leaves the try normally.
                        status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                else
                {
                    // Reached only when the initial read was already 8, so TARGET is neither
                    // written nor sent on this path.
                    status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                }
                #endregion method_set_to_auto body

            }
            catch (System.Threading.ThreadAbortException exp)
            {
                // Thread.ResetAbort cancels the automatic rethrow of ThreadAbortException at the
                // end of this catch. Without it, the finally would still run, but the flag check
                // and the Exception below would be skipped.
                System.Threading.Thread.ResetAbort();
                // Marks the run as failed so the check after finally converts it into an exception
                // for the caller.
                ctx.m_Aborting = true;

                // The failure reason reaches the device interaction log only here, because the
                // exception thrown later carries a fixed message.
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " + exp.Message);
            }
            catch (Exception exp)
            {
                // Covers every other exception; no ResetAbort is needed because these do not
                // rethrow themselves.
                ctx.m_Aborting = true;
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " + exp.Message);
            }
            finally
            {
                // TerminateMethod runs on every path, including both catches, and always before
                // the m_Aborting test.
                ctx.TerminateMethod();
            }

            // Tested after finally so the context is already terminated when the caller receives
            // the exception.
            if (ctx.m_Aborting)
            {
                // Thrown outside the try, so neither catch above can swallow it; the original
                // exception's message survives only in the EmitError text.
                throw new System.Exception("Method Aborted !!!");
            }

        }
        /// <summary>
        /// Moves item 293 to the value 128, the value the prompts call Out Of Service. The flow
        /// matches the item 272 routine, but the comparison, write and loop target are 128 instead
        /// of 8.
        /// </summary>
        internal static void DDMethod_attrIdx___analog_input_block_4_METHOD1_method_set_to_oos_cil_method_definition_attr(
                                                                                                                            CAttributeComputation me, 
                                                                                                                            DeviceDriver.Types.eAttributeIdx attr, 
                                                                                                                            global::Types.eOnOfflineIdx OnOffl)
        {
            #region Variable initialisations
            int status = 0;
            byte actualMode = 0;
            // Poll counter, capped at 15 by the loop condition further down.
            short attempts = 0;
            uint[] promptIds = new uint[] { 0 };
            uint[] promptMembers = new uint[] { 0 };
            uint[] itemIds = new uint[] { 0 };
            uint[] memberIds = new uint[] { 0 };
            uint readBackMode = 0;
            #endregion Variable initialisations

            DeviceDriver.AttributeComputation.CProducerConsumer pCPC = (CProducerConsumer)me;
            // The name string must stay identical to the prefix in this method's two EmitError
            // calls.
            CDDMethod.CDDMethodContext ctx = new CDDMethod.CDDMethodContext(pCPC, attr, OnOffl, "__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS");

            try
            {
                // Resets the prompt id slots, as in the other routines.
                promptIds[0] = (uint)0;
                promptMembers[0] = (uint)0;

                #region method_set_to_oos body
                // In this routine the acknowledgement status is tested before the next call.
                status = get_acknowledgement(ctx, "Press NEXT to set this Block to Out Of Service (OOS) Mode", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Shows progress before the first device access on item 293.
                status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Item 293 is read here without a preceding read_value; the loop below does call
                // read_value.
                itemIds[0] = __ddc__item_id(293);
                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref actualMode);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                actualMode = (byte)(actualMode & 255);

                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // A value of 128 goes straight to the "already" prompt. Any other value, including
                // 8 as set by the Auto routine for the same item, is rewritten.
                if (actualMode != 128)
                {
                    itemIds[0] = __ddc__item_id(293);
                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    // Writes 128u to item 293's TARGET member, which the following send_value
                    // uses.
                    status = put_unsigned_value(ctx, itemIds[0], memberIds[0], 128u);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    status = display_message(ctx, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // itemIds and memberIds still hold 293 and TARGET here, and those are the ids
                    // sent.
                    status = send_value(ctx, itemIds[0], memberIds[0]);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Starts the pass count at zero for the 15-pass limit.
                    attempts = 0;
                    do
                    {
                        // After the nth pass attempts equals n; the loop runs at most 15 times.
                        attempts = (short)(attempts + 1);
                        // The member is switched back from TARGET to ACTUAL before each read.
                        itemIds[0] = __ddc__item_id(293);
                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        status = read_value(ctx, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref readBackMode);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Only the low byte counts. A reading of 384 (0x180) becomes 128 and ends
                        // the loop.
                        readBackMode = (uint)(readBackMode & 255);

                        // Waits one unit after every read, including the final one.
                        status = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    } while (readBackMode != 128 && attempts < 15);

                    // The closing prompt depends on the counter alone. If 128 appears on the
                    // second pass, attempts is 2 and the success prompt is shown.
                    if (attempts == 15)
                    {
                        status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                else
                {
                    // The already-128 path neither writes nor sends anything to item 293.
                    status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                }
                #endregion method_set_to_oos body

            }
            catch (System.Threading.ThreadAbortException exp)
            {
                // Stops the ThreadAbortException from rethrowing at the end of this catch, so the
                // m_Aborting check after finally is still reached.
                System.Threading.Thread.ResetAbort();
                ctx.m_Aborting = true;

                // The message prefix uses the same name string as the context created above.
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " + exp.Message);
            }
            catch (Exception exp)
            {
                // Every other exception type gets the same treatment, without resetting a thread
                // abort.
                ctx.m_Aborting = true;
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " + exp.Message);
            }
            finally
            {
                // Always runs before the flag test below.
                ctx.TerminateMethod();
            }

            // Converts the flag into an exception only after the context is terminated.
            if (ctx.m_Aborting)
            {
                // The caller sees only this fixed message; details went through EmitError.
                throw new System.Exception("Method Aborted !!!");
            }

        }
        /// <summary>
        /// Moves item 293, the same item as the preceding routine, to the value 8. Running the two
        /// routines one after the other toggles ACTUAL between 128 and 8.
        /// </summary>
        internal static void DDMethod_attrIdx___analog_input_block_4_METHOD2_method_set_to_auto_cil_method_definition_attr(
                                                                                                                            CAttributeComputation me, 
                                                                                                                            DeviceDriver.Types.eAttributeIdx attr, 
                                                                                                                            global::Types.eOnOfflineIdx OnOffl)
        {
            #region Variable initialisations
            // Zero from each helper counts as success, as in the other routines.
            int status = 0;
            byte actualMode = 0;
            short attempts = 0;
            uint[] promptIds = new uint[] { 0 };
            uint[] promptMembers = new uint[] { 0 };
            uint[] itemIds = new uint[] { 0 };
            uint[] memberIds = new uint[] { 0 };
            uint readBackMode = 0;
            #endregion Variable initialisations

            DeviceDriver.AttributeComputation.CProducerConsumer pCPC = (CProducerConsumer)me;
            // The name string here differs from the previous routine's only in its final part, and
            // it is reused in both EmitError texts.
            CDDMethod.CDDMethodContext ctx = new CDDMethod.CDDMethodContext(pCPC, attr, OnOffl, "__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO");

            try
            {
                promptIds[0] = (uint)0;
                promptMembers[0] = (uint)0;

                #region method_set_to_auto body
                // This confirmation happens before item 293 is touched.
                status = get_acknowledgement(ctx, "Press NEXT to set this Block to Auto Mode", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Reads item 293's ACTUAL member once before deciding whether any write is needed.
                itemIds[0] = __ddc__item_id(293);
                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref actualMode);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                actualMode = (byte)(actualMode & 255);

                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Skips the write when item 293 already reads 8. A reading of 128 from the Out Of
                // Service routine takes the write path.
                if (actualMode != 8)
                {
                    itemIds[0] = __ddc__item_id(293);
                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    // Writes 8u to TARGET on item 293; send_value below must follow on the same
                    // ids.
                    status = put_unsigned_value(ctx, itemIds[0], memberIds[0], 8u);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    status = display_message(ctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Sends using the ids left by the write, which are item 293 and TARGET.
                    status = send_value(ctx, itemIds[0], memberIds[0]);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Resets the poll counter before the loop.
                    attempts = 0;
                    do
                    {
                        attempts = (short)(attempts + 1);
                        // Points the ids at ACTUAL again for the read-back.
                        itemIds[0] = __ddc__item_id(293);
                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // A fresh read_value precedes every get_unsigned_value in the loop.
                        status = read_value(ctx, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref readBackMode);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Masks to the low byte, so 264 (0x108) counts as 8.
                        readBackMode = (uint)(readBackMode & 255);

                        // A one-unit delay follows each read.
                        status = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    } while (readBackMode != 8 && attempts < 15);

                    // Reaching 15 selects the error prompt; a smaller count means 8 was read
                    // earlier.
                    if (attempts == 15)
                    {
                        status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                else
                {
                    // The already-8 path leaves TARGET untouched.
                    status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                }
                #endregion method_set_to_auto body

            }
            catch (System.Threading.ThreadAbortException exp)
            {
                // Cancels the pending thread abort so control continues past the try statement to
                // the flag check.
                System.Threading.Thread.ResetAbort();
                ctx.m_Aborting = true;

                // Logs the abort with this routine's name and the exception message.
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " + exp.Message);
            }
            catch (Exception exp)
            {
                // Flags every non-abort exception the same way.
                ctx.m_Aborting = true;
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " + exp.Message);
            }
            finally
            {
                // Terminates the context on every exit path before the flag is tested.
                ctx.TerminateMethod();
            }

            // When set, the run ends in an exception after cleanup.
            if (ctx.m_Aborting)
            {
                // Thrown after cleanup with a fixed message.
                throw new System.Exception("Method Aborted !!!");
            }

        }
        /// <summary>
        /// Moves item 314 to the value 128. The sequence is the same as for item 293: read ACTUAL,
        /// write and send TARGET if needed, then poll up to 15 passes.
        /// </summary>
        internal static void DDMethod_attrIdx___analog_input_block_5_METHOD1_method_set_to_oos_cil_method_definition_attr(
                                                                                                                            CAttributeComputation me, 
                                                                                                                            DeviceDriver.Types.eAttributeIdx attr, 
                                                                                                                            global::Types.eOnOfflineIdx OnOffl)
        {
            #region Variable initialisations
            int status = 0;
            byte actualMode = 0;
            // Pass counter for the read-back loop.
            short attempts = 0;
            uint[] promptIds = new uint[] { 0 };
            uint[] promptMembers = new uint[] { 0 };
            uint[] itemIds = new uint[] { 0 };
            uint[] memberIds = new uint[] { 0 };
            uint readBackMode = 0;
            #endregion Variable initialisations

            DeviceDriver.AttributeComputation.CProducerConsumer pCPC = (CProducerConsumer)me;
            // Context name for item 314's Out Of Service routine; it is repeated in both EmitError
            // calls.
            CDDMethod.CDDMethodContext ctx = new CDDMethod.CDDMethodContext(pCPC, attr, OnOffl, "__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS");

            try
            {
                // Clears the prompt id slots.
                promptIds[0] = (uint)0;
                promptMembers[0] = (uint)0;

                #region method_set_to_oos body
                // As in the other OOS routines, this acknowledgement's status is tested before the
                // next call.
                status = get_acknowledgement(ctx, "Press NEXT to set this Block to Out Of Service (OOS) Mode", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Shows progress before item 314 is read.
                status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Item 314's ACTUAL member is read once here, without read_value.
                itemIds[0] = __ddc__item_id(314);
                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref actualMode);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                actualMode = (byte)(actualMode & 255);

                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Any reading other than 128 leads to a write; 128 itself goes to the "already"
                // prompt.
                if (actualMode != 128)
                {
                    itemIds[0] = __ddc__item_id(314);
                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    // Stores 128u for item 314's TARGET member ahead of the send.
                    status = put_unsigned_value(ctx, itemIds[0], memberIds[0], 128u);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    status = display_message(ctx, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Sends with the ids still set to 314 and TARGET.
                    status = send_value(ctx, itemIds[0], memberIds[0]);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Starts the count at zero.
                    attempts = 0;
                    do
                    {
                        // Counts the pass before reading, so the fifteenth pass leaves attempts at
                        // 15.
                        attempts = (short)(attempts + 1);
                        // Switches the member back to ACTUAL for the read-back.
                        itemIds[0] = __ddc__item_id(314);
                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // Requests a fresh read of item 314 on each pass.
                        status = read_value(ctx, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref readBackMode);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Keeps the low 8 bits; 384 becomes 128.
                        readBackMode = (uint)(readBackMode & 255);

                        // Waits one unit before the loop condition is tested.
                        status = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    } while (readBackMode != 128 && attempts < 15);

                    // Chooses the error prompt when the counter hit the cap, otherwise the success
                    // prompt.
                    if (attempts == 15)
                    {
                        status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                else
                {
                    // No write happens on this path; item 314 already reads 128.
                    status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                }
                #endregion method_set_to_oos body

            }
            catch (System.Threading.ThreadAbortException exp)
            {
                // Resets the thread abort so the method continues to its flag check.
                System.Threading.Thread.ResetAbort();
                ctx.m_Aborting = true;

                // Reports the abort reason under this routine's name.
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " + exp.Message);
            }
            catch (Exception exp)
            {
                // Other exceptions set the same flag.
                ctx.m_Aborting = true;
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " + exp.Message);
            }
            finally
            {
                // Always terminates the context first.
                ctx.TerminateMethod();
            }

            // Raises the failure to the caller only after cleanup.
            if (ctx.m_Aborting)
            {
                // Raised here with a fixed message.
                throw new System.Exception("Method Aborted !!!");
            }

        }
        /// <summary>
        /// Moves item 314 to the value 8, the counterpart of the preceding routine on the same
        /// item.
        /// </summary>
        internal static void DDMethod_attrIdx___analog_input_block_5_METHOD2_method_set_to_auto_cil_method_definition_attr(
                                                                                                                            CAttributeComputation me, 
                                                                                                                            DeviceDriver.Types.eAttributeIdx attr, 
                                                                                                                            global::Types.eOnOfflineIdx OnOffl)
        {
            #region Variable initialisations
            int status = 0;
            byte actualMode = 0;
            // Holds the number of read-back passes, at most 15.
            short attempts = 0;
            uint[] promptIds = new uint[] { 0 };
            uint[] promptMembers = new uint[] { 0 };
            uint[] itemIds = new uint[] { 0 };
            uint[] memberIds = new uint[] { 0 };
            uint readBackMode = 0;
            #endregion Variable initialisations

            DeviceDriver.AttributeComputation.CProducerConsumer pCPC = (CProducerConsumer)me;
            // The name string matches the two EmitError prefixes below.
            CDDMethod.CDDMethodContext ctx = new CDDMethod.CDDMethodContext(pCPC, attr, OnOffl, "__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO");

            try
            {
                promptIds[0] = (uint)0;
                promptMembers[0] = (uint)0;

                #region method_set_to_auto body
                // The user confirms before item 314 is read.
                status = get_acknowledgement(ctx, "Press NEXT to set this Block to Auto Mode", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // One initial read of item 314's ACTUAL member decides the path.
                itemIds[0] = __ddc__item_id(314);
                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref actualMode);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                actualMode = (byte)(actualMode & 255);

                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // A reading of 8 ends with the "already" prompt; anything else, such as 128, leads
                // to the write.
                if (actualMode != 8)
                {
                    itemIds[0] = __ddc__item_id(314);
                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    // Writes 8u to item 314's TARGET member before the send.
                    status = put_unsigned_value(ctx, itemIds[0], memberIds[0], 8u);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    status = display_message(ctx, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // send_value relies on the write just made to the same ids.
                    status = send_value(ctx, itemIds[0], memberIds[0]);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Resets the counter so up to 15 polls follow.
                    attempts = 0;
                    do
                    {
                        attempts = (short)(attempts + 1);
                        // Restores ACTUAL as the member to read.
                        itemIds[0] = __ddc__item_id(314);
                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // Each pass reads item 314 again before taking its value.
                        status = read_value(ctx, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref readBackMode);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Low byte only; 264 counts as 8.
                        readBackMode = (uint)(readBackMode & 255);

                        // Delays one unit after each read-back.
                        status = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    } while (readBackMode != 8 && attempts < 15);

                    // Fifteen passes without a match produce the error prompt.
                    if (attempts == 15)
                    {
                        status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        // Success prompt, shown when 8 was read within 14 passes.
                        status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                else
                {
                    // No write or send occurs when item 314 already reads 8.
                    status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
                }
                #endregion method_set_to_auto body

            }
            catch (System.Threading.ThreadAbortException exp)
            {
                // Prevents the abort from being rethrown so cleanup and the flag check proceed
                // normally.
                System.Threading.Thread.ResetAbort();
                ctx.m_Aborting = true;

                // The name in this message must match the one passed to the context.
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " + exp.Message);
            }
            catch (Exception exp)
            {
                // Other exceptions set the flag without a reset.
                ctx.m_Aborting = true;
                pCPC.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " + exp.Message);
            }
            finally
            {
                // Cleanup that every path passes through.
                ctx.TerminateMethod();
            }

            // When set, the method ends with an exception instead of returning.
            if (ctx.m_Aborting)
            {
                // Thrown after the context has been terminated.
                throw new System.Exception("Method Aborted !!!");
            }

        }
        /// <summary>
        /// Moves item 335 to the value 128 and is the only routine here for that item. It follows
        /// the same prompt, read, write, send and poll sequence.
        /// </summary>
        internal static void DDMethod_attrIdx___input_selector_0_METHOD1_method_set_to_oos_cil_method_definition_attr(
                                                                                                                        CAttributeComputation me, 
                                                                                                                        DeviceDriver.Types.eAttributeIdx attr, 
                                                                                                                        global::Types.eOnOfflineIdx OnOffl)
        {
            #region Variable initialisations
            int status = 0;
            byte actualMode = 0;
            // Counts polls of item 335, stopping at 15.
            short attempts = 0;
            uint[] promptIds = new uint[] { 0 };
            uint[] promptMembers = new uint[] { 0 };
            uint[] itemIds = new uint[] { 0 };
            uint[] memberIds = new uint[] { 0 };
            uint readBackMode = 0;
            #endregion Variable initialisations

            DeviceDriver.AttributeComputation.CProducerConsumer pCPC = (CProducerConsumer)me;
            // The context name here names an input selector block, not an analog input block, and
            // it is reused in both EmitError prefixes.
            CDDMethod.CDDMethodContext ctx = new CDDMethod.CDDMethodContext(pCPC, attr, OnOffl, "__INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS");

            try
            {
                promptIds[0] = (uint)0;
                promptMembers[0] = (uint)0;

                #region method_set_to_oos body
                // The user confirms before item 335 is accessed.
                status = get_acknowledgement(ctx, "Press NEXT to set this Block to Out Of Service (OOS) Mode", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                status = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                // Reads item 335's ACTUAL member once to choose the path.
                itemIds[0] = __ddc__item_id(335);
                memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref actualMode);
                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                actualMode = (byte)(actualMode & 255);

                if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                // Item 335 is written only when it does not already read 128.
                if (actualMode != 128)
                {
                    itemIds[0] = __ddc__item_id(335);
                    memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                    // Writes 128u to item 335's TARGET member; the send below uses the same ids.
                    status = put_unsigned_value(ctx, itemIds[0], memberIds[0], 128u);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    status = display_message(ctx, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Sends with the ids still set to item 335 and TARGET.
                    status = send_value(ctx, itemIds[0], memberIds[0]);
                    if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Clears the counter before polling.
                    attempts = 0;
                    do
                    {
                        // After the nth pass attempts is n; the loop stops at 15.
                        attempts = (short)(attempts + 1);
                        // Points the ids back at ACTUAL before each read.
                        itemIds[0] = __ddc__item_id(335);
                        memberIds[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                        // A fresh read_value precedes each value fetch.
                        status = read_value(ctx, itemIds[0], memberIds[0]);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        status = get_unsigned_value(ctx, itemIds[0], memberIds[0], ref readBackMode);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Masks to the low byte, so 384 counts as 128.
                        readBackMode = (uint)(readBackMode & 255);

                        // Waits one unit after each read.
                        status = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    } while (readBackMode != 128 && attempts < 15);

                    // The counter alone picks the error or the success prompt.
                    if (attempts == 15)
                    {
                        status = get_acknowledgement(ctx, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                    else
                    {
                        status = get_acknowledgement(ctx, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                        if (status != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    }
                }
                else
                {
                    // The already-128 path does not write to item 335.
                    status = get_acknowledgement(ctx, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
                }
                #endregion method_set_to_oos body

            }
            catch (System.Threading.ThreadAbortException exp)
            {
                // Resets the thread abort so control reaches the flag check.
                System.Threading.Thread.ResetAbort();
                ctx.m_Aborting = true;

                // Logs under the input selector name used for the context.
                pCPC.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS:  " + exp.Message);
            }
            catch (Exception exp)
            {
                // Every other exception is flagged the same way.
                ctx.m_Aborting = true;
                pCPC.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS:  " + exp.Message);
            }
            finally
            {
                // Terminates the context on every exit path.
                ctx.TerminateMethod();
            }

            // Tested only after termination.
            if (ctx.m_Aborting)
            {
                // Ends the run with the fixed abort message.
                throw new System.Exception("Method Aborted !!!");
            }

        }


    }
}
