/*
 * Runs six interactive routines that switch a function block's mode to one of two target values:
 * 128 for out of service, 8 for auto. They cover analog input blocks 4 and 5 and input selector
 * block 0. Each routine asks the user to confirm and then reads the ACTUAL member of its block's
 * mode item. If that value differs from the wanted one, the routine writes it to the TARGET
 * member, sends it, and polls ACTUAL up to 15 times with a delayfor(1) after each read. A closing
 * acknowledgement reports the outcome. Every device and user-interface call runs through a
 * CDDMethodContext created for that call. Any exception is reported through
 * DeviceInteraction.EmitError, the context is terminated, and a plain exception reaches the
 * caller.
 */
namespace DeviceDriver.DDMethods
{
    using System;
    using System.Threading;
    using DeviceDriver.AttributeComputation;
    using DeviceDriver.Types;
    using global::Types;

    public partial class CDDMethod
    {
        //
        // SubDM routines for the DD method
        //
        // Block Nr: 4
        // Block-Tag: __ANALOG_INPUT_BLOCK
        // Name    : METHOD
        // Member  : ID_ANALOG_INPUT_BLOCK_4_METHOD_METHOD_SET_TO_OOS

        internal static void DDMethod_attrIdx___analog_input_block_4_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast runs before the try block. An argument that is not a CProducerConsumer
            // throws InvalidCastException straight to the caller, and neither EmitError nor
            // TerminateMethod runs. The local named CAttributeComputation is what the context
            // below is built from.
            CProducerConsumer CAttributeComputation = (CProducerConsumer)me;
            {
                // The context bundles the attribute, the online/offline index and a method name,
                // and every helper below takes it as its first argument. The name string matches
                // the prefix used in both EmitError calls at the end, so the three must change
                // together.
                CDDMethodContext ctx = new CDDMethodContext(CAttributeComputation, attr, OnOffl, "__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS");
                // All steps from the first prompt to the last acknowledgement sit in this one try.
                // A failure at any point ends in the same catch, finally and rethrow sequence.
                try
                {
                    // Local Variable declaration

                    byte actmode = (byte)(0);
                    // Holds the result of the latest helper call. Zero is treated as success; any
                    // other value is handed to method_abort with the same text after each step.
                    int retcode = (int)(0);
                    byte checkok = (byte)(0);
                    // Poll counter for the readback loop. It stops at 15, well inside the Int16
                    // range.
                    Int16 i = (Int16)(0);
                    byte OOS = (byte)(0);
                    // Receives the ACTUAL reading on each poll. It is 32 bits wide, unlike the
                    // byte actmode used for the first read, and is masked to 8 bits before every
                    // comparison.
                    UInt32 archived_mode = (UInt32)(0);
                    // promptIds, promptMembers, itemid and memberid are one-element arrays. Only
                    // element 0 is ever read or written.
                    UInt32[] promptIds = new UInt32[1];
                    UInt32[] promptMembers = new UInt32[1];
                    // itemid[0] and memberid[0] are rewritten before each read, write and send.
                    // They act as the current address rather than as fixed values.
                    UInt32[] itemid = new UInt32[1];
                    UInt32[] memberid = new UInt32[1];
                    UInt32 current_value = (UInt32)(0);
                    UInt32 oMode = (UInt32)(0);
                    UInt32[] new_value = new UInt32[2];
                    UInt32[] type = new UInt32[2];
                    UInt32 destMode = (UInt32)(0);
                    UInt32 aMode = (UInt32)(0);
                    UInt32 valChar = (UInt32)(0);

                    // Set handling of communication messages
                    promptIds[0] = (UInt32)(0x0);
                    // promptIds and promptMembers are handed unchanged to every prompt, message and delay
                    // call. They are set to zero once here and never modified afterwards.
                    promptMembers[0] = (UInt32)(0x0);

                    // User prompt
                    retcode = get_acknowledgement(ctx, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0);
                    // A nonzero result from the confirmation prompt goes to method_abort before
                    // the mode item is read or written.
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // OOS and checkok are cleared here. OOS is raised to 1 only on the timeout
                    // branch further down.
                    OOS = 0;
                    checkok = 0;

                    // The progress text comes before the first read. Its result is checked like
                    // the device calls.
                    retcode = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Read actual value
                    itemid[0] = __ddc__item_id(306);
                    // Addresses the ACTUAL member of item 306. The same item id is used for the
                    // TARGET write and for every readback, so the three places must stay in step.
                    memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    // The first reading comes from get_unsigned_value alone. The readback loop, by
                    // contrast, calls read_value first on each pass.
                    retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref actmode);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Keeps the low 8 bits. Because actmode is a byte, a reading of 128 stays 128.
                    actmode = (byte)((((uint)(actmode)) & 255));
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // A write happens only when the reading differs from 128. A block already at
                    // 128 skips the write, the send and the polling and goes straight to the
                    // "already" message.
                    if ((actmode != 128)) // ( actmode != OOS )
                    {
                        // Set target value
                        itemid[0] = __ddc__item_id(306);
                        // Switches memberid[0] to TARGET while itemid[0] stays at 306, so the
                        // value read above and the value written here belong to the same item.
                        memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // 128 is the written target and also the value that the branch test, the
                        // loop test and the final check compare against. All four must change
                        // together.
                        retcode = put_unsigned_value(ctx, itemid[0], memberid[0], (UInt32)(128));
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Shown after the value is stored with put_unsigned_value and before it is
                        // sent, so the user sees the message while the device transfer runs.
                        retcode = display_message(ctx, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // send_value is called while itemid[0] and memberid[0] still name the
                        // TARGET member just written. It has to come before the loop switches
                        // memberid[0] back to ACTUAL.
                        retcode = send_value(ctx, itemid[0], memberid[0]);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Reset to 0 and raised at the top of each pass, so the first pass runs
                        // with i = 1.
                        i = (Int16)(0);
                        // As a do-while, the body runs at least once. Every send is followed by at
                        // least one readback and one delay.
                        do
                        {
                            // Adds through int and casts back to Int16. With the 15-pass cap the
                            // value cannot overflow.
                            i = (Int16)((((int)(i)) + 1));

                            // Readback actual value
                            itemid[0] = __ddc__item_id(306);
                            // Each pass points memberid[0] back at ACTUAL of item 306 before
                            // reading, so the readback never targets the TARGET member.
                            memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            // read_value comes before get_unsigned_value on every pass. A nonzero
                            // result from either call goes to method_abort inside the loop.
                            retcode = read_value(ctx, itemid[0], memberid[0]);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref archived_mode);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Only the low 8 bits are compared. For example, a reading of 0x0180
                            // becomes 0x80, which is 128, and it ends the loop.
                            archived_mode = (uint)((archived_mode & 255));
                            // The delay follows the read on every pass, including the pass whose
                            // read already matched. A match on pass 1 therefore still waits
                            // through one delayfor(1) before leaving.
                            retcode = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // The loop repeats while the reading differs from 128 and i is below 15.
                        // If the device stays elsewhere, passes run with i = 1 to 15 and the test
                        // i < 15 fails after the fifteenth: 15 reads and 15 delays in all. A match
                        // on pass 3 leaves with i = 3.
                        while (((archived_mode != 128)
                                    && (i < 15)));
                        // This check tests the last reading, not i, so a match found on the
                        // fifteenth pass still counts as success.
                        if ((archived_mode != 128))
                        {
                            // Timeout path: the user must acknowledge the error text, and a
                            // nonzero result from that prompt goes to method_abort.
                            retcode = get_acknowledgement(ctx, "Error:\r\n" +
                                        "        Block does not change to out of service mode.\r\n" +
                                        "        Routine will abort....", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Marks that the target was not reached. The routine then leaves the
                            // try without setting m_Aborting, so the finally runs and no rethrow
                            // follows from this branch alone.
                            OOS = 1;
                        }
                        else
                        {
                            // Reached only when the last masked reading equals 128.
                            retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                        "        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {
                        // Branch for a block that already read 128: this acknowledgement is the
                        // only step, and no put, send or poll is made.
                        retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                    "        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
                    }
                }
                catch (System.Threading.ThreadAbortException Error)
                {
                    // Thread.ResetAbort cancels the pending abort, so the runtime does not
                    // re-raise ThreadAbortException when this catch ends. That lets the finally
                    // and the m_Aborting test run and turn the abort into an ordinary exception.
                    System.Threading.Thread.ResetAbort();
                    // Read after the finally block to decide whether the caller gets an exception.
                    ctx.m_Aborting = true;
                    // Only this message keeps the original exception text. The caught exception
                    // itself is not rethrown.
                    me.DeviceInteraction.EmitError(@"abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " + Error.Message);
                }
                catch (System.Exception Error)
                {
                    // Any other exception raised inside the try, including one coming from a
                    // helper call, takes this path. It does not call ResetAbort.
                    ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError(@"abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_OOS:  " + Error.Message);
                }
                finally
                {
                    // Runs on every way out of the try (success, timeout message or exception), so
                    // the context is ended before the rethrow below.
                    ctx.TerminateMethod();
                }
                // An aborted run reaches the caller as a plain Exception with a fixed message. The
                // details went out earlier through EmitError.
                if (ctx.m_Aborting)
                    throw new System.Exception("Method Aborted !!!");
            }
        }

        // Block Nr: 4
        // Block-Tag: __ANALOG_INPUT_BLOCK
        // Name    : METHOD
        // Member  : ID_ANALOG_INPUT_BLOCK_4_METHOD_METHOD_SET_TO_AUTO

        internal static void DDMethod_attrIdx___analog_input_block_4_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // Same rule as in the other routines: the cast sits outside the try, so a failed cast
            // skips EmitError and TerminateMethod.
            CProducerConsumer CAttributeComputation = (CProducerConsumer)me;
            {
                // The context name identifies the block 4 auto routine. The EmitError prefixes at
                // the end repeat it exactly.
                CDDMethodContext ctx = new CDDMethodContext(CAttributeComputation, attr, OnOffl, "__ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO");
                // One try covers the prompt, the read, the write, the polling and the closing
                // message.
                try
                {
                    // Local Variable declaration

                    byte actmode = (byte)(0);
                    // Zero from a helper means go on. Any other value is passed to method_abort
                    // with the shared text.
                    int retcode = (int)(0);
                    byte checkok = (byte)(0);
                    // Pass counter for the readback loop, capped at 15.
                    Int16 i = (Int16)(0);
                    byte OOS = (byte)(0);
                    // Holds each masked ACTUAL reading taken during polling.
                    UInt32 archived_mode = (UInt32)(0);
                    UInt32[] promptIds = new UInt32[1];
                    UInt32[] promptMembers = new UInt32[1];
                    UInt32[] itemid = new UInt32[1];
                    UInt32[] memberid = new UInt32[1];
                    UInt32 current_value = (UInt32)(0);
                    UInt32 oMode = (UInt32)(0);
                    UInt32[] new_value = new UInt32[2];
                    UInt32[] type = new UInt32[2];
                    UInt32 destMode = (UInt32)(0);
                    UInt32 aMode = (UInt32)(0);
                    UInt32 valChar = (UInt32)(0);

                    // Set handling of communication messages
                    promptIds[0] = (UInt32)(0x0);
                    // promptIds and promptMembers stay zero for every prompt, message and delay in
                    // this routine.
                    promptMembers[0] = (UInt32)(0x0);

                    // These locals are cleared before the confirmation prompt here, whereas the
                    // out-of-service routines clear them after it. Neither is read before the
                    // prompt, so the flow is the same.
                    OOS = 0;
                    checkok = 0;

                    // User prompt
                    retcode = get_acknowledgement(ctx, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0);
                    // A nonzero prompt result goes to method_abort before the mode item is
                    // touched.
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Progress text shown ahead of the first read of the mode item.
                    retcode = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Read actual value
                    itemid[0] = __ddc__item_id(306);
                    // Reads ACTUAL of item 306, the same item the block 4 out-of-service routine
                    // drives. Item 306 is used again for the TARGET write and for every readback.
                    memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref actmode);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Keeps the low 8 bits of the byte reading, so 8 stays 8.
                    actmode = (byte)((((uint)(actmode)) & 255));
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // A reading of 8 means no write is made. Any other value leads to the write,
                    // the send and the polling.
                    if ((actmode != 8))
                    {
                        // Set target value
                        itemid[0] = __ddc__item_id(306);
                        // TARGET of the same item 306 that was just read.
                        memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // Writes 8. The branch test above, the loop test and the final check all
                        // use 8 as well, so a change here must be copied to each.
                        retcode = put_unsigned_value(ctx, itemid[0], memberid[0], (UInt32)(8));
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Shown between storing the target locally and sending it.
                        retcode = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Sends while the ids still address TARGET. Moving this after the loop's
                        // first id change would send the ACTUAL member instead.
                        retcode = send_value(ctx, itemid[0], memberid[0]);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Starts at 0 so the first pass runs with i = 1.
                        i = (Int16)(0);

                        // Runs at least once, so each send gets at least one readback and one
                        // delay.
                        do
                        {
                            // Int16 increment through int. The cap of 15 keeps it far from
                            // overflow.
                            i = (Int16)((((int)(i)) + 1));

                            // Readback actual value
                            itemid[0] = __ddc__item_id(306);
                            // Resets the member to ACTUAL on every pass before the read.
                            memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            // read_value first, then get_unsigned_value, on every pass. A nonzero
                            // result from either call goes to method_abort inside the loop.
                            retcode = read_value(ctx, itemid[0], memberid[0]);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref archived_mode);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Masks to the low 8 bits. For example, a reading of 0x0108 becomes 8
                            // and ends the loop.
                            archived_mode = (uint)((archived_mode & 255));
                            // The delay follows the read even on the matching pass, so success
                            // costs at least one delayfor(1).
                            retcode = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // The loop stops on a reading of 8 or after 15 passes. If the device
                        // reports 8 on the second read, the loop exits with i = 2 after two reads
                        // and two delays. If it never does, it stops with i = 15.
                        while (((archived_mode != 8)
                                    && (i < 15)));
                        // Decided by the last masked reading, not by the counter.
                        if ((archived_mode != 8))
                        {
                            // Error text the user must acknowledge after 15 unmatched readings.
                            retcode = get_acknowledgement(ctx, "Error:\r\n" +
                                        "        Block does not change to auto mode.\r\n" +
                                        "        Routine will abort....", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // The same OOS local is raised on the auto timeout too. The routine
                            // then falls through to the finally block without setting m_Aborting.
                            OOS = 1;
                        }
                        else
                        {
                            // Reached only when the final masked reading is 8.
                            retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                        "        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {
                        // Only step for a block that already read 8. Nothing is written or sent.
                        retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                    "        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
                    }
                }
                catch (System.Threading.ThreadAbortException Error)
                {
                    // Cancels the thread abort so that execution continues past this catch into
                    // the finally and the m_Aborting test.
                    System.Threading.Thread.ResetAbort();
                    // Makes the check after the finally throw.
                    ctx.m_Aborting = true;
                    // Reports the abort with the routine name and the exception text.
                    me.DeviceInteraction.EmitError(@"abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " + Error.Message);
                }
                catch (System.Exception Error)
                {
                    // Covers every other exception from the try, handled like the abort but
                    // without ResetAbort.
                    ctx.m_Aborting = true;
                    // Same report format as the abort path.
                    me.DeviceInteraction.EmitError(@"abort DD-Method __ANALOG_INPUT_BLOCK.4.METHOD.METHOD_SET_TO_AUTO:  " + Error.Message);
                }
                finally
                {
                    // Ends the context on every exit from the try, before any rethrow.
                    ctx.TerminateMethod();
                }
                // Only the two catch blocks set this flag, so only an exception inside the try
                // leads to this throw.
                if (ctx.m_Aborting)
                    throw new System.Exception("Method Aborted !!!");
            }
        }

        // Block Nr: 5
        // Block-Tag: __ANALOG_INPUT_BLOCK
        // Name    : METHOD
        // Member  : ID_ANALOG_INPUT_BLOCK_5_METHOD_METHOD_SET_TO_OOS

        internal static void DDMethod_attrIdx___analog_input_block_5_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast precedes the try: a wrong argument type escapes without EmitError or
            // TerminateMethod.
            CProducerConsumer CAttributeComputation = (CProducerConsumer)me;
            {
                // Context named for the block 5 out-of-service routine. The EmitError texts below
                // repeat this name.
                CDDMethodContext ctx = new CDDMethodContext(CAttributeComputation, attr, OnOffl, "__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS");
                // Everything up to the closing acknowledgement is guarded by this try.
                try
                {
                    // Local Variable declaration

                    byte actmode = (byte)(0);
                    // Result of the latest helper call. Nonzero goes to method_abort.
                    int retcode = (int)(0);
                    byte checkok = (byte)(0);
                    Int16 i = (Int16)(0);
                    byte OOS = (byte)(0);
                    // Receives each masked ACTUAL reading inside the polling loop.
                    UInt32 archived_mode = (UInt32)(0);
                    UInt32[] promptIds = new UInt32[1];
                    UInt32[] promptMembers = new UInt32[1];
                    UInt32[] itemid = new UInt32[1];
                    UInt32[] memberid = new UInt32[1];
                    UInt32 current_value = (UInt32)(0);
                    UInt32 oMode = (UInt32)(0);
                    UInt32[] new_value = new UInt32[2];
                    UInt32[] type = new UInt32[2];
                    UInt32 destMode = (UInt32)(0);
                    UInt32 aMode = (UInt32)(0);
                    UInt32 valChar = (UInt32)(0);

                    // Set handling of communication messages
                    promptIds[0] = (UInt32)(0x0);
                    // The prompt ids and members are zero for every call in this routine.
                    promptMembers[0] = (UInt32)(0x0);

                    // User prompt
                    retcode = get_acknowledgement(ctx, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0);
                    // Stops before any device access if the confirmation prompt returns nonzero.
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // OOS is raised only when polling times out.
                    OOS = 0;
                    checkok = 0;

                    // Progress text before the first read.
                    retcode = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Read actual value
                    itemid[0] = __ddc__item_id(327);
                    // Block 5 uses item 327. The same id appears at the TARGET write and in every
                    // readback, so all three must agree.
                    memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    // First reading through get_unsigned_value into the byte actmode, with no
                    // read_value before it.
                    retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref actmode);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // Low 8 bits of a byte value: the reading is kept as read.
                    actmode = (byte)((((uint)(actmode)) & 255));
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // 128 triggers no write. Any other reading starts the write, send and poll
                    // sequence.
                    if ((actmode != 128)) // ( actmode != OOS )
                    {
                        // Set target value
                        itemid[0] = __ddc__item_id(327);
                        // TARGET member of item 327, the item that was just read.
                        memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // Writes 128. The branch test, the loop test and the final check compare
                        // against 128 too.
                        retcode = put_unsigned_value(ctx, itemid[0], memberid[0], (UInt32)(128));
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Shown after the local store and before the send.
                        retcode = display_message(ctx, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // The ids still point at TARGET here. The loop below switches memberid[0]
                        // to ACTUAL, so the send has to stay ahead of it.
                        retcode = send_value(ctx, itemid[0], memberid[0]);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // First pass runs with i = 1.
                        i = (Int16)(0);
                        // Body runs at least once per send.
                        do
                        {
                            // Counter increment, capped at 15 by the loop test.
                            i = (Int16)((((int)(i)) + 1));

                            // Readback actual value
                            itemid[0] = __ddc__item_id(327);
                            // Member reset to ACTUAL of item 327 on each pass.
                            memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            // read_value precedes get_unsigned_value on each pass. A nonzero
                            // result aborts from inside the loop.
                            retcode = read_value(ctx, itemid[0], memberid[0]);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Reading goes into the 32-bit archived_mode.
                            retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref archived_mode);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // For example, a reading of 0x0280 masks to 0x80, which is 128, and
                            // stops the polling.
                            archived_mode = (uint)((archived_mode & 255));
                            // Runs after the read on each pass, even the pass that matched.
                            retcode = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // At most 15 passes. A device stuck at 8 yields 15 reads and 15 delays,
                        // while a match on pass 4 exits with i = 4.
                        while (((archived_mode != 128)
                                    && (i < 15)));
                        // Judged on the final reading, so a fifteenth-pass match is still a
                        // success.
                        if ((archived_mode != 128))
                        {
                            // Timeout message the user must acknowledge.
                            retcode = get_acknowledgement(ctx, "Error:\r\n" +
                                        "        Block does not change to out of service mode.\r\n" +
                                        "        Routine will abort....", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Marks the failed change. No m_Aborting is set, so no exception
                            // follows from this branch.
                            OOS = 1;
                        }
                        else
                        {
                            // Success message when the last masked reading is 128.
                            retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                        "        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {
                        // Only step when the first reading was already 128.
                        retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                    "        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
                    }
                }
                catch (System.Threading.ThreadAbortException Error)
                {
                    // Cancels the pending abort so the code after the finally runs and rethrows as
                    // a plain exception.
                    System.Threading.Thread.ResetAbort();
                    // Checked after the finally to choose the rethrow.
                    ctx.m_Aborting = true;
                    // Carries the exception message, which the later rethrow drops.
                    me.DeviceInteraction.EmitError(@"abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " + Error.Message);
                }
                catch (System.Exception Error)
                {
                    // Any other exception takes the same path without ResetAbort.
                    ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError(@"abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_OOS:  " + Error.Message);
                }
                finally
                {
                    // Terminates the context on success, timeout and exception alike.
                    ctx.TerminateMethod();
                }
                // The caller sees only the fixed message "Method Aborted !!!".
                if (ctx.m_Aborting)
                    throw new System.Exception("Method Aborted !!!");
            }
        }

        // Block Nr: 5
        // Block-Tag: __ANALOG_INPUT_BLOCK
        // Name    : METHOD
        // Member  : ID_ANALOG_INPUT_BLOCK_5_METHOD_METHOD_SET_TO_AUTO

        internal static void DDMethod_attrIdx___analog_input_block_5_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // A failed cast here happens outside the try and bypasses the error reporting.
            CProducerConsumer CAttributeComputation = (CProducerConsumer)me;
            {
                // Named for the block 5 auto routine. The EmitError texts must match this name.
                CDDMethodContext ctx = new CDDMethodContext(CAttributeComputation, attr, OnOffl, "__ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO");
                // The whole interaction runs inside this try.
                try
                {
                    // Local Variable declaration

                    byte actmode = (byte)(0);
                    // Zero continues. Nonzero is passed to method_abort.
                    int retcode = (int)(0);
                    byte checkok = (byte)(0);
                    Int16 i = (Int16)(0);
                    byte OOS = (byte)(0);
                    // Masked ACTUAL reading during polling.
                    UInt32 archived_mode = (UInt32)(0);
                    UInt32[] promptIds = new UInt32[1];
                    UInt32[] promptMembers = new UInt32[1];
                    UInt32[] itemid = new UInt32[1];
                    UInt32[] memberid = new UInt32[1];
                    UInt32 current_value = (UInt32)(0);
                    UInt32 oMode = (UInt32)(0);
                    UInt32[] new_value = new UInt32[2];
                    UInt32[] type = new UInt32[2];
                    UInt32 destMode = (UInt32)(0);
                    UInt32 aMode = (UInt32)(0);
                    UInt32 valChar = (UInt32)(0);

                    // Set handling of communication messages
                    promptIds[0] = (UInt32)(0x0);
                    // Zero prompt ids and members for all UI calls here.
                    promptMembers[0] = (UInt32)(0x0);

                    // Cleared before the prompt. OOS is raised only on timeout.
                    OOS = 0;
                    checkok = 0;

                    // User prompt
                    retcode = get_acknowledgement(ctx, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0);
                    // A nonzero prompt result aborts before the mode item is read.
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Progress text before reading.
                    retcode = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Read actual value
                    itemid[0] = __ddc__item_id(327);
                    // ACTUAL of item 327, the item shared with the block 5 out-of-service routine
                    // and used again below for TARGET and each readback.
                    memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref actmode);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The byte value keeps its low 8 bits unchanged.
                    actmode = (byte)((((uint)(actmode)) & 255));
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // A block reading 8 goes straight to the "already" message.
                    if ((actmode != 8))
                    {
                        // Set target value
                        itemid[0] = __ddc__item_id(327);
                        // TARGET of item 327.
                        memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // Writes 8, the same value the three comparisons in this routine test for.
                        retcode = put_unsigned_value(ctx, itemid[0], memberid[0], (UInt32)(8));
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Shown before the send.
                        retcode = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Sent while the ids still address TARGET, before the loop retargets
                        // ACTUAL.
                        retcode = send_value(ctx, itemid[0], memberid[0]);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // First pass uses i = 1.
                        i = (Int16)(0);

                        // At least one readback and one delay per send.
                        do
                        {
                            // Int16 counter, never above 15.
                            i = (Int16)((((int)(i)) + 1));

                            // Readback actual value
                            itemid[0] = __ddc__item_id(327);
                            // ACTUAL of item 327 again on every pass.
                            memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            // Each pass calls read_value and then get_unsigned_value. A failure of
                            // either aborts.
                            retcode = read_value(ctx, itemid[0], memberid[0]);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref archived_mode);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // For example, 0x0308 masks to 8 and ends polling.
                            archived_mode = (uint)((archived_mode & 255));
                            // Delay after each read, including a matching one.
                            retcode = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Leaves on a reading of 8 or after the fifteenth pass. A match on pass 1
                        // exits with i = 1 after one delay.
                        while (((archived_mode != 8)
                                    && (i < 15)));
                        // Success or failure is judged from the last reading.
                        if ((archived_mode != 8))
                        {
                            // Error acknowledgement after 15 unmatched reads.
                            retcode = get_acknowledgement(ctx, "Error:\r\n" +
                                        "        Block does not change to auto mode.\r\n" +
                                        "        Routine will abort....", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Marks the timeout. The try then ends normally.
                            OOS = 1;
                        }
                        else
                        {
                            // Shown when the final masked reading is 8.
                            retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                        "        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {
                        // Only step for a block that already read 8.
                        retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                    "        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
                    }
                }
                catch (System.Threading.ThreadAbortException Error)
                {
                    // Prevents the automatic re-raise of the abort so the finally and the flag
                    // test still run.
                    System.Threading.Thread.ResetAbort();
                    // Triggers the throw after the finally.
                    ctx.m_Aborting = true;
                    // Reports the routine name with the exception message.
                    me.DeviceInteraction.EmitError(@"abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " + Error.Message);
                }
                catch (System.Exception Error)
                {
                    // Same handling for every other exception, minus ResetAbort.
                    ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError(@"abort DD-Method __ANALOG_INPUT_BLOCK.5.METHOD.METHOD_SET_TO_AUTO:  " + Error.Message);
                }
                finally
                {
                    // Runs on every exit from the try, before the rethrow.
                    ctx.TerminateMethod();
                }
                // Converts any caught failure into a fixed-text exception for the caller.
                if (ctx.m_Aborting)
                    throw new System.Exception("Method Aborted !!!");
            }
        }

        // Block Nr: 0
        // Block-Tag: __INPUT_SELECTOR
        // Name    : METHOD
        // Member  : ID_INPUT_SELECTOR_0_METHOD_METHOD_SET_TO_OOS

        internal static void DDMethod_attrIdx___input_selector_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // As in the analog input routines, the cast sits outside the try and a wrong type
            // escapes unreported.
            CProducerConsumer CAttributeComputation = (CProducerConsumer)me;
            {
                // Context named for the out-of-service routine of input selector block 0. The
                // EmitError prefixes below repeat it.
                CDDMethodContext ctx = new CDDMethodContext(CAttributeComputation, attr, OnOffl, "__INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS");
                // Guards every step through the closing message.
                try
                {
                    // Local Variable declaration

                    byte actmode = (byte)(0);
                    // Nonzero results from any helper go to method_abort.
                    int retcode = (int)(0);
                    byte checkok = (byte)(0);
                    Int16 i = (Int16)(0);
                    byte OOS = (byte)(0);
                    // Masked ACTUAL reading during polling.
                    UInt32 archived_mode = (UInt32)(0);
                    UInt32[] promptIds = new UInt32[1];
                    UInt32[] promptMembers = new UInt32[1];
                    UInt32[] itemid = new UInt32[1];
                    UInt32[] memberid = new UInt32[1];
                    UInt32 current_value = (UInt32)(0);
                    UInt32 oMode = (UInt32)(0);
                    UInt32[] new_value = new UInt32[2];
                    UInt32[] type = new UInt32[2];
                    UInt32 destMode = (UInt32)(0);
                    UInt32 aMode = (UInt32)(0);
                    UInt32 valChar = (UInt32)(0);

                    // Set handling of communication messages
                    promptIds[0] = (UInt32)(0x0);
                    // Zero prompt ids and members for every UI call.
                    promptMembers[0] = (UInt32)(0x0);

                    // User prompt
                    retcode = get_acknowledgement(ctx, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0);
                    // A nonzero prompt result stops the routine before the mode item is read.
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // OOS is raised only on the polling timeout.
                    OOS = 0;
                    checkok = 0;

                    // Progress text before the first read.
                    retcode = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Read actual value
                    itemid[0] = __ddc__item_id(348);
                    // The input selector uses item 348, repeated at the TARGET write and in every
                    // readback.
                    memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    // Initial reading through get_unsigned_value into the byte actmode, without a
                    // preceding read_value.
                    retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref actmode);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The byte keeps its value under the 8-bit mask.
                    actmode = (byte)((((uint)(actmode)) & 255));
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // A reading of 128 leads straight to the "already" message. Anything else
                    // starts the write, send and poll sequence.
                    if ((actmode != 128)) // ( actmode != OOS )
                    {
                        // Set target value
                        itemid[0] = __ddc__item_id(348);
                        // TARGET of the same item 348.
                        memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // Writes 128, matching the value tested in the branch, the loop and the
                        // final check.
                        retcode = put_unsigned_value(ctx, itemid[0], memberid[0], (UInt32)(128));
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Shown after the local store, before the transfer.
                        retcode = display_message(ctx, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Must run while the ids still name TARGET, ahead of the loop's switch to
                        // ACTUAL.
                        retcode = send_value(ctx, itemid[0], memberid[0]);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // First pass runs with i = 1.
                        i = (Int16)(0);
                        // Body executes at least once per send.
                        do
                        {
                            // Counter bounded at 15.
                            i = (Int16)((((int)(i)) + 1));

                            // Readback actual value
                            itemid[0] = __ddc__item_id(348);
                            // Points back at ACTUAL of item 348 before each read.
                            memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            // read_value, then get_unsigned_value, on each pass. A nonzero result
                            // from either aborts inside the loop.
                            retcode = read_value(ctx, itemid[0], memberid[0]);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref archived_mode);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // For example, a reading of 0x0180 masks to 128 and ends the loop.
                            archived_mode = (uint)((archived_mode & 255));
                            // The delay comes after every read, the matching one included.
                            retcode = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Ends on 128 or after 15 passes. A block that never changes costs 15
                        // reads and 15 delays before the error message.
                        while (((archived_mode != 128)
                                    && (i < 15)));
                        // Uses the last reading, not the counter.
                        if ((archived_mode != 128))
                        {
                            // Timeout text the user must acknowledge.
                            retcode = get_acknowledgement(ctx, "Error:\r\n" +
                                        "        Block does not change to out of service mode.\r\n" +
                                        "        Routine will abort....", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Marks the failure. No m_Aborting is set, so the routine ends without
                            // an exception.
                            OOS = 1;
                        }
                        else
                        {
                            // Success message for a final reading of 128.
                            retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                        "        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {
                        // Only step when the block already read 128.
                        retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                    "        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
                    }
                }
                catch (System.Threading.ThreadAbortException Error)
                {
                    // Cancels the abort so the code after the finally runs.
                    System.Threading.Thread.ResetAbort();
                    // Drives the rethrow after termination.
                    ctx.m_Aborting = true;
                    // Keeps the exception text, which the rethrow below omits.
                    me.DeviceInteraction.EmitError(@"abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS:  " + Error.Message);
                }
                catch (System.Exception Error)
                {
                    // Handles every other exception the same way, without ResetAbort.
                    ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError(@"abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_OOS:  " + Error.Message);
                }
                finally
                {
                    // Ends the context on all exit paths before any rethrow.
                    ctx.TerminateMethod();
                }
                // Only the catch blocks set this flag, so only an exception inside the try reaches
                // this throw.
                if (ctx.m_Aborting)
                    throw new System.Exception("Method Aborted !!!");
            }
        }

        // Block Nr: 0
        // Block-Tag: __INPUT_SELECTOR
        // Name    : METHOD
        // Member  : ID_INPUT_SELECTOR_0_METHOD_METHOD_SET_TO_AUTO

        internal static void DDMethod_attrIdx___input_selector_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            // The cast is outside the try, so a failed cast is neither reported nor followed by
            // TerminateMethod.
            CProducerConsumer CAttributeComputation = (CProducerConsumer)me;
            {
                // Context named for the auto routine of input selector block 0, matching the
                // EmitError prefixes below.
                CDDMethodContext ctx = new CDDMethodContext(CAttributeComputation, attr, OnOffl, "__INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO");
                // All interaction steps run inside this try.
                try
                {
                    // Local Variable declaration

                    byte actmode = (byte)(0);
                    // Zero continues. Nonzero goes to method_abort.
                    int retcode = (int)(0);
                    byte checkok = (byte)(0);
                    Int16 i = (Int16)(0);
                    byte OOS = (byte)(0);
                    // Masked ACTUAL reading taken during polling.
                    UInt32 archived_mode = (UInt32)(0);
                    UInt32[] promptIds = new UInt32[1];
                    UInt32[] promptMembers = new UInt32[1];
                    UInt32[] itemid = new UInt32[1];
                    UInt32[] memberid = new UInt32[1];
                    UInt32 current_value = (UInt32)(0);
                    UInt32 oMode = (UInt32)(0);
                    UInt32[] new_value = new UInt32[2];
                    UInt32[] type = new UInt32[2];
                    UInt32 destMode = (UInt32)(0);
                    UInt32 aMode = (UInt32)(0);
                    UInt32 valChar = (UInt32)(0);

                    // Set handling of communication messages
                    promptIds[0] = (UInt32)(0x0);
                    // The prompt ids and members stay zero throughout.
                    promptMembers[0] = (UInt32)(0x0);

                    // Cleared before the prompt. OOS is raised only on timeout.
                    OOS = 0;
                    checkok = 0;

                    // User prompt
                    retcode = get_acknowledgement(ctx, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0);
                    // A nonzero prompt result aborts before any read.
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Progress text ahead of the first read.
                    retcode = display_message(ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // Read actual value
                    itemid[0] = __ddc__item_id(348);
                    // ACTUAL of item 348, shared with the selector's out-of-service routine and
                    // reused for TARGET and each readback.
                    memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                    retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref actmode);
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                    // The byte reading is unchanged by the 8-bit mask.
                    actmode = (byte)((((uint)(actmode)) & 255));
                    if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                    // A reading of 8 skips straight to the "already" message.
                    if ((actmode != 8))
                    {
                        // Set target value
                        itemid[0] = __ddc__item_id(348);
                        // TARGET of item 348.
                        memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
                        // Writes 8, the same value compared in the branch, the loop and the final
                        // check.
                        retcode = put_unsigned_value(ctx, itemid[0], memberid[0], (UInt32)(8));
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // Shown before the send.
                        retcode = display_message(ctx, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        // Sends while the ids still address TARGET, before the loop switches to
                        // ACTUAL.
                        retcode = send_value(ctx, itemid[0], memberid[0]);
                        if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                        // First pass runs with i = 1.
                        i = (Int16)(0);

                        // At least one readback and one delay per send.
                        do
                        {
                            // Counter bounded at 15.
                            i = (Int16)((((int)(i)) + 1));

                            // Readback actual value
                            itemid[0] = __ddc__item_id(348);
                            // ACTUAL of item 348 on every pass.
                            memberid[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
                            // read_value, then get_unsigned_value. A failure of either aborts
                            // inside the loop.
                            retcode = read_value(ctx, itemid[0], memberid[0]);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            retcode = get_unsigned_value(ctx, itemid[0], memberid[0], ref archived_mode);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // For example, a reading of 0x0108 masks to 8 and stops polling.
                            archived_mode = (uint)((archived_mode & 255));
                            // Delay after each read, the matching one included.
                            retcode = delayfor(ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                        // Stops on 8 or after 15 passes. A match on pass 5 exits with i = 5 after
                        // five reads and five delays.
                        while (((archived_mode != 8)
                                    && (i < 15)));
                        // Judged on the last reading.
                        if ((archived_mode != 8))
                        {
                            // Error text the user must acknowledge after 15 misses.
                            retcode = get_acknowledgement(ctx, "Error:\r\n" +
                                        "        Block does not change to auto mode.\r\n" +
                                        "        Routine will abort....", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                            // Marks the timeout. The try then ends without setting m_Aborting.
                            OOS = 1;
                        }
                        else
                        {
                            // Success text for a final reading of 8.
                            retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                        "        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
                            if (retcode != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                        }
                    }
                    else
                    {
                        // Only step when the block already read 8.
                        retcode = get_acknowledgement(ctx, "Completed:\r\n" +
                                    "        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
                    }
                }
                catch (System.Threading.ThreadAbortException Error)
                {
                    // Cancels the abort so the finally and the flag test still run.
                    System.Threading.Thread.ResetAbort();
                    // Causes the rethrow after the context is terminated.
                    ctx.m_Aborting = true;
                    // Reports the routine name and the exception message.
                    me.DeviceInteraction.EmitError(@"abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + Error.Message);
                }
                catch (System.Exception Error)
                {
                    // Any other exception takes this path, without ResetAbort.
                    ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError(@"abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + Error.Message);
                }
                finally
                {
                    // Terminates the context on every exit from the try.
                    ctx.TerminateMethod();
                }
                // The caller receives only the fixed text. The details were sent through
                // EmitError.
                if (ctx.m_Aborting)
                    throw new System.Exception("Method Aborted !!!");
            }
        }
    }
}
