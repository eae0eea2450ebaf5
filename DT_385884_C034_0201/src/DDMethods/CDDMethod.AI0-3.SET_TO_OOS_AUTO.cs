/*
 * Seven static routines each drive one block's mode through DD builtin calls on a new
 * CDDMethodContext. Each one asks the operator to confirm and reads the ACTUAL member of its item.
 * If that value differs from the wanted value (8 for the Auto routines, 128 for the OOS routines),
 * it stores the value in TARGET, sends it, then polls ACTUAL up to 15 times with a delay between
 * reads. Any nonzero builtin result leads to method_abort, and exceptions are caught and flagged
 * on the context. TerminateMethod runs in finally on every path, and a flagged run ends by
 * throwing to the caller.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver.DDAttributes;
using Types;
using SDKTYPELIBLib;
using Errors;

namespace DeviceDriver.DDMethods
{
 /*#########################################################################*/
 // the compiled DD Methods
 public partial class CDDMethod
 {
  /*=======================================================================*/
  // DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO
  internal static void DDMethod_attrIdx___analog_input_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   // Sets Auto mode for item 209. The computation object must be a CProducerConsumer. The cast
   // sits before the try, so an InvalidCastException here is neither caught nor reported through
   // EmitError, and no context exists yet to terminate.
   CProducerConsumer prod_con = (CProducerConsumer)me;
   // The context carries the attribute, the online/offline index and the method name into every
   // builtin call. Its m_Aborting flag, set only in the catch blocks, decides after cleanup
   // whether the run ends by throwing.
   CDDMethodContext ddmctx__ = new CDDMethodContext(prod_con, attr, OnOffl, "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");
   try
   {
     // Despite its name, this byte receives the mode value read before any change is made, and the
     // first comparison tests it; it is not a retry counter.
     byte __dest_retries000001 = new byte();
     int __iRetVal000001 = new int();
     byte __error_return000001 = new byte();
     // Counts polling passes; the loop stops at 15, far inside Int16 range.
     Int16 __device_retries000001 = new Int16();
     byte __check_mode_auto000001 = new byte();
     uint __Var_RetVal000001 = 0;
     uint[] promptIds = new uint[1];
     uint[] promptMembers = new uint[1];
     // These one-element arrays hold the current item and member ids. Later builtin calls depend
     // on whatever the most recent assignment left in them, not on fixed values.
     uint[] item_id_0 = new uint[1];
     uint[] member_id_0 = new uint[1];
     uint __ScratchPadVariable_BOOLEAN_000001 = 0;
     uint __ScratchPadVariable_BOOLEAN_000002 = 0;
     uint[] option_1 = new uint[2];
     uint[] cancelopt_1 = new uint[2];
     uint __ScratchPadVariable_INTEGER_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000002 = 0;

     // Set explicitly although new arrays already hold zero; every prompt call below passes these
     // lists with a count of 0.
     promptIds[0] = 0;
     promptMembers[0] = 0;

     __check_mode_auto000001 = 0;
     __error_return000001 = 0;

     // The operator must confirm before anything is read. From here on, a nonzero return from any
     // builtin triggers method_abort with the same write-lock hint, whichever call failed.
     __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Press NEXT to set this Block to Auto Mode",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __iRetVal000001 = display_message ( ddmctx__,  "\r\n        Reading actual mode....\r\n        ",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // Item 209 is the block this routine acts on; its ACTUAL member is compared with the wanted
     // value 8.
     item_id_0[0] = __ddc__item_id(209);
     member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
     // No read_value precedes this call, so the value taken is the one already held for the
     // member. The polling loop below, by contrast, rereads from the device before each get.
     __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __dest_retries000001 );
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // The mask keeps the low 8 bits; on a byte that leaves the value as read, so 8 stays 8.
     __dest_retries000001 &= 255;
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // If ACTUAL already equals 8, nothing is written or sent, and the operator only sees the
     // already-in-Auto message.
     if ( __dest_retries000001 != 8 )
     {
     
        // The wanted value is placed in the TARGET member of the same item; send_value below
        // transmits it.
        item_id_0[0] = __ddc__item_id(209);
        member_id_0[0] = __ddc__member_id(eUsedMemberIds.TARGET);
        __iRetVal000001 = put_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], (uint) 8 );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        __iRetVal000001 = display_message ( ddmctx__,  "\r\n        Sending Auto Mode to device...\r\n        ",  promptIds,  promptMembers, 0);
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        // Nothing since the put_unsigned_value call has changed item_id_0 or member_id_0, so they
        // still name TARGET and this sends the value just stored.
        __iRetVal000001 = send_value ( ddmctx__, item_id_0[0], member_id_0[0] );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        // Each pass increments the counter first, rereads ACTUAL from the device, takes and masks
        // its value, then waits through delayfor before testing. Starting at 0 means the first
        // pass leaves the counter at 1.
        __device_retries000001 = 0;
        do
        {
            __device_retries000001++;
            // The ids must be set back to ACTUAL on every pass because the TARGET ids were left in
            // the arrays for send_value.
            item_id_0[0] = __ddc__item_id(209);
            member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            __iRetVal000001 = read_value ( ddmctx__, item_id_0[0], member_id_0[0] );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __ScratchPadVariable_INTEGER_000001 );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            // The scratch variable is a uint, so the mask matters here: a raw 264 (0x108) becomes
            // 8 and satisfies the loop test.
            __ScratchPadVariable_INTEGER_000001 &= 255;
            // The delay comes after the read, so even a value that already matches costs one wait
            // before the loop condition is checked.
            __iRetVal000001 = delayfor ( ddmctx__, 1,  "Checking device...\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        } while ( ( __ScratchPadVariable_INTEGER_000001 != 8 ) && ( __device_retries000001 < 15 ) ) ;
        // The counter tells which branch runs. For example, if ACTUAL reads 8 on pass 3, the loop
        // exits with 3 and the success message follows. After fifteen passes without a match, it
        // holds 15, the error text is shown and __error_return000001 becomes 1.
        if ( __device_retries000001 == 15 )
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __error_return000001 = 1;
        }
        else
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block is set to Auto Mode.\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        }
     }
     else
     {
      // The result of this acknowledgement is stored but not tested, so unlike the other calls a
      // nonzero return here does not lead to method_abort.
      __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block was already in Auto Mode.\r\n        ",  promptIds,  promptMembers, 0);
     }
   }
   catch(System.Threading.ThreadAbortException taex)
   {
     // ResetAbort cancels the pending thread abort. Without it, the runtime would rethrow the
     // abort at the end of this catch and the flag check after finally would never run.
     Thread.ResetAbort();
     // Flags the context so the check after the finally block raises the abort to the caller.
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + taex.Message );
   }
   catch(System.Exception ex)
   {
     // Any other exception is reported the same way, with the method name and the exception text,
     // then flagged.
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message );
   }
   finally
   {
     // TerminateMethod runs on every path out of the try, normal or exceptional, before the abort
     // flag is examined.
     ddmctx__.TerminateMethod();
   }
   // A flagged run reaches the caller as a plain Exception with fixed text; the original message
   // was only passed to EmitError. A normal run, including the 15-pass timeout, returns without
   // throwing.
   if (ddmctx__.m_Aborting) throw new System.Exception("Method Aborted !!!");
  }

  /*=======================================================================*/
  // DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS
  internal static void DDMethod_attrIdx___analog_input_block_1_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   // Sets OOS mode for item 230, following the same steps as the Auto routine above. The cast
   // again sits outside the try, so a wrong computation type escapes unreported.
   CProducerConsumer prod_con = (CProducerConsumer)me;
   // Each run gets its own context; the name given here prefixes any error this routine emits.
   CDDMethodContext ddmctx__ = new CDDMethodContext(prod_con, attr, OnOffl, "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS");
   try
   {
     // Holds the ACTUAL value read up front, which is compared with 128 below.
     byte __dest_retries000001 = new byte();
     int __iRetVal000001 = new int();
     byte __error_return000001 = new byte();
     Int16 __device_retries000001 = new Int16();
     byte __check_mode_oos000001 = new byte();
     uint __Var_RetVal000001 = 0;
     uint[] promptIds = new uint[1];
     uint[] promptMembers = new uint[1];
     uint[] item_id_0 = new uint[1];
     uint[] member_id_0 = new uint[1];
     uint __ScratchPadVariable_BOOLEAN_000001 = 0;
     uint __ScratchPadVariable_BOOLEAN_000002 = 0;
     uint[] option_1 = new uint[2];
     uint[] cancelopt_1 = new uint[2];
     uint __ScratchPadVariable_INTEGER_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000002 = 0;

     promptIds[0] = 0;
     promptMembers[0] = 0;

     __check_mode_oos000001 = 0;
     __error_return000001 = 0;

     // The operator confirms first; any nonzero builtin return from here on calls method_abort
     // with the shared message.
     __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Press NEXT to set this Block to Out Of Service (OOS) Mode",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __iRetVal000001 = display_message ( ddmctx__,  "\r\n        Reading actual mode....\r\n        ",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // Item 230 is the block for this routine and for the Auto routine that follows it, so the two
     // act on the same members.
     item_id_0[0] = __ddc__item_id(230);
     member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
     // As in the Auto routine, this takes the value already held for ACTUAL without a preceding
     // read_value.
     __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __dest_retries000001 );
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __dest_retries000001 &= 255;
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // When ACTUAL already reads 128, the routine only shows the already-in-OOS message and writes
     // nothing.
     if ( __dest_retries000001 != 128 )
     {
     
        item_id_0[0] = __ddc__item_id(230);
        member_id_0[0] = __ddc__member_id(eUsedMemberIds.TARGET);
        // Stores 128 in TARGET; the ids stay on TARGET through the message call so that send_value
        // transmits this value.
        __iRetVal000001 = put_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], (uint) 128 );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        __iRetVal000001 = display_message ( ddmctx__,  "Sending OOS Mode to device...\r\n        ",  promptIds,  promptMembers, 0);
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        // Sends the TARGET value just stored, since item_id_0 and member_id_0 were not changed
        // after put_unsigned_value.
        __iRetVal000001 = send_value ( ddmctx__, item_id_0[0], member_id_0[0] );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        // Polling starts at 0 and each pass increments before reading, so the limit of 15 allows
        // fifteen reads of ACTUAL.
        __device_retries000001 = 0;
        do
        {
            __device_retries000001++;
            // The ids are reset to ACTUAL on each pass because they were left on TARGET for the
            // send.
            item_id_0[0] = __ddc__item_id(230);
            member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            __iRetVal000001 = read_value ( ddmctx__, item_id_0[0], member_id_0[0] );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __ScratchPadVariable_INTEGER_000001 );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            // Keeps the low 8 bits of the uint scratch value before it is compared with 128; for
            // example, 384 (0x180) masks to 128.
            __ScratchPadVariable_INTEGER_000001 &= 255;
            __iRetVal000001 = delayfor ( ddmctx__, 1,  "Checking device...\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        } while ( ( __ScratchPadVariable_INTEGER_000001 != 128 ) && ( __device_retries000001 < 15 ) ) ;
        // A count of 15 takes the error branch and sets __error_return000001 to 1. An earlier
        // match, for example on pass 2, exits with 2 and shows the completion text.
        if ( __device_retries000001 == 15 )
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __error_return000001 = 1;
        }
        else
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        }
     }
     else
     {
      // This acknowledgement's return is stored but not checked, so it cannot trigger
      // method_abort.
      __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",  promptIds,  promptMembers, 0);
     }
   }
   catch(System.Threading.ThreadAbortException taex)
   {
     // Cancelling the abort lets the finally block and the flag check run, so the failure becomes
     // an ordinary exception for the caller.
     Thread.ResetAbort();
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + taex.Message );
   }
   catch(System.Exception ex)
   {
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + ex.Message );
   }
   finally
   {
     // Cleanup of the context happens on every exit from the try, including after method_abort or
     // a caught exception.
     ddmctx__.TerminateMethod();
   }
   // Throws only when a catch block set m_Aborting; the 15-pass timeout path returns normally.
   if (ddmctx__.m_Aborting) throw new System.Exception("Method Aborted !!!");
  }
  /*=======================================================================*/
  // DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO
  internal static void DDMethod_attrIdx___analog_input_block_1_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   // Sets Auto mode for item 230, the same item as the OOS routine above; only the wanted value 8
   // and the texts differ from that routine.
   CProducerConsumer prod_con = (CProducerConsumer)me;
   // The method name given here is what EmitError reports if this run aborts.
   CDDMethodContext ddmctx__ = new CDDMethodContext(prod_con, attr, OnOffl, "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO");
   try
   {
     byte __dest_retries000001 = new byte();
     int __iRetVal000001 = new int();
     byte __error_return000001 = new byte();
     Int16 __device_retries000001 = new Int16();
     byte __check_mode_auto000001 = new byte();
     uint __Var_RetVal000001 = 0;
     uint[] promptIds = new uint[1];
     uint[] promptMembers = new uint[1];
     uint[] item_id_0 = new uint[1];
     uint[] member_id_0 = new uint[1];
     uint __ScratchPadVariable_BOOLEAN_000001 = 0;
     uint __ScratchPadVariable_BOOLEAN_000002 = 0;
     uint[] option_1 = new uint[2];
     uint[] cancelopt_1 = new uint[2];
     uint __ScratchPadVariable_INTEGER_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000002 = 0;

     promptIds[0] = 0;
     promptMembers[0] = 0;

     __check_mode_auto000001 = 0;
     __error_return000001 = 0;

     __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Press NEXT to set this Block to Auto Mode",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __iRetVal000001 = display_message ( ddmctx__,  "\r\n        Reading actual mode....\r\n        ",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // Reads the ACTUAL member of item 230 as already held; no read_value is issued first.
     item_id_0[0] = __ddc__item_id(230);
     member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
     __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __dest_retries000001 );
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __dest_retries000001 &= 255;
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // A value of 8 skips the write and the send entirely and leads straight to the
     // already-in-Auto acknowledgement.
     if ( __dest_retries000001 != 8 )
     {
     
        item_id_0[0] = __ddc__item_id(230);
        member_id_0[0] = __ddc__member_id(eUsedMemberIds.TARGET);
        // Puts 8 into TARGET of item 230; send_value further down relies on the ids still naming
        // TARGET.
        __iRetVal000001 = put_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], (uint) 8 );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        __iRetVal000001 = display_message ( ddmctx__,  "\r\n        Sending Auto Mode to device...\r\n        ",  promptIds,  promptMembers, 0);
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        // Transmits the TARGET value; the display_message call before it leaves the id arrays
        // unchanged.
        __iRetVal000001 = send_value ( ddmctx__, item_id_0[0], member_id_0[0] );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        // Up to fifteen passes, each rereading ACTUAL from the device and waiting once through
        // delayfor before the test.
        __device_retries000001 = 0;
        do
        {
            __device_retries000001++;
            item_id_0[0] = __ddc__item_id(230);
            member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            __iRetVal000001 = read_value ( ddmctx__, item_id_0[0], member_id_0[0] );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __ScratchPadVariable_INTEGER_000001 );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            // Masks the scratch uint to its low 8 bits so only that byte is compared with 8.
            __ScratchPadVariable_INTEGER_000001 &= 255;
            __iRetVal000001 = delayfor ( ddmctx__, 1,  "Checking device...\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        } while ( ( __ScratchPadVariable_INTEGER_000001 != 8 ) && ( __device_retries000001 < 15 ) ) ;
        // Fifteen passes without reading 8 leave the counter at 15 and take the error branch; an
        // earlier match exits with a smaller count and shows completion.
        if ( __device_retries000001 == 15 )
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __error_return000001 = 1;
        }
        else
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block is set to Auto Mode.\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        }
     }
     else
     {
      // The result here is not tested, so a nonzero return on this path does not abort the method.
      __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block was already in Auto Mode.\r\n        ",  promptIds,  promptMembers, 0);
     }
   }
   catch(System.Threading.ThreadAbortException taex)
   {
     // Resetting the abort keeps the thread alive so that TerminateMethod and the final throw both
     // run.
     Thread.ResetAbort();
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + taex.Message );
   }
   catch(System.Exception ex)
   {
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message );
   }
   finally
   {
     ddmctx__.TerminateMethod();
   }
   // Raises a fixed-text exception only for flagged runs; the detailed message went to EmitError.
   if (ddmctx__.m_Aborting) throw new System.Exception("Method Aborted !!!");
  }
  /*=======================================================================*/
  // DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS
  internal static void DDMethod_attrIdx___analog_input_block_2_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   // Sets OOS mode for item 251 with the same confirm, read, store, send and poll sequence, using
   // 128 as the wanted value.
   CProducerConsumer prod_con = (CProducerConsumer)me;
   CDDMethodContext ddmctx__ = new CDDMethodContext(prod_con, attr, OnOffl, "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS");
   try
   {
     byte __dest_retries000001 = new byte();
     int __iRetVal000001 = new int();
     byte __error_return000001 = new byte();
     Int16 __device_retries000001 = new Int16();
     byte __check_mode_oos000001 = new byte();
     uint __Var_RetVal000001 = 0;
     uint[] promptIds = new uint[1];
     uint[] promptMembers = new uint[1];
     uint[] item_id_0 = new uint[1];
     uint[] member_id_0 = new uint[1];
     uint __ScratchPadVariable_BOOLEAN_000001 = 0;
     uint __ScratchPadVariable_BOOLEAN_000002 = 0;
     uint[] option_1 = new uint[2];
     uint[] cancelopt_1 = new uint[2];
     uint __ScratchPadVariable_INTEGER_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000002 = 0;

     promptIds[0] = 0;
     promptMembers[0] = 0;

     __check_mode_oos000001 = 0;
     __error_return000001 = 0;

     __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Press NEXT to set this Block to Out Of Service (OOS) Mode",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __iRetVal000001 = display_message ( ddmctx__,  "\r\n        Reading actual mode....\r\n        ",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // Item 251 is shared with the Auto routine that follows, so both routines read and write the
     // same ACTUAL and TARGET members.
     item_id_0[0] = __ddc__item_id(251);
     member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
     __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __dest_retries000001 );
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __dest_retries000001 &= 255;
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // Only a value other than 128 leads to writing TARGET and polling; otherwise the
     // already-in-OOS message is the sole action.
     if ( __dest_retries000001 != 128 )
     {
     
        item_id_0[0] = __ddc__item_id(251);
        member_id_0[0] = __ddc__member_id(eUsedMemberIds.TARGET);
        // Stores 128 in TARGET and leaves the ids pointing at it for send_value.
        __iRetVal000001 = put_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], (uint) 128 );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        __iRetVal000001 = display_message ( ddmctx__,  "Sending OOS Mode to device...\r\n        ",  promptIds,  promptMembers, 0);
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        // Sends the stored TARGET value before polling begins, since the loop reads ACTUAL.
        __iRetVal000001 = send_value ( ddmctx__, item_id_0[0], member_id_0[0] );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        __device_retries000001 = 0;
        do
        {
            __device_retries000001++;
            item_id_0[0] = __ddc__item_id(251);
            member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            __iRetVal000001 = read_value ( ddmctx__, item_id_0[0], member_id_0[0] );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __ScratchPadVariable_INTEGER_000001 );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            // The uint scratch value is cut to its low byte before it is compared with 128.
            __ScratchPadVariable_INTEGER_000001 &= 255;
            __iRetVal000001 = delayfor ( ddmctx__, 1,  "Checking device...\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        } while ( ( __ScratchPadVariable_INTEGER_000001 != 128 ) && ( __device_retries000001 < 15 ) ) ;
        // A count of 15 means no pass read 128 before the loop limit, and the error text is shown;
        // any smaller count means an earlier pass matched.
        if ( __device_retries000001 == 15 )
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __error_return000001 = 1;
        }
        else
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        }
     }
     else
     {
      // The acknowledgement result on this path is not checked against zero.
      __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",  promptIds,  promptMembers, 0);
     }
   }
   catch(System.Threading.ThreadAbortException taex)
   {
     // Cancels the thread abort so control reaches finally and the throw that reports the failure
     // to the caller.
     Thread.ResetAbort();
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + taex.Message );
   }
   catch(System.Exception ex)
   {
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + ex.Message );
   }
   finally
   {
     ddmctx__.TerminateMethod();
   }
   // Only runs flagged by a catch block throw; the message is fixed, and the detail was sent
   // through EmitError.
   if (ddmctx__.m_Aborting) throw new System.Exception("Method Aborted !!!");
  }
  /*=======================================================================*/
  // DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO
  internal static void DDMethod_attrIdx___analog_input_block_2_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   // Sets Auto mode for item 251, the same item as the OOS routine just above, with wanted value
   // 8.
   CProducerConsumer prod_con = (CProducerConsumer)me;
   CDDMethodContext ddmctx__ = new CDDMethodContext(prod_con, attr, OnOffl, "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO");
   try
   {
     byte __dest_retries000001 = new byte();
     int __iRetVal000001 = new int();
     byte __error_return000001 = new byte();
     Int16 __device_retries000001 = new Int16();
     byte __check_mode_auto000001 = new byte();
     uint __Var_RetVal000001 = 0;
     uint[] promptIds = new uint[1];
     uint[] promptMembers = new uint[1];
     uint[] item_id_0 = new uint[1];
     uint[] member_id_0 = new uint[1];
     uint __ScratchPadVariable_BOOLEAN_000001 = 0;
     uint __ScratchPadVariable_BOOLEAN_000002 = 0;
     uint[] option_1 = new uint[2];
     uint[] cancelopt_1 = new uint[2];
     uint __ScratchPadVariable_INTEGER_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000002 = 0;

     promptIds[0] = 0;
     promptMembers[0] = 0;

     __check_mode_auto000001 = 0;
     __error_return000001 = 0;

     __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Press NEXT to set this Block to Auto Mode",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __iRetVal000001 = display_message ( ddmctx__,  "\r\n        Reading actual mode....\r\n        ",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // Takes the held ACTUAL value of item 251 without a preceding read_value; the loop below
     // rereads it from the device.
     item_id_0[0] = __ddc__item_id(251);
     member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
     __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __dest_retries000001 );
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __dest_retries000001 &= 255;
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // Equal to 8 means the block is left as is and only the already-in-Auto message is shown.
     if ( __dest_retries000001 != 8 )
     {
     
        item_id_0[0] = __ddc__item_id(251);
        member_id_0[0] = __ddc__member_id(eUsedMemberIds.TARGET);
        // Places 8 in TARGET; the following send depends on the arrays still naming TARGET.
        __iRetVal000001 = put_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], (uint) 8 );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        __iRetVal000001 = display_message ( ddmctx__,  "\r\n        Sending Auto Mode to device...\r\n        ",  promptIds,  promptMembers, 0);
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        // Transmits the TARGET value just stored, before the polling loop switches the ids back to
        // ACTUAL.
        __iRetVal000001 = send_value ( ddmctx__, item_id_0[0], member_id_0[0] );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        __device_retries000001 = 0;
        do
        {
            __device_retries000001++;
            item_id_0[0] = __ddc__item_id(251);
            member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            __iRetVal000001 = read_value ( ddmctx__, item_id_0[0], member_id_0[0] );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __ScratchPadVariable_INTEGER_000001 );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            // Reduces the scratch uint to its low 8 bits before the loop condition compares it
            // with 8.
            __ScratchPadVariable_INTEGER_000001 &= 255;
            __iRetVal000001 = delayfor ( ddmctx__, 1,  "Checking device...\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        } while ( ( __ScratchPadVariable_INTEGER_000001 != 8 ) && ( __device_retries000001 < 15 ) ) ;
        // The counter stops at 15 only when the loop ran its full limit; any earlier exit goes to
        // the completion message.
        if ( __device_retries000001 == 15 )
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __error_return000001 = 1;
        }
        else
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block is set to Auto Mode.\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        }
     }
     else
     {
      __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block was already in Auto Mode.\r\n        ",  promptIds,  promptMembers, 0);
     }
   }
   catch(System.Threading.ThreadAbortException taex)
   {
     // Without ResetAbort, the abort would be rethrown after this catch, skipping the flag check
     // that converts it into an ordinary exception.
     Thread.ResetAbort();
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + taex.Message );
   }
   catch(System.Exception ex)
   {
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message );
   }
   finally
   {
     ddmctx__.TerminateMethod();
   }
   // Ends a flagged run with a fixed-text exception after cleanup has already run.
   if (ddmctx__.m_Aborting) throw new System.Exception("Method Aborted !!!");
  }
  /*=======================================================================*/
  // DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS
  internal static void DDMethod_attrIdx___analog_input_block_3_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
  {
   // Sets OOS mode for item 272; unlike the other items, no Auto routine for item 272 appears
   // alongside it.
   CProducerConsumer prod_con = (CProducerConsumer)me;
   CDDMethodContext ddmctx__ = new CDDMethodContext(prod_con, attr, OnOffl, "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS");
   try
   {
     byte __dest_retries000001 = new byte();
     int __iRetVal000001 = new int();
     byte __error_return000001 = new byte();
     Int16 __device_retries000001 = new Int16();
     byte __check_mode_oos000001 = new byte();
     uint __Var_RetVal000001 = 0;
     uint[] promptIds = new uint[1];
     uint[] promptMembers = new uint[1];
     uint[] item_id_0 = new uint[1];
     uint[] member_id_0 = new uint[1];
     uint __ScratchPadVariable_BOOLEAN_000001 = 0;
     uint __ScratchPadVariable_BOOLEAN_000002 = 0;
     uint[] option_1 = new uint[2];
     uint[] cancelopt_1 = new uint[2];
     uint __ScratchPadVariable_INTEGER_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000001 = 0;
     uint __ScratchPadVariable_UNSIGNED_000002 = 0;

     promptIds[0] = 0;
     promptMembers[0] = 0;

     __check_mode_oos000001 = 0;
     __error_return000001 = 0;

     __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Press NEXT to set this Block to Out Of Service (OOS) Mode",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __iRetVal000001 = display_message ( ddmctx__,  "\r\n        Reading actual mode....\r\n        ",  promptIds,  promptMembers, 0);
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // Item 272 is the block this routine acts on; ACTUAL is taken as held, without a read_value
     // first.
     item_id_0[0] = __ddc__item_id(272);
     member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
     __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __dest_retries000001 );
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     __dest_retries000001 &= 255;
     if ( __iRetVal000001 != 0 )
         method_abort( ddmctx__,
        "\r\n        Buildin Error. Try to check write lock.\r\n        "
        );
     // Writing and polling happen only if ACTUAL is not already 128.
     if ( __dest_retries000001 != 128 )
     {
     
        item_id_0[0] = __ddc__item_id(272);
        member_id_0[0] = __ddc__member_id(eUsedMemberIds.TARGET);
        // Stores 128 in TARGET; send_value below uses the same ids, which still name TARGET.
        __iRetVal000001 = put_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], (uint) 128 );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        __iRetVal000001 = display_message ( ddmctx__,  "Sending OOS Mode to device...\r\n        ",  promptIds,  promptMembers, 0);
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        // Sends the TARGET value; the loop that follows polls ACTUAL to see whether the change
        // took effect.
        __iRetVal000001 = send_value ( ddmctx__, item_id_0[0], member_id_0[0] );
        if ( __iRetVal000001 != 0 )
            method_abort( ddmctx__,
           "\r\n        Buildin Error. Try to check write lock.\r\n        "
           );
        __device_retries000001 = 0;
        do
        {
            __device_retries000001++;
            item_id_0[0] = __ddc__item_id(272);
            member_id_0[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
            __iRetVal000001 = read_value ( ddmctx__, item_id_0[0], member_id_0[0] );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __iRetVal000001 = get_unsigned_value ( ddmctx__, item_id_0[0], member_id_0[0], ref __ScratchPadVariable_INTEGER_000001 );
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            // Only the low byte of the polled value is compared with 128, so 0x180 and 0x80 both
            // count as a match.
            __ScratchPadVariable_INTEGER_000001 &= 255;
            __iRetVal000001 = delayfor ( ddmctx__, 1,  "Checking device...\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        } while ( ( __ScratchPadVariable_INTEGER_000001 != 128 ) && ( __device_retries000001 < 15 ) ) ;
        // A count of 15 shows the error text and sets __error_return000001 to 1. For example, a
        // match on pass 5 exits with 5 and shows completion instead.
        if ( __device_retries000001 == 15 )
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
            __error_return000001 = 1;
        }
        else
        {
            __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ",  promptIds,  promptMembers, 0);
            if ( __iRetVal000001 != 0 )
                method_abort( ddmctx__,
               "\r\n        Buildin Error. Try to check write lock.\r\n        "
               );
        }
     }
     else
     {
      // As in the other routines, this acknowledgement's result is not tested, so it never leads
      // to method_abort.
      __iRetVal000001 = get_acknowledgement ( ddmctx__,  "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ",  promptIds,  promptMembers, 0);
     }
   }
   catch(System.Threading.ThreadAbortException taex)
   {
     // Resetting the abort lets the thread finish cleanup and report the failure through the flag
     // check after finally.
     Thread.ResetAbort();
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + taex.Message );
   }
   catch(System.Exception ex)
   {
     ddmctx__.m_Aborting = true;
     me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + ex.Message );
   }
   finally
   {
     // Terminates the context on every exit from the try, before m_Aborting is read.
     ddmctx__.TerminateMethod();
   }
   // Throws to the caller only when a catch block flagged the run; the original exception text was
   // passed to EmitError, not carried in this exception.
   if (ddmctx__.m_Aborting) throw new System.Exception("Method Aborted !!!");
  }
 }
}
