/*
 * Runs device-description methods against a field device through a shared set of builtins. Three
 * interactive methods drive one block's mode to a requested value and confirm it, two methods
 * write a single download flag, and one method forces up to eight blocks out of service during a
 * download. Each method casts the attribute calculator to CProducerConsumer, builds a
 * CDDMethodContext named after itself, and passes that context to every builtin call. The
 * interactive methods keep a fixed order: prompt, read ACTUAL, write TARGET with
 * put_unsigned_value, push it with send_value, then poll ACTUAL with read_value and
 * get_unsigned_value. All methods end the same way: an exception is logged through
 * DeviceInteraction.EmitError, TerminateMethod runs in finally, and a set m_Aborting becomes a
 * thrown exception for the caller.
 */
using System;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriverAccess;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using Types;
using System.Threading;
namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
  {
    /// <summary>
    /// Asks the user to confirm, then brings the item from __ddc__item_id(335) to the mode value
    /// 0x08, which its prompts call Auto Mode. If ACTUAL already reads 0x08 it only reports that.
    /// Otherwise it writes and sends TARGET and polls ACTUAL up to 15 times. A nonzero comm_err
    /// from any builtin leads to method_abort with the same write-lock message.
    /// </summary>
    internal static void DDMethod_attrIdx___input_selector_0_METHOD2_method_set_to_auto_cil_method_definition_attr(
        CAttributeComputation attrCalculator,
        eAttributeIdx attrIdx,
        eOnOfflineIdx OnOffl)
    {
      // The calculator passed in must really be a CProducerConsumer. Otherwise the cast throws
      // InvalidCastException before the try block, so that case skips both the EmitError log and
      // TerminateMethod.
      CProducerConsumer me = (CProducerConsumer)attrCalculator;
      // The context carries the object, attribute index, online/offline flag and the method's
      // name. Every builtin below receives it, and its m_Aborting flag decides at the end whether
      // the method throws.
      CDDMethodContext methodContext = new CDDMethodContext(me, attrIdx, OnOffl,
        "__INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO");

      try
      {

        byte actMode = 0;
        int comm_err = 0;
        byte canceled = 0;
        short retryCnt = 0;
        byte goodVar = 0;
        uint item_id = 0;

        // One-element arrays passed, together with the trailing 0, to every prompt and delay
        // builtin in this method.
        uint[] promptCode1 =  new uint[1] {0};
        uint[] promptCode2 =  new uint[1] {0};
        // list1[0] and list2[0] hold the item id and member id for the current step. Each step
        // reassigns both before use, so no call depends on the pair left by an earlier step.
        uint[] list1 =  new uint[1] {0};
        uint[] list2 =  new uint[1] {0};
        uint action = 0;
        uint member = 0;
        uint[] list3 =  new uint[2];
        uint[] list4 =  new uint[2];
        uint actMode2 = 0;
        uint dummyActMode = 0;
        uint TARGET_WITH_KEEP = 0;

        promptCode1[0] = 0;
        promptCode2[0] = 0;
        goodVar = 0;

        canceled = 0;
        // get_acknowledgement waits for the user before anything touches the device. A failure
        // here aborts before the mode is read or written.
        comm_err = get_acknowledgement(methodContext,
          @"Press NEXT to set this Block to Auto Mode", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
        comm_err = display_message(methodContext,
          @"
        Reading actual mode....
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
        // This first check reads ACTUAL with get_unsigned_value alone, with no read_value before
        // it. The polling loop below calls read_value first on every pass.
        list1[0] = __ddc__item_id((uint)335);
        list2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
        comm_err = get_unsigned_value(methodContext, list1[0], list2[0], ref actMode);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
        actMode &= (byte)0xFF;
        if (comm_err != 0)
          method_abort(methodContext,
            @"
        Buildin Error. Try to check write lock.
        ");

        // Example: if ACTUAL reads 0x80, this branch writes 0x08 to TARGET and polls. If ACTUAL
        // already reads 0x08, only the "already in Auto Mode" acknowledgement is shown and nothing
        // is written.
        if (actMode != 0x08)
        {
          {
            list1[0] = __ddc__item_id((uint)335);
            list2[0] = __ddc__member_id(eUsedMemberIds.TARGET);
            // put_unsigned_value sets TARGET to 0x08 among the method's values. The send_value two
            // steps later is what pushes it to the device, and the status message is shown in
            // between.
            comm_err = put_unsigned_value(methodContext, list1[0], list2[0], 0x08);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            comm_err = display_message(methodContext,
              @"
        Sending Auto Mode to device...
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            comm_err = send_value(methodContext, list1[0], list2[0]);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
          }
          // The do-while always makes at least one read. Trace: retryCnt becomes 1 on the first
          // pass. If ACTUAL reads 0x08 on the third pass, the loop ends with retryCnt 3. If it
          // never does, the loop ends when retryCnt reaches 15.
          retryCnt = 0;
          do
          {
            retryCnt = (short)(retryCnt + 1);
            list1[0] = __ddc__item_id((uint)335);
            list2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            comm_err = read_value(methodContext, list1[0], list2[0]);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            comm_err = get_unsigned_value(methodContext, list1[0], list2[0], ref actMode2);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            // actMode2 is a uint, so masking with 0xFF keeps only its low byte before the
            // comparison with 0x08.
            actMode2 &= (uint) 0xFF;
            // delayfor pauses for a duration of 1 between polls while showing "Checking
            // device...". This gives the device time to change ACTUAL before the next read_value.
            comm_err =  delayfor(methodContext, 1,
              @"Checking device...
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
          }
          while (!(actMode2 == 0x08 || retryCnt >= 15));

          // A count of exactly 15 is treated as the timeout case. Any smaller count means the loop
          // left because ACTUAL matched 0x08.
          if (retryCnt == 15)
          {
            {
              // On this path, no method_abort is called unless the acknowledgement itself fails.
              // After the message, the method falls through to the shared ending.
              comm_err =  get_acknowledgement(methodContext,
                @"Error:
        Block does not change to Auto Mode.
        Routine will abort....", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            }
            {
              canceled = 1;
            }
          }
          else
          {
            {
              // Success path: ACTUAL matched 0x08 in fewer than 15 polls.
              comm_err =  get_acknowledgement(methodContext,
                @"Completed:
        Block is set to Auto Mode.
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            }
          } // else
        } // if
        else
          comm_err = get_acknowledgement(methodContext,
            @"Completed:
        Block was already in Auto Mode.
        ", promptCode1, promptCode2, 0);
      }
      catch(ThreadAbortException ex)
      {
        // Thread.ResetAbort cancels the pending ThreadAbortException. Without it, the abort would
        // be raised again at the end of this catch; finally would still run, but the m_Aborting
        // check after it would be skipped.
        Thread.ResetAbort();
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message);
      }
      catch(System.Exception e)
      {
        // Any other exception gets the same handling, without ResetAbort. The exception's message
        // goes to the device interaction log with the method name in front.
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __INPUT_SELECTOR.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
      }
      finally
      {
        // TerminateMethod runs on success and failure alike and before the abort check, so the
        // context is closed before the caller sees any exception.
        methodContext.TerminateMethod();
      }
      // The original error has already been logged. The caller only receives this generic message,
      // with no inner exception attached.
      if(methodContext.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
    }

    /// <summary>
    /// Same sequence as the set-to-auto method above, but against the item from __ddc__item_id(352)
    /// and the mode value 0x80, which its prompts call Out Of Service. If ACTUAL already equals
    /// 0x80, the user is only told so. Otherwise TARGET is written and sent, and ACTUAL is polled
    /// up to 15 times, one delayfor apart.
    /// </summary>
    internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr(
        CAttributeComputation attrCalculator,
        eAttributeIdx attrIdx,
        eOnOfflineIdx OnOffl)
    {
      CProducerConsumer me = (CProducerConsumer)attrCalculator;
      CDDMethodContext methodContext = new CDDMethodContext(me, attrIdx, OnOffl,
        "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS");

      try
      {

        byte actMode = 0;
        int comm_err = 0;
        byte canceled = 0;
        short retryCnt = 0;
        byte goodVar = 0;
        uint item_id = 0;

        uint[] promptCode1 =  new uint[1] {0};
        uint[] promptCode2 =  new uint[1] {0};
        uint[] list1 =  new uint[1] {0};
        uint[] list2 =  new uint[1] {0};
        uint action = 0;
        uint member = 0;
        uint[] list3 =  new uint[2];
        uint[] list4 =  new uint[2];
        uint actMode2 = 0;
        uint dummyActMode = 0;
        uint TARGET_WITH_KEEP = 0;

        promptCode1[0] = 0;
        promptCode2[0] = 0;
        goodVar = 0;

        canceled = 0;
        // This acknowledgement comes before any device read or write, so a failure here aborts
        // before the block's mode is touched.
        comm_err = get_acknowledgement(methodContext,
          @"Press NEXT to set this Block to Out Of Service (OOS) Mode", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
        comm_err = display_message(methodContext,
          @"
        Reading actual mode....
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
        // Item id 352 is used for the initial read, the TARGET write and every poll. Changing the
        // target block means changing all three places in this method.
        list1[0] = __ddc__item_id((uint)352);;
        list2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
        comm_err = get_unsigned_value(methodContext, list1[0], list2[0], ref actMode);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
        actMode &= (byte)0xFF;
        if (comm_err != 0)
          method_abort(methodContext,
            @"
        Buildin Error. Try to check write lock.
        ");

        // Example: an ACTUAL of 0x08 differs from 0x80, so TARGET is written. An ACTUAL of 0x80
        // skips straight to the "already in Out Of Service Mode" message.
        if (actMode != 0x80)
        {
          {
            list1[0] = __ddc__item_id((uint)352);;
            list2[0] = __ddc__member_id(eUsedMemberIds.TARGET);
            // TARGET and ACTUAL are separate members of the same item. The write goes to TARGET,
            // while success is judged only by what ACTUAL reports afterwards.
            comm_err = put_unsigned_value(methodContext, list1[0], list2[0], 0x80);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            comm_err = display_message(methodContext,
              @"Sending OOS Mode to device...
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            comm_err = send_value(methodContext, list1[0], list2[0]);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
          }
          // In the worst case the loop makes 15 read_value calls and 15 delayfor pauses before it
          // gives up.
          retryCnt = 0;
          do
          {
            retryCnt = (short)(retryCnt + 1);
            list1[0] = __ddc__item_id((uint)352);;
            list2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            comm_err = read_value(methodContext, list1[0], list2[0]);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            comm_err = get_unsigned_value(methodContext, list1[0], list2[0], ref actMode2);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            // Only the low byte of the value read is compared against 0x80.
            actMode2 &= (uint) 0xFF;
            comm_err =  delayfor(methodContext, 1,
              @"Checking device...
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
          }
          while (!(actMode2 == 0x80 || retryCnt >= 15));
          // The error branch shows its message and then continues to the shared ending instead of
          // calling method_abort.
          if (retryCnt == 15)
          {
            {
              comm_err =  get_acknowledgement(methodContext,
                @"Error:
        Block does not change to Out Of Service Mode.
        Routine will abort....", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            }
            {
              canceled = 1;
            }
          }
          else
          {
            {
              comm_err =  get_acknowledgement(methodContext,
                @"Completed:
        Block is set to Out Of Service Mode.
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            }
          } // else
        } // if
        else
          comm_err = get_acknowledgement(methodContext,
            @"Completed:
        Block was already in Out Of Service Mode.
        ", promptCode1, promptCode2, 0);
      }
      catch(ThreadAbortException ex)
      {
        Thread.ResetAbort();
        methodContext.m_Aborting = true;
        // The logged text names this method, so entries from the otherwise identical handlers can
        // be told apart.
        me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message);
      }
      catch(System.Exception e)
      {
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
      }
      finally
      {
        methodContext.TerminateMethod();
      }
      if(methodContext.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
    }

    /// <summary>
    /// Same Auto sequence as the first method, aimed at the item from __ddc__item_id(352). That is
    /// the item the method above moves to 0x80, so together the two switch it between 0x80 and
    /// 0x08.
    /// </summary>
    internal static void DDMethod_attrIdx___proportional_integral_derivative_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr(
        CAttributeComputation attrCalculator,
        eAttributeIdx attrIdx,
        eOnOfflineIdx OnOffl)
    {
      CProducerConsumer me = (CProducerConsumer)attrCalculator;
      CDDMethodContext methodContext = new CDDMethodContext(me, attrIdx, OnOffl,
        "__PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");

      try
      {

        byte actMode = 0;
        int comm_err = 0;
        byte canceled = 0;
        short retryCnt = 0;
        byte goodVar = 0;
        uint item_id = 0;

        uint[] promptCode1 =  new uint[1] {0};
        uint[] promptCode2 =  new uint[1] {0};
        uint[] list1 =  new uint[1] {0};
        uint[] list2 =  new uint[1] {0};
        uint action = 0;
        uint member = 0;
        uint[] list3 =  new uint[2];
        uint[] list4 =  new uint[2];
        uint actMode2 = 0;
        uint dummyActMode = 0;
        uint TARGET_WITH_KEEP = 0;

        promptCode1[0] = 0;
        promptCode2[0] = 0;
        goodVar = 0;

        canceled = 0;
        // As in the other methods, the user must acknowledge before the current mode is even read.
        comm_err = get_acknowledgement(methodContext,
          @"Press NEXT to set this Block to Auto Mode", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
        comm_err = display_message(methodContext,
          @"
        Reading actual mode....
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
        list1[0] = __ddc__item_id((uint)352);;
        list2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
        comm_err = get_unsigned_value(methodContext, list1[0], list2[0], ref actMode);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
        actMode &= (byte)0xFF;
        if (comm_err != 0)
          method_abort(methodContext,
            @"
        Buildin Error. Try to check write lock.
        ");

        // Writing happens only when ACTUAL differs from 0x08. For example, an ACTUAL of 0x80 left
        // by the out-of-service method leads to a TARGET write of 0x08.
        if (actMode != 0x08)
        {
          {
            list1[0] = __ddc__item_id((uint)352);
            list2[0] = __ddc__member_id(eUsedMemberIds.TARGET);
            // The write comes before the status message and send_value, so a put failure aborts
            // before the device is contacted.
            comm_err = put_unsigned_value(methodContext, list1[0], list2[0], 0x08);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            comm_err = display_message(methodContext,
              @"
        Sending Auto Mode to device...
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            comm_err = send_value(methodContext, list1[0], list2[0]);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
          }
          // retryCnt is reset here so the 15-poll limit counts only this loop.
          retryCnt = 0;
          do
          {
            retryCnt = (short)(retryCnt + 1);
            list1[0] = __ddc__item_id((uint)352);
            list2[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            comm_err = read_value(methodContext, list1[0], list2[0]);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            comm_err = get_unsigned_value(methodContext, list1[0], list2[0], ref actMode2);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            actMode2 &= (uint) 0xFF;
            // Each pass costs one read_value round trip plus the delayfor pause, for at most 15
            // passes.
            comm_err =  delayfor(methodContext, 1,
              @"Checking device...
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
          }
          while (!(actMode2 == 0x08 || retryCnt >= 15));
          if (retryCnt == 15)
          {
            {
              comm_err =  get_acknowledgement(methodContext,
                @"Error:
        Block does not change to Auto Mode.
        Routine will abort....", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            }
            {
              canceled = 1;
            }
          }
          else
          {
            {
              comm_err =  get_acknowledgement(methodContext,
                @"Completed:
        Block is set to Auto Mode.
        ", promptCode1, promptCode2, 0);
            if(comm_err != 0)
                method_abort(methodContext, @"
        Buildin Error. Try to check write lock.
        ");
            }
          } // else
        } // if
        else
          comm_err = get_acknowledgement(methodContext,
            @"Completed:
        Block was already in Auto Mode.
        ", promptCode1, promptCode2, 0);
      }
      catch(ThreadAbortException ex)
      {
        Thread.ResetAbort();
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message);
      }
      catch(System.Exception e)
      {
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
      }
      finally
      {
        methodContext.TerminateMethod();
      }
      if(methodContext.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
    }

    /// <summary>
    /// Sets the value at __ddc__item_id(1692) to 1 and keeps it with save_on_exit. There is no
    /// prompt, no mode read and no device poll.
    /// </summary>
    internal static void DDMethod_attrIdx_DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr(
        CAttributeComputation attrCalculator,
        eAttributeIdx attrIdx,
        eOnOfflineIdx OnOffl)
    {
      CProducerConsumer me = (CProducerConsumer)attrCalculator;
      CDDMethodContext methodContext = new CDDMethodContext(me, attrIdx, OnOffl,
        "DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE");

      try
      {
        // Member id 0 is passed directly instead of a __ddc__member_id lookup. The written value 1
        // is the only difference from the inactive method below.
        put_unsigned_value(methodContext, __ddc__item_id((uint)1692), (uint)0, (uint)1);
        // save_on_exit is the standard builtin that marks the method's changed values to be kept
        // when the method ends, rather than discarded.
        save_on_exit(methodContext);
      }
      catch(ThreadAbortException ex)
      {
        Thread.ResetAbort();
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + ex.Message);
      }
      catch(System.Exception e)
      {
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADACTIVE:  " + e.Message);
      }
      finally
      {
        methodContext.TerminateMethod();
      }
      if(methodContext.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
    }

    /// <summary>
    /// Mirror of the method above: writes 0 to the same item and saves it.
    /// </summary>
    internal static void DDMethod_attrIdx_DTMObjects_0_METHOD2_SetDownloadInactive_cil_method_definition_attr(
        CAttributeComputation attrCalculator,
        eAttributeIdx attrIdx,
        eOnOfflineIdx OnOffl)
    {
      CProducerConsumer me = (CProducerConsumer)attrCalculator;
      CDDMethodContext methodContext = new CDDMethodContext(me, attrIdx, OnOffl,
        "DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE");

      try
      {
        put_unsigned_value(methodContext, __ddc__item_id((uint)1692), (uint)0, (uint)0);
        save_on_exit(methodContext);
      }
      catch(ThreadAbortException ex)
      {
        Thread.ResetAbort();
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + ex.Message);
      }
      catch(System.Exception e)
      {
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method DTMOBJECTS.0.METHOD.SETDOWNLOADINACTIVE:  " + e.Message);
      }
      finally
      {
        methodContext.TerminateMethod();
      }
      if(methodContext.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
    }

    /// <summary>
    /// Walks eight fixed blocks in order. For each block it reads a flag item at member 0, and only
    /// when that flag equals 1 does it act on the block. It saves the current TARGET, writes and
    /// sends 0x80, and polls ACTUAL up to three times. If ACTUAL is still not 0x80, it aborts with
    /// the block's description; otherwise it puts the saved TARGET back and calls save_on_exit.
    /// Blocks whose flag is not 1 are skipped untouched.
    /// </summary>
    internal static void DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr(
        CAttributeComputation attrCalculator,
        eAttributeIdx attrIdx,
        eOnOfflineIdx OnOffl)
    {
      CProducerConsumer me = (CProducerConsumer)attrCalculator;
      CDDMethodContext methodContext = new CDDMethodContext(me, attrIdx, OnOffl,
        "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE");

      try
      {
        // Declaration of local variables:
        byte OOS_OPERATION = 0x80;
        uint write_item_id = 0;
        uint write_member_id = 0;
        uint write_item_value = 0;
        // OOS_OPERATION is the one mode value every block below is driven to and checked against.
        // Being a byte, it is widened in the uint comparisons.
        OOS_OPERATION = 0x80;
        // Shared by all eight blocks and reassigned to the TARGET member id inside each block
        // before use.
        uint TARGET_WITH_KEEP = 0;
        uint actModeItemId = 0;
        uint actModeMemberId = 0;
        uint actModeValue = 0;
        uint i = 0;
        uint retryCnt = 3;
        // This buffer receives the block description for the abort message. It is filled only when
        // a block fails to reach 0x80.
        sbyte[] descr_str_buffer = new sbyte[256]; // Array of size: 256
        int descr_str_error_code = 0;
        uint block_actual_mode = 0;

        // Block 1: the flag comes from __ddc__item_id(602) and the mode item is
        // __ddc__item_id(177). The if shares the line with the read, so the flag is fetched before
        // the test.
        get_unsigned_value(methodContext, __ddc__item_id((uint)602), (uint)0,ref block_actual_mode); if (block_actual_mode == 1)
        {
          write_item_id = __ddc__item_id((uint)177);
          actModeItemId = __ddc__item_id((uint)177);
          TARGET_WITH_KEEP = __ddc__member_id(eUsedMemberIds.TARGET);
          actModeMemberId = __ddc__member_id(eUsedMemberIds.ACTUAL);
          // The current TARGET is read into write_item_value before it is overwritten, so the
          // block's previous target can be put back afterwards.
          get_unsigned_value(methodContext, write_item_id, TARGET_WITH_KEEP,ref write_item_value);
          put_unsigned_value(methodContext, write_item_id, TARGET_WITH_KEEP, OOS_OPERATION);
          // send_value pushes the 0x80 written just above to the device. The polls below then
          // watch for ACTUAL to follow.
          send_value(methodContext, write_item_id, TARGET_WITH_KEEP);
          i = 0;
          actModeItemId = __ddc__item_id((uint)177);
          actModeMemberId = __ddc__member_id(eUsedMemberIds.ACTUAL);
          retryCnt = 3;
          actModeValue = 0;
          // actModeValue starts at 0, so at least one poll is made. With retryCnt 3, the test
          // passes for i = 0, 1 and 2 and fails at 3, giving at most three polls. It stops early
          // once ACTUAL equals 0x80. There is no delay between polls here, unlike the 15-poll
          // loops above.
          while (i++ < retryCnt && actModeValue != OOS_OPERATION)
          {
            read_value(methodContext, actModeItemId, actModeMemberId);
            get_unsigned_value(methodContext, actModeItemId, actModeMemberId,ref actModeValue);
          }
          // Reached only after three polls without 0x80. The description from __ddc__item_id(589)
          // is read into the buffer and turned into text with __ddc__ToString for the abort
          // message.
          if (actModeValue != OOS_OPERATION)
          {
            get_string_value(methodContext, __ddc__item_id((uint)589), (uint)0, descr_str_buffer, ref descr_str_error_code);
            method_abort(methodContext, "Block \"" + __ddc__ToString(descr_str_buffer,"") + "\" (parBlock parInstance) can not be set to OOS.");
          }
          // The saved TARGET is put back with put_unsigned_value only; no send_value follows in
          // this method. The save_on_exit after it marks the method's values to be kept.
          put_unsigned_value(methodContext, write_item_id, TARGET_WITH_KEEP, write_item_value);
          save_on_exit(methodContext);
        }
        // Block 2 repeats the pattern with its own locals, suffix __1: flag from item 689, mode
        // item 186, description item 676.
        uint write_item_id__1 = 0;
        uint write_member_id__1 = 0;
        uint write_item_value__1 = 0;
        uint actModeItemId__1 = 0;
        uint actModeMemberId__1 = 0;
        uint actModeValue__1 = 0;
        uint i__1 = 0;
        uint retryCnt__1 = 3;
        sbyte[] descr_str_buffer__1 = new sbyte[256]; // Array of size: 256
        int descr_str_error_code__1 = 0;
        uint block_actual_mode__1 = 0;
        get_unsigned_value(methodContext, __ddc__item_id((uint)689), (uint)0,ref block_actual_mode__1); if (block_actual_mode__1 == 1)
        {
          write_item_id__1 = __ddc__item_id((uint)186);
          actModeItemId__1 = __ddc__item_id((uint)186);
          // This reassignment matters when block 1 was skipped: in that case TARGET_WITH_KEEP
          // still holds its initial 0.
          TARGET_WITH_KEEP = __ddc__member_id(eUsedMemberIds.TARGET);
          actModeMemberId__1 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          get_unsigned_value(methodContext, write_item_id__1, TARGET_WITH_KEEP,ref write_item_value__1);
          put_unsigned_value(methodContext, write_item_id__1, TARGET_WITH_KEEP, OOS_OPERATION);
          send_value(methodContext, write_item_id__1, TARGET_WITH_KEEP);
          i__1 = 0;
          actModeItemId__1 = __ddc__item_id((uint)186);
          actModeMemberId__1 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          retryCnt__1 = 3;
          actModeValue__1 = 0;
          // Same three-poll limit as block 1, with a fresh counter i__1, so block 1's final count
          // has no effect here.
          while (i__1++ < retryCnt__1 && actModeValue__1 != OOS_OPERATION)
          {
            read_value(methodContext, actModeItemId__1, actModeMemberId__1);
            get_unsigned_value(methodContext, actModeItemId__1, actModeMemberId__1,ref actModeValue__1);
          }
          if (actModeValue__1 != OOS_OPERATION)
          {
            get_string_value(methodContext, __ddc__item_id((uint)676), (uint)0, descr_str_buffer__1, ref descr_str_error_code__1);
            // The message names the block by its own description, so the user can tell which of
            // the eight blocks did not reach 0x80.
            method_abort(methodContext, "Block \"" + __ddc__ToString(descr_str_buffer__1,"") + "\" (parBlock parInstance) can not be set to OOS.");
          }
          put_unsigned_value(methodContext, write_item_id__1, TARGET_WITH_KEEP, write_item_value__1);
          save_on_exit(methodContext);
        }
        // Block 3, suffix __2: flag from item 767, mode item 195, description item 754.
        uint write_item_id__2 = 0;
        uint write_member_id__2 = 0;
        uint write_item_value__2 = 0;
        uint actModeItemId__2 = 0;
        uint actModeMemberId__2 = 0;
        uint actModeValue__2 = 0;
        uint i__2 = 0;
        uint retryCnt__2 = 3;
        sbyte[] descr_str_buffer__2 = new sbyte[256]; // Array of size: 256
        int descr_str_error_code__2 = 0;
        uint block_actual_mode__2 = 0;
        get_unsigned_value(methodContext, __ddc__item_id((uint)767), (uint)0,ref block_actual_mode__2); if (block_actual_mode__2 == 1)
        {
          write_item_id__2 = __ddc__item_id((uint)195);
          actModeItemId__2 = __ddc__item_id((uint)195);
          TARGET_WITH_KEEP = __ddc__member_id(eUsedMemberIds.TARGET);
          actModeMemberId__2 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          // The old TARGET must be read before 0x80 is written. Swapping the two calls would save
          // 0x80 and lose the value to restore.
          get_unsigned_value(methodContext, write_item_id__2, TARGET_WITH_KEEP,ref write_item_value__2);
          put_unsigned_value(methodContext, write_item_id__2, TARGET_WITH_KEEP, OOS_OPERATION);
          send_value(methodContext, write_item_id__2, TARGET_WITH_KEEP);
          i__2 = 0;
          actModeItemId__2 = __ddc__item_id((uint)195);
          actModeMemberId__2 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          retryCnt__2 = 3;
          actModeValue__2 = 0;
          while (i__2++ < retryCnt__2 && actModeValue__2 != OOS_OPERATION)
          {
            read_value(methodContext, actModeItemId__2, actModeMemberId__2);
            get_unsigned_value(methodContext, actModeItemId__2, actModeMemberId__2,ref actModeValue__2);
          }
          if (actModeValue__2 != OOS_OPERATION)
          {
            get_string_value(methodContext, __ddc__item_id((uint)754), (uint)0, descr_str_buffer__2, ref descr_str_error_code__2);
            method_abort(methodContext, "Block \"" + __ddc__ToString(descr_str_buffer__2,"") + "\" (parBlock parInstance) can not be set to OOS.");
          }
          put_unsigned_value(methodContext, write_item_id__2, TARGET_WITH_KEEP, write_item_value__2);
          save_on_exit(methodContext);
        }
        // Block 4, suffix __3: flag from item 835, mode item 205, description item 822.
        uint write_item_id__3 = 0;
        uint write_member_id__3 = 0;
        uint write_item_value__3 = 0;
        uint actModeItemId__3 = 0;
        uint actModeMemberId__3 = 0;
        uint actModeValue__3 = 0;
        uint i__3 = 0;
        uint retryCnt__3 = 3;
        sbyte[] descr_str_buffer__3 = new sbyte[256]; // Array of size: 256
        int descr_str_error_code__3 = 0;
        uint block_actual_mode__3 = 0;
        get_unsigned_value(methodContext, __ddc__item_id((uint)835), (uint)0,ref block_actual_mode__3); if (block_actual_mode__3 == 1)
        {
          write_item_id__3 = __ddc__item_id((uint)205);
          actModeItemId__3 = __ddc__item_id((uint)205);
          TARGET_WITH_KEEP = __ddc__member_id(eUsedMemberIds.TARGET);
          actModeMemberId__3 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          get_unsigned_value(methodContext, write_item_id__3, TARGET_WITH_KEEP,ref write_item_value__3);
          put_unsigned_value(methodContext, write_item_id__3, TARGET_WITH_KEEP, OOS_OPERATION);
          send_value(methodContext, write_item_id__3, TARGET_WITH_KEEP);
          i__3 = 0;
          actModeItemId__3 = __ddc__item_id((uint)205);
          actModeMemberId__3 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          retryCnt__3 = 3;
          actModeValue__3 = 0;
          // The post-increment compares the old value of i__3, so with retryCnt__3 at 3 the body
          // runs for i__3 = 0, 1 and 2 at most.
          while ((i__3)++ < retryCnt__3 && actModeValue__3 != OOS_OPERATION)
          {
            read_value(methodContext, actModeItemId__3, actModeMemberId__3);
            get_unsigned_value(methodContext, actModeItemId__3, actModeMemberId__3,ref actModeValue__3);
          }
          if (actModeValue__3 != OOS_OPERATION)
          {
            get_string_value(methodContext, __ddc__item_id((uint)822), (uint)0, descr_str_buffer__3, ref descr_str_error_code__3);
            method_abort(methodContext, "Block \"" + __ddc__ToString(descr_str_buffer__3,"") + "\" (parBlock parInstance) can not be set to OOS.");
          }
          put_unsigned_value(methodContext, write_item_id__3, TARGET_WITH_KEEP, write_item_value__3);
          save_on_exit(methodContext);
        }
        // Block 5, suffix __4: flag from item 1483, mode item 209, description item 930.
        uint write_item_id__4 = 0;
        uint write_member_id__4 = 0;
        uint write_item_value__4 = 0;
        uint actModeItemId__4 = 0;
        uint actModeMemberId__4 = 0;
        uint actModeValue__4 = 0;
        uint i__4 = 0;
        uint retryCnt__4 = 3;
        sbyte[] descr_str_buffer__4 = new sbyte[256]; // Array of size: 256
        int descr_str_error_code__4 = 0;
        uint block_actual_mode__4 = 0;
        // The flag is compared with exactly 1; any other value, including 0, skips the whole
        // block.
        get_unsigned_value(methodContext, __ddc__item_id((uint)1483), (uint)0,ref block_actual_mode__4); if (block_actual_mode__4 == 1)
        {
          write_item_id__4 = __ddc__item_id((uint)209);
          actModeItemId__4 = __ddc__item_id((uint)209);
          TARGET_WITH_KEEP = __ddc__member_id(eUsedMemberIds.TARGET);
          actModeMemberId__4 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          get_unsigned_value(methodContext, write_item_id__4, TARGET_WITH_KEEP,ref write_item_value__4);
          put_unsigned_value(methodContext, write_item_id__4, TARGET_WITH_KEEP, OOS_OPERATION);
          send_value(methodContext, write_item_id__4, TARGET_WITH_KEEP);
          i__4 = 0;
          actModeItemId__4 = __ddc__item_id((uint)209);
          actModeMemberId__4 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          retryCnt__4 = 3;
          actModeValue__4 = 0;
          while ((i__4)++ < retryCnt__4 && actModeValue__4 != OOS_OPERATION)
          {
            read_value(methodContext, actModeItemId__4, actModeMemberId__4);
            get_unsigned_value(methodContext, actModeItemId__4, actModeMemberId__4,ref actModeValue__4);
          }
          if (actModeValue__4 != OOS_OPERATION)
          {
            get_string_value(methodContext, __ddc__item_id((uint)930), (uint)0, descr_str_buffer__4, ref descr_str_error_code__4);
            method_abort(methodContext, "Block \"" + __ddc__ToString(descr_str_buffer__4,"") + "\" (parBlock parInstance) can not be set to OOS.");
          }
          put_unsigned_value(methodContext, write_item_id__4, TARGET_WITH_KEEP, write_item_value__4);
          save_on_exit(methodContext);
        }
        // Block 6, suffix __5: flag from item 1482, mode item 230, description item 1037.
        uint write_item_id__5 = 0;
        uint write_member_id__5 = 0;
        uint write_item_value__5 = 0;
        uint actModeItemId__5 = 0;
        uint actModeMemberId__5 = 0;
        uint actModeValue__5 = 0;
        uint i__5 = 0;
        uint retryCnt__5 = 3;
        sbyte[] descr_str_buffer__5 = new sbyte[256]; // Array of size: 256
        int descr_str_error_code__5 = 0;
        uint block_actual_mode__5 = 0;
        get_unsigned_value(methodContext, __ddc__item_id((uint)1482), (uint)0,ref block_actual_mode__5); if (block_actual_mode__5 == 1)
        {
          write_item_id__5 = __ddc__item_id((uint)230);
          actModeItemId__5 = __ddc__item_id((uint)230);
          TARGET_WITH_KEEP = __ddc__member_id(eUsedMemberIds.TARGET);
          actModeMemberId__5 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          get_unsigned_value(methodContext, write_item_id__5, TARGET_WITH_KEEP,ref write_item_value__5);
          // No prompt or status message sits between put and send here, unlike the interactive
          // methods, so this sequence runs without user interaction.
          put_unsigned_value(methodContext, write_item_id__5, TARGET_WITH_KEEP, OOS_OPERATION);
          send_value(methodContext, write_item_id__5, TARGET_WITH_KEEP);
          i__5 = 0;
          actModeItemId__5 = __ddc__item_id((uint)230);
          actModeMemberId__5 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          retryCnt__5 = 3;
          actModeValue__5 = 0;
          while ((i__5)++ < retryCnt__5 && actModeValue__5 != OOS_OPERATION)
          {
            read_value(methodContext, actModeItemId__5, actModeMemberId__5);
            get_unsigned_value(methodContext, actModeItemId__5, actModeMemberId__5,ref actModeValue__5);
          }
          if (actModeValue__5 != OOS_OPERATION)
          {
            get_string_value(methodContext, __ddc__item_id((uint)1037), (uint)0, descr_str_buffer__5, ref descr_str_error_code__5);
            method_abort(methodContext, "Block \"" + __ddc__ToString(descr_str_buffer__5,"") + "\" (parBlock parInstance) can not be set to OOS.");
          }
          put_unsigned_value(methodContext, write_item_id__5, TARGET_WITH_KEEP, write_item_value__5);
          save_on_exit(methodContext);
        }
        // Block 7, suffix __6: flag from item 1481, mode item 251, description item 1144.
        uint write_item_id__6 = 0;
        uint write_member_id__6 = 0;
        uint write_item_value__6 = 0;
        uint actModeItemId__6 = 0;
        uint actModeMemberId__6 = 0;
        uint actModeValue__6 = 0;
        uint i__6 = 0;
        uint retryCnt__6 = 3;
        sbyte[] descr_str_buffer__6 = new sbyte[256]; // Array of size: 256
        int descr_str_error_code__6 = 0;
        uint block_actual_mode__6 = 0;
        get_unsigned_value(methodContext, __ddc__item_id((uint)1481), (uint)0,ref block_actual_mode__6); if (block_actual_mode__6 == 1)
        {
          write_item_id__6 = __ddc__item_id((uint)251);
          actModeItemId__6 = __ddc__item_id((uint)251);
          TARGET_WITH_KEEP = __ddc__member_id(eUsedMemberIds.TARGET);
          actModeMemberId__6 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          get_unsigned_value(methodContext, write_item_id__6, TARGET_WITH_KEEP,ref write_item_value__6);
          put_unsigned_value(methodContext, write_item_id__6, TARGET_WITH_KEEP, OOS_OPERATION);
          send_value(methodContext, write_item_id__6, TARGET_WITH_KEEP);
          i__6 = 0;
          actModeItemId__6 = __ddc__item_id((uint)251);
          actModeMemberId__6 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          retryCnt__6 = 3;
          actModeValue__6 = 0;
          while ((i__6)++ < retryCnt__6 && actModeValue__6 != OOS_OPERATION)
          {
            read_value(methodContext, actModeItemId__6, actModeMemberId__6);
            get_unsigned_value(methodContext, actModeItemId__6, actModeMemberId__6,ref actModeValue__6);
          }
          if (actModeValue__6 != OOS_OPERATION)
          {
            get_string_value(methodContext, __ddc__item_id((uint)1144), (uint)0, descr_str_buffer__6, ref descr_str_error_code__6);
            method_abort(methodContext, "Block \"" + __ddc__ToString(descr_str_buffer__6,"") + "\" (parBlock parInstance) can not be set to OOS.");
          }
          put_unsigned_value(methodContext, write_item_id__6, TARGET_WITH_KEEP, write_item_value__6);
          // save_on_exit is called after each processed block and once more at the end, so it runs
          // whether or not any flag was 1.
          save_on_exit(methodContext);
        }
        // Block 8, suffix __7: flag from item 515, mode item 169, description item 502.
        uint write_item_id__7 = 0;
        uint write_member_id__7 = 0;
        uint write_item_value__7 = 0;
        uint actModeItemId__7 = 0;
        uint actModeMemberId__7 = 0;
        uint actModeValue__7 = 0;
        uint i__7 = 0;
        uint retryCnt__7 = 3;
        sbyte[] descr_str_buffer__7 = new sbyte[256]; // Array of size: 256
        int descr_str_error_code__7 = 0;
        uint block_actual_mode__7 = 0;
        get_unsigned_value(methodContext, __ddc__item_id((uint)515), (uint)0,ref block_actual_mode__7); if (block_actual_mode__7 == 1)
        {
          write_item_id__7 = __ddc__item_id((uint)169);
          actModeItemId__7 = __ddc__item_id((uint)169);
          TARGET_WITH_KEEP = __ddc__member_id(eUsedMemberIds.TARGET);
          actModeMemberId__7 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          get_unsigned_value(methodContext, write_item_id__7, TARGET_WITH_KEEP,ref write_item_value__7);
          put_unsigned_value(methodContext, write_item_id__7, TARGET_WITH_KEEP, OOS_OPERATION);
          send_value(methodContext, write_item_id__7, TARGET_WITH_KEEP);
          i__7 = 0;
          actModeItemId__7 = __ddc__item_id((uint)169);
          actModeMemberId__7 = __ddc__member_id(eUsedMemberIds.ACTUAL);
          retryCnt__7 = 3;
          actModeValue__7 = 0;
          while ((i__7)++ < retryCnt__7 && actModeValue__7 != OOS_OPERATION)
          {
            read_value(methodContext, actModeItemId__7, actModeMemberId__7);
            get_unsigned_value(methodContext, actModeItemId__7, actModeMemberId__7,ref actModeValue__7);
          }
          if (actModeValue__7 != OOS_OPERATION)
          {
            get_string_value(methodContext, __ddc__item_id((uint)502), (uint)0, descr_str_buffer__7, ref descr_str_error_code__7);
            method_abort(methodContext, "Block \"" + __ddc__ToString(descr_str_buffer__7,"") + "\" (parBlock parInstance) can not be set to OOS.");
          }
          // In every block the restore comes after the out-of-service check. A block that never
          // reports 0x80 therefore reaches method_abort before its saved TARGET is put back.
          put_unsigned_value(methodContext, write_item_id__7, TARGET_WITH_KEEP, write_item_value__7);
          save_on_exit(methodContext);
        }
        // abort_on_all_comm_errors and abort_on_all_response_codes are standard builtins that make
        // later communication errors and response codes abort the method. Here they are called
        // only after all eight blocks have been handled.
        abort_on_all_comm_errors(methodContext);
        abort_on_all_response_codes(methodContext);
        save_on_exit(methodContext);
      }
      catch(ThreadAbortException ex)
      {
        Thread.ResetAbort();
        methodContext.m_Aborting = true;
        // Same handler as the other methods; the logged name identifies this download method among
        // them.
        me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + ex.Message);
      }
      catch(System.Exception e)
      {
        methodContext.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + e.Message);
      }
      finally
      {
        methodContext.TerminateMethod();
      }
      // As in every method here, a logged failure reaches the caller as the generic "Method
      // Aborted !!!" exception once TerminateMethod has run.
      if(methodContext.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
    }

  }
}
