/*
 * Two device-method routines run against a sensor transducer block through a per-call method
 * context. The first shows an acknowledgement, writes a restore code into a trim-settings record,
 * sends it to the device and confirms. It also holds a branch, guarded by current_mode, that asks
 * to return the block to Auto mode and polls the actual mode until it matches or the tries run
 * out. The second copies the PV unit into a custom-units member when the dataset state reads 1,
 * then asks for saving on exit. Both create a context, run builtins in a try, log failures,
 * terminate the context in finally, then rethrow a generic exception if aborting.
 */
namespace DeviceDriver.DDMethods
{
  using System;
  using System.Threading;
  using DeviceDriver.AttributeComputation;
  using DeviceDriver.Types;
  using global::Types;
  using Utilities;
  using System.Diagnostics.CodeAnalysis;

  public partial class CDDMethod
  {
    /// <summary>
    /// Runs the factory-restore sequence; each checked builtin result that is nonzero goes to
    /// method_abort with the same write-lock message.
    /// </summary>
    internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      var pc = (CProducerConsumer)me;
      // The context carries the producer-consumer, the attribute, the online/offline index and the
      // qualified method name; every builtin below receives it, and it is released in the finally
      // block.
      CDDMethodContext ctx = new CDDMethodContext(pc, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");

      try
      {
        byte selection = 0;
        int err_result = 0;
        byte current_mode = 0;
        short q = 0;
        byte at_least_fail = 0;
        uint uivar0 = 0;
        // Single-element prompt id and member arrays, both zeroed before first use, are passed
        // unchanged to every prompt call in this method.
        uint[] promptMembers = new uint[1];
        uint[] promptIds = new uint[1];
        uint[] save_odd_potbutton = new uint[1];
        uint[] restore_fact_potbutton = new uint[1];
        uint uidx71 = 0;
        uint uidx72 = 0;
        uint[] menu_selections = new uint[2];
        uint[] menu_values = new uint[2];
        uint actual_mode = 0;
        uint storage_type = 0;

        promptMembers[0] = 0;
        promptIds[0] = 0;
        current_mode = 0;
        at_least_fail = 0;

        err_result =  
          get_acknowledgement(ctx,"Executing abort wizard\r\n        \r\n        Restoring factory settings...\r\n        \r\n        ",promptIds,promptMembers,0);

        if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        // Item 564 with member 0 addresses the record as a whole; uidx71 and uidx72 are reused for
        // every later item and member pair.
        uidx71 = __ddc__item_id(564 /* TRIM_SETTINGS_RECORD*/);
        uidx72 = 0;

        // The restore code is only staged here; the send_value that follows transmits the same
        // item and member to the device.
        err_result =  
          put_unsigned_value(ctx,uidx71,uidx72,Convert.ToUInt32((double)103/* SENS_TRANSD_TRIM_SETTINGS_RECORD_RESTORE_FACT _SETTINGS*/));

        if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        err_result =  
          send_value(ctx,uidx71,uidx72);

        if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        err_result =  
          get_acknowledgement(ctx,"\r\n        Factory settings restored.\r\n        ",promptIds,promptMembers,0);

        if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

        if (current_mode != 0)
        {
          err_result =  
            select_from_menu(ctx,"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",promptIds,promptMembers,0,"Yes;No",ref selection);

          if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

          // Menu choices are numbered from 1 in the order of the "Yes;No" list, so 1 is Yes and 2
          // is No; any other value falls to default and does nothing.
          switch (selection)
          {
            case 1:
            { // Yes
              err_result =  
                display_message(ctx,"\r\n        Reading actual mode....\r\n        ",promptIds,promptMembers,0);

              if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              uidx71 = __ddc__item_id(177 /* BLOCK_MODE*/);
              uidx72 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

              err_result =  
                get_unsigned_value(ctx,uidx71,uidx72,ref selection);

              if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
              selection = Convert.ToByte(selection & 0xFF);

              // 8 is the Auto mask; when the actual mode already equals 8, only a confirmation is
              // shown, otherwise TARGET is written and sent.
              if (selection != 8 /* AUTO_WRITE_MASK*/)
              {
                uidx71 = __ddc__item_id(177 /* BLOCK_MODE*/);
                uidx72 = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);

                err_result =  
                  put_unsigned_value(ctx,uidx71,uidx72,Convert.ToUInt32((double)8/* AUTO_WRITE_MASK*/));

                if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                err_result =  
                  display_message(ctx,"\r\n        Sending Auto Mode to device...\r\n        ",promptIds,promptMembers,0);

                if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                err_result =  
                  send_value(ctx,uidx71,uidx72);

                if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                q = 0;

                // Polls at most 15 times, one second apart; each pass calls read_value before
                // get_unsigned_value, so the check sees a value freshly read from the device.
                do
                {
                  q = Convert.ToInt16(q+1);
                  uidx71 = __ddc__item_id(177 /* BLOCK_MODE*/);
                  uidx72 = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);

                  err_result =  
                    read_value(ctx,uidx71,uidx72);

                  if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

                  err_result =  
                    get_unsigned_value(ctx,uidx71,uidx72,ref actual_mode);

                  if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  // Keeps the low byte only, e.g. 0x0108 becomes 8, so bits above the first byte
                  // cannot prevent a match.
                  actual_mode = Convert.ToUInt32(actual_mode & 0xFF);

                  err_result =  
                    delayfor(ctx,1/* 1 Second*/,"Checking device...\r\n        ",promptIds,promptMembers,0);

                  if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
                // Both operands are bool, so & evaluates both but gives the same result as &&; the
                // loop ends on a match or when q reaches 15.
                while(
                (actual_mode != 8 /* AUTO_WRITE_MASK*/) &
                  (q < 15/* 15*/)
                );

                // q equal to 15 is treated as a timeout, which shows the error acknowledgement and
                // sets at_least_fail.
                if (q == 15 /* 15*/)
                {
                  err_result =  
                    get_acknowledgement(ctx,"Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....",promptIds,promptMembers,0);

                  if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                  at_least_fail = 1;
                }
                else
                {
                  err_result =  
                    get_acknowledgement(ctx,"Completed:\r\n        Block is set to Auto Mode.\r\n        ",promptIds,promptMembers,0);

                  if (err_result != 0) method_abort(ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                }
              }
              else
              {
                err_result =  
                  get_acknowledgement(ctx,"Completed:\r\n        Block was already in Auto Mode.\r\n        ",promptIds,promptMembers,0);
              }
            }
              break;
            case 2:
            { // No

            }
              break;
            default:
              break;
          }
        }
      }
      catch (ThreadAbortException a)
      {
        // ResetAbort cancels the pending thread abort, so execution continues through finally to
        // the flag check below instead of the abort being rethrown at the end of this catch.
        Thread.ResetAbort();
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + a.Message);
      }
      catch (Exception a)
      {
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + a.Message);
      }
      finally
      {
        // TerminateMethod runs on success, on failure and after an abort, so the context is closed
        // on every path out of the try.
        ctx.TerminateMethod();
      }
      // The catches above only log the error and close the context; this throw is how the caller
      // learns the method failed.
      if (ctx.m_Aborting)
        throw new Exception("Method Aborted !!!");
    }

    /// <summary>
    /// Copies the current PV unit code into the UNITS_INDEX member of CUSTOM_UNITS when the dataset
    /// state item reads 1; for any other state nothing is written.
    /// </summary>
    internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD11_method_post_write_pv_unit_cil_method_definition_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
    {
      var pc = (CProducerConsumer)me;
      CDDMethodContext ctx = new CDDMethodContext(pc, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT");

      try
      {
        int err_result = 0;
        uint uidx165 = 0;
        uint pv_units = 0;
        byte dataset_state = 0;
        uidx165 = __ddc__item_id(1697 /* __DDC__DATASETSTATE*/);

        // Every err_result in this method is overwritten without being checked. A failed read
        // leaves the variable at its initial 0, so a dataset state read failure skips the copy, and a
        // PV_UNIT read failure would send unit 0.
        err_result =  
          get_unsigned_value(ctx,uidx165,0,ref dataset_state);

        if (
        (dataset_state == 1 /* 1*/) 
          )
          {
            // Example: with dataset_state 1 and PV_UNIT holding 1001, 1001 is staged into
            // UNITS_INDEX and then sent.
            uidx165 = __ddc__item_id(542 /* PV_UNIT*/);

            err_result =  
              get_unsigned_value(ctx,uidx165,0,ref pv_units);
            uidx165 = __ddc__item_id(183 /* CUSTOM_UNITS*/);

            err_result =  
              put_unsigned_value(ctx,uidx165,__ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX),pv_units);

            err_result =  
              send_value(ctx,uidx165,__ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX));

              // save_on_exit is requested only after the send, and only inside the dataset-state
              // branch.
              save_on_exit(ctx);
          }
      }
      catch (ThreadAbortException a)
      {
        // Same abort handling as the first method: the abort is cancelled and logged, then turned
        // into the exception thrown after finally.
        Thread.ResetAbort();
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  " + a.Message);
      }
      catch (Exception a)
      {
        ctx.m_Aborting = true;
        me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  " + a.Message);
      }
      finally
      {
        ctx.TerminateMethod();
      }
      if (ctx.m_Aborting)
        throw new Exception("Method Aborted !!!");
    }
  }
}
