/*
 * Two device-description methods for a sensor transducer block, each run with a CDDMethodContext
 * built from the computation object, attribute and online/offline index. The factory trim method
 * prompts the user, writes and sends a restore command, and can then offer to put the block back
 * into mode 8 and poll its actual mode. The unit method copies a unit index from item 598 into the
 * transducer's UNITS_INDEX member when item 1763 reads 1. Both use the same shell: exceptions are
 * caught, reported through EmitError and flagged on the context, the context is terminated in
 * finally, and a flagged run then throws to the caller.
 */
using System;
using System.Threading;
using Softing.FFTech.Driver.Interfaces;
using DeviceDriver.DDMethods;
using Types;
using DeviceDriver.Types;
using DeviceDriver.ItemTypes;
using DeviceDriver.Device;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		#region Declaration
		/// <summary>
		/// Restores factory trim by writing and sending 103 to item 620. It can then return the block
		/// to mode 8 and polls until the device reports it. l_trim_fault records a refused or
		/// failed restore.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr (AttributeComputation.CAttributeComputation me,
		 eAttributeIdx attr,
		 eOnOfflineIdx OnOffl)
		#endregion Declaration
		{
			//Method Context variables
			CDDMethodContext Context = new CDDMethodContext((AttributeComputation.CProducerConsumer)me,attr,OnOffl,"SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");
			// Every builtin below returns 0 on success; any other result calls method_abort with
			// the same write-lock message.
			try{

    #region Local Variables
    	byte	l_del_var = 0;
    	int	l_return_int = 0;
    	byte	l_trim_fault = 0;
    	Int16	l_count = 0;
    	byte   l_orig_mode = 0;
    	uint   l_restore_factory_command = 0;
    	// promptIds and promptMembers each hold a single zero entry and are passed unchanged to
    	// every prompt call.
    	UInt32[] promptIds = new UInt32[1];
    	UInt32[] promptMembers = new UInt32[1];
    	UInt32[] l_del_fltPt_a = new UInt32[1];
    	UInt32[] l_del_double_a = new UInt32[1];
    	UInt32 l_item_id = 0;
    	UInt32 l_member_id = 0;
    	UInt32[] l_start_index_a = new UInt32[2];
    	UInt32[] l_chunk_size_a = new UInt32[2];
    	UInt32 l_actual_mode = 0;
    	UInt32 l_del_double = 0;
    	UInt32 l_read_loop_count = 0;
    #endregion Local Variables

    	promptIds[0] = 0;
    	promptMembers[0] = 0;
    	l_trim_fault = 0;
    	l_orig_mode = 0;
    	// The user must acknowledge this notice before anything is written to the device.
    	l_return_int= get_acknowledgement(Context,
    	 "Executing abort wizard\r\n        \r\n        Restoring factory settings...\r\n        \r\n        "
    	,promptIds,promptMembers,0);
    	if(l_return_int!= 0)
    		method_abort (Context,
    		 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    	// Writes 103 to item 620 locally and then sends it. The write must come first because
    	// send_value transfers what has been put into the method's value cache.
    	l_item_id = __ddc__item_id(620);
    	l_member_id = 0;
    	l_return_int= put_unsigned_value(Context,l_item_id,l_member_id ,103);
    	if(l_return_int!= 0)
    		method_abort (Context,
    		 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    	l_return_int= send_value(Context,l_item_id, l_member_id);
    	if(l_return_int!= 0)
    		method_abort (Context,
    		 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    	l_return_int= get_acknowledgement(Context,
    	 "\r\n        Factory settings restored.\r\n        "
    	,promptIds,promptMembers,0);
    	if(l_return_int!= 0)
    		method_abort (Context,
    		 "\r\n        Buildin Error. Try to check write lock.\r\n        " );

    	// The auto-mode step runs only when l_orig_mode is nonzero. select_from_menu stores the
    	// chosen option in l_del_var, which the switch reads as 1 for Yes and 2 for No.
    	if( l_orig_mode != 0 )
    	{
    		l_return_int= select_from_menu(Context,
    		 "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        "
    		,promptIds,promptMembers,
    		 0,"Yes;No",ref l_del_var);
    		if(l_return_int!= 0)
    			method_abort (Context,
    			 "\r\n        Buildin Error. Try to check write lock.\r\n        " );

    		switch (l_del_var)
    		{
    			case 1:
    				l_return_int= display_message(Context,
    				 "\r\n        Reading actual mode....\r\n        "
    				,promptIds,promptMembers,0);
    				if(l_return_int!= 0)
    					method_abort (Context,
    					 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    				// This first check takes ACTUAL of item 190 from the method's value cache
    				// without a read_value, then keeps its low byte; 8 is the value the message
    				// calls auto mode.
    				l_item_id = __ddc__item_id(190);
    				l_member_id = __ddc__member_id(eUsedMemberIds.ACTUAL);
    				l_return_int= get_unsigned_value(Context, l_item_id, l_member_id, ref l_del_var);
    				if(l_return_int!= 0)
    					method_abort (Context,
    					 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    				l_del_var &= (byte)255;
    				if(l_return_int!= 0)
    					method_abort (Context,
    					 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    				if(l_del_var != (byte)8)
    				{
    					// When the block is not in mode 8, 8 is written to TARGET locally, a
    					// status message is shown, and only then is the value sent.
    					l_item_id = __ddc__item_id(190);
    					l_member_id = __ddc__member_id(eUsedMemberIds.TARGET);
    					l_return_int= put_unsigned_value(Context,l_item_id,l_member_id ,8);
    					if(l_return_int!= 0)
    						method_abort (Context,
    						 "\r\n        Buildin Error. Try to check write lock.\r\n        " );

    					l_return_int= display_message(Context,
    					 "\r\n        Sending auto mode to device...\r\n        "
    					,promptIds,promptMembers,0);
    					if(l_return_int!= 0)
    						method_abort (Context,
    						 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    					l_return_int= send_value(Context,l_item_id, l_member_id);
    					if(l_return_int!= 0)
    						method_abort (Context,
    						 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    					// Each pass issues a fresh read_value before taking ACTUAL from the cache,
    					// then waits through one delayfor step. The loop ends when the mode reads
    					// 8 or after 15 passes; a device that switches on the third read leaves
    					// l_count at 3.
    					l_count = 0;
    					do {
    						l_count = (Int16)((Int16) (l_count) + 1);
    						l_item_id = __ddc__item_id(190);
    						l_member_id = __ddc__member_id(eUsedMemberIds.ACTUAL);
    						l_return_int= read_value(Context,l_item_id, l_member_id);
    						if(l_return_int!= 0)
    							method_abort (Context,
    							 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    						l_return_int= get_unsigned_value(Context, l_item_id, l_member_id, ref l_actual_mode);
    						if(l_return_int!= 0)
    							method_abort (Context,
    							 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    						// Only the low byte is compared, so a read of 0x108 counts as mode 8.
    						l_actual_mode &= (uint)255;
    						l_return_int= delayfor(Context, 1,
    						 "Checking device...\r\n        "
    						, promptIds,promptMembers,0);
    						if(l_return_int!= 0)
    							method_abort (Context,
    							 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    					} while ((l_actual_mode != (uint)8) && ((Int16) (l_count) < (Int16) (15)));
    					// l_count equal to 15 is treated as the timeout and sets l_trim_fault
    					// after the user acknowledges the error.
    					if((Int16) (l_count) == (Int16)(15))
    					{
    						l_return_int= get_acknowledgement(Context,
    						 "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort...."
    						, promptIds,promptMembers,0);
    						if(l_return_int!= 0)
    							method_abort (Context,
    							 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    						l_trim_fault = 1;
    					}
    					else
    					{
    						l_return_int= get_acknowledgement(Context,
    						 "Completed:\r\n        Block is set to auto mode.\r\n        "
    						, promptIds,promptMembers,0);
    						if(l_return_int!= 0)
    							method_abort (Context,
    							 "\r\n        Buildin Error. Try to check write lock.\r\n        " );
    					}
    				}
    				else
    					l_return_int= get_acknowledgement(Context,
    					 "Completed:\r\n        Block was already in auto mode.\r\n        "
    					, promptIds,promptMembers,0);
    			break;
    			case 2:
    				// Declining the mode change leaves the block as it is and records the run as a
    				// fault.
    				l_trim_fault = 1;
    			break;
    		}
    	}

    	}
		catch(System.Threading.ThreadAbortException threadex)
		{
			// Resetting the abort stops the exception from being raised again at the end of this
			// catch, so the method continues to finally and the check below.
			Thread.ResetAbort();
			Context.m_Aborting = true;
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  "+ threadex.Message);
		}
		catch(System.Exception ex)
		{
			// Other exceptions, including any from method_abort, are reported and flagged the same
			// way.
			Context.m_Aborting      = true;
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  "+ ex.Message);

		}
		finally		// terminate method in every case !!!
		{
			// TerminateMethod runs on success and failure alike, before the abort flag is read.
			Context.TerminateMethod();
		}

		// Errors were absorbed by the catch blocks; a flagged run is turned back into an exception
		// for the caller.
		if (Context.m_Aborting)
			throw new Exception("Method Aborted !!!");
		else
			return;

		}

		#region Declaration
		/// <summary>
		/// Runs without user prompts: it reads the data set state and copies the unit only for
		/// state 1.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD11_method_post_write_pv_unit_cil_method_definition_attr (AttributeComputation.CAttributeComputation me,
		 eAttributeIdx attr,
		 eOnOfflineIdx OnOffl)
		#endregion Declaration
		{
			//Method Context variables
			CDDMethodContext Context = new CDDMethodContext((AttributeComputation.CProducerConsumer)me,attr,OnOffl,"SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT");
			try{

    #region Local Variables
    	Int32	del_ret = 0;
      
    #endregion Local Variables

    	UInt32 units_index = 0;
      byte  dataset_state = 0;
      
      // Item 1763 is the data set state. The unit is copied only when it reads exactly
      // 1, and any other value makes the method do nothing.
      del_ret = get_unsigned_value (Context,
      							__ddc__item_id (1763),
      							0,	/* member id */
      							ref  dataset_state); 

      
      if (dataset_state == 1){
        // The unit index is read from the cache of item 598 with member id 0; no read_value is
        // issued first.
        del_ret = get_unsigned_value (Context,
                  							__ddc__item_id (598),  /*+ PV_UNIT +*/
                  							0,	/* member id */
                  							ref units_index);   
        
               
        // The index goes into the UNITS_INDEX member of item 196 locally first, because send_value
        // transfers what was put into the cache.
        del_ret = put_unsigned_value (Context,
                    					__ddc__item_id (196),   /*+ transducer_1 +*/       
                    					__ddc__member_id (eUsedMemberIds.UNITS_INDEX),	/* member id */
                    					units_index);
   
          /* write units index to field device */
           	send_value (Context, __ddc__item_id (196), 
                                __ddc__member_id (eUsedMemberIds.UNITS_INDEX));     
        
        // save_on_exit is reached only on the state-1 path, after the send.
        save_on_exit (Context);

              
      }
	    }
		catch(System.Threading.ThreadAbortException threadex)
		{
			// As in the trim method, cancelling the abort lets the method finish through finally
			// and the flag check.
			Thread.ResetAbort();
			Context.m_Aborting = true;
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  "+ threadex.Message);
		}
		catch(System.Exception ex)
		{
			Context.m_Aborting      = true;
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  "+ ex.Message);

		}
		finally		// terminate method in every case !!!
		{
			Context.TerminateMethod();
		}

		// A run flagged by either catch block ends in an exception, otherwise the method returns
		// normally.
		if (Context.m_Aborting)
			throw new Exception("Method Aborted !!!");
		else
			return;

		}

}
}
