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
    #region DDMethod_attrIdx_ADV_DIAG_TRANSDUCER_0_METHOD1

    // The standard string for Business methods.
    // Needs to be in the invocation method of the DD-C# Method

    internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl )
    {
      // The method body runs inside try so that every failure, including an abort raised by
      // method_abort, ends in the shared catch and finally blocks below.
      CProducerConsumer prod_cons = (CProducerConsumer)me;
      
      // Protection against exceptions
      CDDMethodContext methodContext = new CDDMethodContext (prod_cons, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS");
      
      // All the work sits in this try block so that TerminateMethod in finally runs on every exit
      // path, whether the method completes, aborts or throws.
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

        // A nonzero return from any host call ends the method through method_abort, so later steps
        // only run after every earlier call has succeeded.
        if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // Instruction ReadCommMemberIdValue API call
        // 
        // Reads the value from the server.

        wrkParamHandle[0] = __ddc__item_id (205);
        wrkMemberHandle[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);

        // This reads the current ACTUAL member once before anything is written, so a block that
        // already reports the target mode is left untouched.
        iReturnCode = get_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], ref iDevactVal); 

        if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        iDevactVal = unchecked ((byte)((byte)iDevactVal & (byte)255));

        if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // 128 is the mode value this method writes to TARGET and expects back in ACTUAL. Any other
        // ACTUAL value, including an unknown one, leads to a write.
        if ((iDevactVal != (byte)128))
        {
          // Instruction WriteCommMemberIdValue API call
          // 
          // Write the value to the server.

          wrkParamHandle[0] = __ddc__item_id (205);
          wrkMemberHandle[0] = __ddc__member_id (eUsedMemberIds.TARGET);

          // The value is only staged with the server here. The device does not receive it until
          // send_value below, so the order of these two calls must be kept.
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

          // The counter restarts at zero so that the poll below runs at most 15 times for each
          // write.
          iRetryCount = (short)((short)0);
          // Start of While
          do
          {
            iRetryCount = (short)((short)iRetryCount + 1);
            // Instruction ReadCommMemberIdValue API call
            // 
            // Reads the value from the server.

            wrkParamHandle[0] = __ddc__item_id (205);
            wrkMemberHandle[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);

            // read_value refreshes ACTUAL from the device before get_unsigned_value reads it.
            // Without it, each pass would compare the same stale value.
            iReturnCode = read_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0]); 

            if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Instruction ReadCommMemberIdValue API call
            // 
            // Reads the value from the server.

            iReturnCode = get_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], ref outActualStatus); 

            if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Only the low 8 bits of ACTUAL take part in the comparison with 128.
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

            // Error is set here but not read again in this method. The method still ends normally
            // after the acknowledgement.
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
        // ResetAbort cancels the automatic rethrow of the thread abort, so the finally block and
        // the controlled exception below decide how the method ends.
        System.Threading.Thread.ResetAbort ();
        methodContext.m_Aborting = true; 
        me.DeviceInteraction.EmitError ("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message);
      }
      catch (System.Exception exc)
      {
        methodContext.m_Aborting = true; 
        me.DeviceInteraction.EmitError ("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + exc.Message);
      }
      finally 
      {
        // TerminateMethod runs on every path, so the method context is always closed before any
        // exception leaves this method.
        methodContext.TerminateMethod ();
      }

      // The caught exception is not passed on. Callers only see this generic exception, with the
      // detail already reported through EmitError.
      if (methodContext.m_Aborting) 
        throw new System.Exception ("Method Aborted !!!");
      // Method Ends Here
    }

    #endregion
    #region DDMethod_attrIdx_ADV_DIAG_TRANSDUCER_0_METHOD2

    // The standard string for Business methods.
    // Needs to be in the invocation method of the DD-C# Method

    internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD2_method_set_to_auto_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl )
    {
      // Apart from the block's mode item and the mode value 8, this method follows the same steps
      // as the OOS method above.
      CProducerConsumer prod_cons = (CProducerConsumer)me;
      
      // Protection against exceptions
      CDDMethodContext methodContext = new CDDMethodContext (prod_cons, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO");
      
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
        

        iReturnCode = get_acknowledgement(methodContext, "Press NEXT to set this Block to Auto Mode", promptIds, promptMembers, (uint)0);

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

        wrkParamHandle[0] = __ddc__item_id (205);
        wrkMemberHandle[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);

        iReturnCode = get_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], ref iDevactVal); 

        if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        iDevactVal = unchecked ((byte)((byte)iDevactVal & (byte)255));

        if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        // 8 is the mode value this method writes to TARGET and waits for in ACTUAL. Any other
        // current value starts a write.
        if ((iDevactVal != (byte)8))
        {
          // Instruction WriteCommMemberIdValue API call
          // 
          // Write the value to the server.

          wrkParamHandle[0] = __ddc__item_id (205);
          wrkMemberHandle[0] = __ddc__member_id (eUsedMemberIds.TARGET);

          // This only stages the value. The send_value call further down pushes it to the device.
          iReturnCode = put_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], (uint)8);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction DisplayMessage API call
          // 
          // Display a message. The user will choose ABORT or NEXT to
          // continue the method execution.
          iReturnCode = display_message(methodContext, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, (uint)0);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction WriteCommMemberValue API call
          // 
          // Sends value to device.

          iReturnCode = send_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0]);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Polling is capped at 15 passes, each followed by one delay step.
          iRetryCount = (short)((short)0);
          // Start of While
          do
          {
            iRetryCount = (short)((short)iRetryCount + 1);
            // Instruction ReadCommMemberIdValue API call
            // 
            // Reads the value from the server.

            wrkParamHandle[0] = __ddc__item_id (205);
            wrkMemberHandle[0] = __ddc__member_id (eUsedMemberIds.ACTUAL);

            // read_value refreshes ACTUAL from the device on each pass, so the comparison sees any
            // mode change.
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
          } while(!((outActualStatus == (uint)8) || (((short)iRetryCount == (short)15))));
          // End of While


          // Start of Pre-Edit Actions
          if (((short)iRetryCount == (short)15))
          {
            // Instruction AcknowledgmentMethod API call
            // 
            // Displays a message for acknowledgement and the user does not have the option
            // to ABORT this method.
            

            iReturnCode = get_acknowledgement(methodContext, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, (uint)0);


            if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            Error = (byte)1;
          }
          else
          {
            // Instruction AcknowledgmentMethod API call
            // 
            // Displays a message for acknowledgement and the user does not have the option
            // to ABORT this method.
            

            iReturnCode = get_acknowledgement(methodContext, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, (uint)0);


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
          

          iReturnCode = get_acknowledgement(methodContext, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, (uint)0);


          // End of Pre-Edit Actions
        }
      }
      catch ( System.Threading.ThreadAbortException ex ) 
      {
        System.Threading.Thread.ResetAbort ();
        methodContext.m_Aborting = true; 
        me.DeviceInteraction.EmitError ("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message);
      }
      catch (System.Exception exc)
      {
        methodContext.m_Aborting = true; 
        me.DeviceInteraction.EmitError ("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + exc.Message);
      }
      finally 
      {
        methodContext.TerminateMethod ();
      }

      if (methodContext.m_Aborting) 
        throw new System.Exception ("Method Aborted !!!");
      // Method Ends Here
    }

    #endregion
    #region DDMethod_attrIdx_ADV_DIAG_TRANSDUCER_0_METHOD3

    // The standard string for Business methods.
    // Needs to be in the invocation method of the DD-C# Method

    internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD3_method_sensor_drift_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl )
    {
      // This wizard collects every choice in local variables first, and nothing is written to the
      // device unless the user answers Yes at the download prompt.
      CProducerConsumer prod_cons = (CProducerConsumer)me;
      
      // Protection against exceptions
      CDDMethodContext methodContext = new CDDMethodContext (prod_cons, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SENSOR_DRIFT");
      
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
        sbyte     wrkInteger = 0;
        sbyte     write = 0;
        byte      wrkTiVMenuSelect = 0;
        byte      wrkTiVVarU8 = 0;
        float     sensor_drift_limit = 0;
        float     wrkFloat = 0;
        ushort    deviceType = 0;
        
        //-----------------------------------------------------------------
        //        Method start
        //-----------------------------------------------------------------

        promptIds[0] = (uint)0;
        promptMembers[0] = (uint)0;

        iwrkTiVBeginEnd = 0;
        Error = (byte)0;
        // wrkInteger gates the alarm-type, direction and limit steps, and Error stops every later
        // step once any menu chooses to abort.
        wrkInteger = unchecked ((sbyte)((uint)0));
        write = unchecked ((sbyte)((uint)0));
        sensor_drift_limit = 0f;
        {
          // Instruction ReadCommMemberIdValue API call
          // 
          // Reads the value from the server.

          wrkParamHandle[0] = __ddc__item_id (818);
          wrkMemberHandle[0] = (uint)0;

          // The device type read here later selects the upper bound for the drift limit.
          iReturnCode = get_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], ref deviceType); 

          // Instruction AcknowledgmentMethod API call
          // 
          // Displays a message for acknowledgement and the user does not have the option
          // to ABORT this method.
          

          iReturnCode = get_acknowledgement(methodContext, "Welcome to the RTT30 configuration wizard for the Sensor Drift Monitoring functionality. This Wizard will guide you through the configuration process.\r\n        ", promptIds, promptMembers, (uint)0);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


          // Instruction Menu API call
          // 
          // Provides an input menu.

          iReturnCode = select_from_menu (methodContext, "\r\n        Do you want to enable the Sensor Drift Monitoring function?\r\n        ", wrkParamHandle, wrkMemberHandle, 0, "Enable;Disable", ref iDevactVal);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Start of Menu item choices

          switch (((uint)iDevactVal))
          {

            case ((uint)1):
              // "Enable"
              wrkInteger = unchecked ((sbyte)((uint)1));
              break;
            // End of Menu item choice 1


            case ((uint)2):
              // "Disable"
              wrkInteger = unchecked ((sbyte)((uint)0));
              break;
            // End of Menu item choice 2


            default: 
              break;
          }
        }
        // When monitoring is disabled, the next three steps are skipped: alarm type and direction
        // are downloaded as 0, and the limit is not written.
        if (((Error == (byte)0) && (wrkInteger != (sbyte)0)))
        {
          // Instruction Menu API call
          // 
          // Provides an input menu.

          iReturnCode = select_from_menu (methodContext, "\r\n        In case of a detected Sensor Drift, do you want to Output a \"Failure\" or a \"Maintenance\" Signal?\r\n        ", wrkParamHandle, wrkMemberHandle, 0, "Maintenance;Failure;Abort wizard", ref iDevactVal);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Start of Menu item choices

          switch (((uint)iDevactVal))
          {

            case ((uint)1):
              // "Maintenance"
              wrkTiVMenuSelect = unchecked ((byte)((uint)2));
              break;
            // End of Menu item choice 3


            case ((uint)2):
              // "Failure"
              wrkTiVMenuSelect = unchecked ((byte)((uint)1));
              break;
            // End of Menu item choice 4


            case ((uint)3):
              // "Abort wizard" -> End wizard
              Error = unchecked ((byte)((uint)1));
              break;
            // End of Menu item choice 5


            default: 
              break;
          }
        }
        if (((Error == (byte)0) && (wrkInteger != (sbyte)0)))
        {
          // Instruction Menu API call
          // 
          // Provides an input menu.

          iReturnCode = select_from_menu (methodContext, "\r\n        Select if the Sensor Drift Monitoring function has to react to a positive (Overshooting) or a negative (Undershooting) drift value (Sensor 1 - Sensor2).", wrkParamHandle, wrkMemberHandle, 0, "Overshooting;Undershooting;Wizard abort", ref iDevactVal);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Start of Menu item choices

          switch (((uint)iDevactVal))
          {

            case ((uint)1):
              // "Overshooting"
              wrkTiVVarU8 = unchecked ((byte)((uint)0));
              break;
            // End of Menu item choice 6


            case ((uint)2):
              // "Undershooting"
              wrkTiVVarU8 = unchecked ((byte)((uint)1));
              break;
            // End of Menu item choice 7


            case ((uint)3):
              // "Wizard abort" -> End wizard
              Error = unchecked ((byte)((uint)1));
              break;
            // End of Menu item choice 8


            default: 
              break;
          }
        }
        if (((Error == (byte)0) && (wrkInteger != (sbyte)0)))
        {
          // Instruction ReadCommMemberIdValue API call
          // 
          // Reads the value from the server.

          wrkParamHandle[0] = __ddc__item_id (793);
          wrkMemberHandle[0] = (uint)0;

          // The device's current limit is read first so that the edit dialog opens with it as the
          // default.
          iReturnCode = get_float_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], ref sensor_drift_limit); 

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          wrkFloat = unchecked (sensor_drift_limit);

          // Instruction EditDisplay API call
          // 
          // Opens Edit Display.
          do
          {
            // Each retry restarts the edit from the value read from the device, not from the
            // rejected input.
            sensor_drift_limit = unchecked (wrkFloat);

            iReturnCode = edit_local_value (methodContext, "\r\n        Enter the value for Sensor Drift Limit (0.1...999).", promptIds, promptIds, 0, "sensor_drift_limit", ref sensor_drift_limit); 

            if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

            // Device types 1002 and 1003 allow an upper limit of 1798.2, while all others allow
            // 999. For example, an input of 1500 is accepted for type 1002 but rejected for any
            // other type.
            if ((((uint)deviceType == (uint)1002) || ((uint)deviceType == (uint)1003)))
            {

              // Instruction AcknowledgmentMethod API call
              // 
              // Displays a message for acknowledgement and the user does not have the option
              // to ABORT this method.
              
              if (((sensor_drift_limit < 0.1f) || (sensor_drift_limit > 1798.2f)))
              {

                iReturnCode = get_acknowledgement(methodContext, "\r\n        Error:\r\n        Input out of valid range (Min: 0.10, Max: 1798.20). Try again!\r\n        ", promptIds, promptMembers, (uint)0);

                if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            }
            else
            {
              // Instruction AcknowledgmentMethod API call
              // 
              // Displays a message for acknowledgement and the user does not have the option
              // to ABORT this method.
              
              if (((sensor_drift_limit < 0.1f) || (sensor_drift_limit > 999f)))
              {

                iReturnCode = get_acknowledgement(methodContext, "\r\n        Error:\r\n        Input out of valid range (Min: 0.10, Max: 999.00). Try again!\r\n        ", promptIds, promptMembers, (uint)0);

                if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              }
            }
          } while(((sensor_drift_limit < 0.1f) || (sensor_drift_limit > ((((uint)deviceType == (uint)1002) || ((uint)deviceType == (uint)1003)) ? 1798.2f : 999f))));
          // End of Do
        }
        // The download prompt only appears when no earlier step aborted, so write stays 0 after
        // any abort.
        if ((Error == (byte)0))
        {
          // Instruction Menu API call
          // 
          // Provides an input menu.

          iReturnCode = select_from_menu (methodContext, "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", wrkParamHandle, wrkMemberHandle, 0, "Yes;No", ref iDevactVal);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Start of Menu item choices

          switch (((uint)iDevactVal))
          {

            case ((uint)1):
              // "Yes"
              write = unchecked ((sbyte)((uint)1));
              break;
            // End of Menu item choice 9


            case ((uint)2):
              // "No" -> Abort wizard
              write = unchecked ((sbyte)((uint)0));
              // Answering No counts as an abort, so the discard branch below runs and the success
              // message is skipped.
              Error = unchecked ((byte)((uint)1));
              break;
            // End of Menu item choice 10


            default: 
              break;
          }
        }
        if ((write != (sbyte)0))
        {
          // Instruction WriteCommMemberIdValue API call
          // 
          // Write the value to the server.

          wrkParamHandle[0] = __ddc__item_id (793);
          wrkMemberHandle[0] = (uint)0;

          // The limit is staged here, and the pushes that follow send it to the device.
          if (wrkInteger != (sbyte)0) iReturnCode = put_float_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], sensor_drift_limit); 

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction WriteCommMemberIdValue API call
          // 
          // Write the value to the server.

          wrkParamHandle[0] = __ddc__item_id (791);
          wrkMemberHandle[0] = (uint)0;

          // The alarm type goes to item 791 and is pushed to the device by the send_value that
          // immediately follows.
          iReturnCode = put_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], wrkTiVMenuSelect); 

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction WriteCommMemberValue API call
          // 
          // Sends value to device.

          iReturnCode = send_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0]);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction WriteCommMemberIdValue API call
          // 
          // Write the value to the server.

          wrkParamHandle[0] = __ddc__item_id (792);
          wrkMemberHandle[0] = (uint)0;

          // The drift direction goes to item 792 and is pushed to the device by the send_value
          // that immediately follows.
          iReturnCode = put_unsigned_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0], wrkTiVVarU8); 

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction WriteCommMemberValue API call
          // 
          // Sends value to device.

          iReturnCode = send_value (methodContext, wrkParamHandle[0], wrkMemberHandle[0]);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction SaveRecord API call
          // Saves all values which belongs to the record.

          iReturnCode = send_all_values (methodContext);

          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        }
        if ((Error == (byte)0))
        {
          // Instruction AcknowledgmentMethod API call
          // 
          // Displays a message for acknowledgement and the user does not have the option
          // to ABORT this method.
          

          iReturnCode = get_acknowledgement(methodContext, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, (uint)0);


          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        }
        // Error is only set on paths where write stayed 0, so discarding here never undoes values
        // that were already sent.
        if ((Error != (byte)0))
        {

          // Instruction DISCARD_ON_EXIT API call
          // Discards all modified local data having the DISPLAY or EDIT attribute.
          // 
          // Discards records with the DISPLAY and EDIT attributes and parameter/records declared
          // with the DISPLAY and EDIT attributes. Used at the end of a methods
          // to discard updates to parameters declared as DISPLAY and EDIT records/parameters.
          // When data should have been written to such a variable an additional send statement
          // is to be declared for this variable.
          discard_on_exit (methodContext);

          // This check uses the return code of the previous call, because the return of
          // discard_on_exit is not stored.
          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Instruction AcknowledgmentMethod API call
          // 
          // Displays a message for acknowledgement and the user does not have the option
          // to ABORT this method.
          

          iReturnCode = get_acknowledgement(methodContext, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, (uint)0);


          if (iReturnCode != 0) method_abort(methodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        }
      }
      catch ( System.Threading.ThreadAbortException ex ) 
      {
        // ResetAbort keeps the thread alive so that the method ends through the controlled
        // exception below.
        System.Threading.Thread.ResetAbort ();
        methodContext.m_Aborting = true; 
        me.DeviceInteraction.EmitError ("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SENSOR_DRIFT:  " + ex.Message);
      }
      catch (System.Exception exc)
      {
        methodContext.m_Aborting = true; 
        me.DeviceInteraction.EmitError ("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SENSOR_DRIFT:  " + exc.Message);
      }
      finally 
      {
        methodContext.TerminateMethod ();
      }

      if (methodContext.m_Aborting) 
        throw new System.Exception ("Method Aborted !!!");
      // Method Ends Here
    }

    #endregion
  }
}
