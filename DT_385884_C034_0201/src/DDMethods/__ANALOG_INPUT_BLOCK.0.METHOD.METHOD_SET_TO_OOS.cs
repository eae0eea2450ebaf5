using Types;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using DeviceDriver.HART;
using FF1SDKProtocolDDServer;
using SDKTYPELIBLib;
using MethodExecutionControl;

namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
  {
    #region DDMethod_attrIdx___ANALOG_INPUT_BLOCK_0_METHOD1

    // The standard string for Business methods.
    // Needs to be in the invocation method of the DD-C# Method

    internal static void DDMethod_attrIdx___analog_input_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl )
    {
      // This method follows the same steps as the transducer OOS method, only with item 209 for
      // the block's mode.
      CProducerConsumer prod_cons = (CProducerConsumer)me;
      
      // Protection against exceptions
      CDDMethodContext methodContext = new CDDMethodContext (prod_cons, attr, OnOffl, "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS");
      
      try
      {
        //-----------------------------------------------------------------
        //        Local variables declaration
        //-----------------------------------------------------------------

        byte      iDevactVal = 0;
        int       iReturnCode = 0;
        byte      Error = 0;
        short     iRetryCount = 0;
        byte      iwrkTiVBeginEnd = 0;
        uint      hartStatus = 0;
        uint[]    promptIds = new uint[1];
        uint[]    promptMembers = new uint[1];
        uint[]    wrkParamHandle = new uint[1];
        uint[]    wrkMemberHandle = new uint[1];
        uint      responseCode = 0;
        uint      outActualStatus = 0;
        uint[]    paramHandle = new uint[2];
        uint[]    memberHandle = new uint[2];
        uint      selection = 0;
        uint      index = 0;
        uint      itemId = 0;
        
        //-----------------------------------------------------------------
        //        Method start
        //-----------------------------------------------------------------

        promptIds[0] = (uint)0;
        promptMembers[0] = (uint)0;

        iwrkTiVBeginEnd = 0;
        Error = (byte)0;
        // Start of tiVBegin

        // Instruction AcknowledgmentMethod API call
        // 
        // Displays a message for acknowledgement and the user does not have the option
        // to ABORT this method.
        

        iReturnCode = get_acknowledgement(methodContext, "Press NEXT to set this Block to Out Of Service (OOS) Mode", promptIds, promptMembers, (uint)0);

        if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


        // Instruction DisplayMessage API call
        // 
        // Display a message. The user will choose ABORT or NEXT to
        // continue the method execution.
        iReturnCode = display_message(methodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, (uint)0);

        if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // Instruction ReadCommMemberIdValue API call
        // 
        // Reads the value from the server.

        wrkParamHandle[0] = __ddc__item_id (209);
        wrkMemberHandle[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);

        iReturnCode = get_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], ref iDevactVal); 

        if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        iDevactVal = unchecked ((byte)((byte)iDevactVal & (byte)255));

        if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // 128 is the value written to TARGET and expected in ACTUAL. Any other ACTUAL value leads
        // to a write.
        if ((iDevactVal != (byte)128))
        {
          // Instruction WriteCommMemberIdValue API call
          // 
          // Write the value to the server.

          wrkParamHandle[0] = __ddc__item_id (209);
          wrkMemberHandle[0] = __ddc__member_id (eUsedMemberIds.TARGET);

          // This only stages the value. Only send_value, two steps further on, delivers it to the
          // device, so those calls must stay in this order.
          iReturnCode = put_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], (uint)128);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction DisplayMessage API call
          // 
          // Display a message. The user will choose ABORT or NEXT to
          // continue the method execution.
          iReturnCode = display_message(methodContext, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, (uint)0);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction WriteCommMemberValue API call
          // 
          // Sends value to device.

          iReturnCode = send_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0]);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Polling is bounded at 15 passes, each followed by one delay step.
          iRetryCount = (short)((short)0);
          // Start of While
          do
          {
            iRetryCount = (short)((short)iRetryCount + 1);
            // Instruction ReadCommMemberIdValue API call
            // 
            // Reads the value from the server.

            wrkParamHandle[0] = __ddc__item_id (209);
            wrkMemberHandle[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);

            // read_value fetches a fresh ACTUAL from the device before its value is read. Without
            // it, every pass would compare the same cached value.
            iReturnCode = read_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0]); 

            if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Instruction ReadCommMemberIdValue API call
            // 
            // Reads the value from the server.

            iReturnCode = get_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], ref outActualStatus); 

            if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            outActualStatus = unchecked ((uint)((uint)outActualStatus & (uint)255));

            // Instruction Delay API call
            // 
            // Provides delay with a popup message
            iReturnCode = delayfor (methodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, (uint)0);

            if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          } while(!((outActualStatus == (uint)128) || (((short)iRetryCount == (short)15))));
          // End of While


          // Start of Pre-Edit Actions
          if (((short)iRetryCount == (short)15))
          {
            // Instruction AcknowledgmentMethod API call
            // 
            // Displays a message for acknowledgement and the user does not have the option
            // to ABORT this method.
            

            iReturnCode = get_acknowledgement(methodContext, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, (uint)0);


            if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            Error = (byte)1;
          }
          else
          {
            // Instruction AcknowledgmentMethod API call
            // 
            // Displays a message for acknowledgement and the user does not have the option
            // to ABORT this method.
            

            iReturnCode = get_acknowledgement(methodContext, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, (uint)0);


            if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
          }
          // End of Pre-Edit Actions
        }
        else
        {
          // Start of Pre-Edit Actions
          // Instruction AcknowledgmentMethod API call
          // 
          // Displays a message for acknowledgement and the user does not have the option
          // to ABORT this method.
          

          iReturnCode = get_acknowledgement(methodContext, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, (uint)0);


          // End of Pre-Edit Actions
        }
      }
      catch ( System.Threading.ThreadAbortException ex ) 
      {
        // ResetAbort cancels the automatic rethrow, so the cleanup in finally and the generic
        // exception below decide how the method ends.
        System.Threading.Thread.ResetAbort ();
        methodContext.m_Aborting = true; 
        me.DeviceInteraction.EmitError ("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message);
      }
      catch (System.Exception exc)
      {
        methodContext.m_Aborting = true; 
        me.DeviceInteraction.EmitError ("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + exc.Message);
      }
      finally 
      {
        // The method context is closed on every path before an exception can leave this method.
        methodContext.TerminateMethod ();
      }

      // Any abort reaches the caller as this generic exception, while the detail is only reported
      // through EmitError.
      if (methodContext.m_Aborting) 
        throw new System.Exception ("Method Aborted !!!");
      // Method Ends Here
    }

    #endregion
  }
}
