/*
 * Runs an interactive device method that restores factory trim. It puts the block into the mode
 * the code's comments call OOS, asks the user to confirm, writes 103 to item 651, waits, and then
 * offers to return the block to Auto. One context object, created at the start, is passed to every
 * builtin call and is closed in the finally block. A byte flag, fail, is set when the user
 * declines a prompt or a mode change never completes; once set, the trim write is skipped and the
 * abort path runs instead. Every mode change follows one order: put the target value, send it,
 * then poll the actual value.
 */
using System;
using System.Threading;
using SimulationDevice;
using BufferDeviceInteraction;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Converter;
using DeviceDriver.ItemComputation;
using DeviceDriver.Errors;
using TransmitterII;
using Types;
using DeviceDriver;
using DeviceDriver.Types;
namespace DeviceDriver.DDMethods {
using Types;


		public partial class CDDMethod
		{
		/// <summary>
		/// Entry point called with an attribute computation, an attribute index and an
		/// online/offline index, which are used only to build the context. Any exception thrown
		/// inside the body is caught, reported through me.DeviceInteraction, and turned into a
		/// generic exception after cleanup.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr(
																																	DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr,
																																	 global::Types.eOnOfflineIdx OnOffl) {
			// The context built here is the first argument to every builtin call below, and the
			// outer try/finally makes sure TerminateMethod runs on it however the body ends.
			CDDMethodContext _ddc = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer) me, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM");
			try {
				try
					{   
			
			// actual_mode has two uses. It holds the mode read from the block, and it also
			// receives the selection from select_from_menu, where 1 means Yes and 2 means No per
			// the case comments. Each switch therefore tests a menu selection, not a mode.
			byte actual_mode = 0;
			int retval = 0;
			byte fail = 0;
			// count tracks poll attempts in the mode-change loops and is reset to 0 before each
			// loop.
			short count = 0;
			// block_was_in_auto is set to 1 whenever the user accepts the switch to OOS, even when
			// the re-read finds the block already OOS. It later decides whether the return-to-Auto
			// prompt appears.
			byte block_was_in_auto = 0;
			UInt32 method_choice = 0;
			// The prompt arrays each hold one zero entry and are passed with a count of 0 to every
			// display call, so no message embeds variable values.
			UInt32[] promptIds  =	 new UInt32[1];
			UInt32[] promptMembers  =	 new UInt32[1];
			UInt32[] item_id_list  =	 new UInt32[1];
			UInt32[] member_id_list  =	 new UInt32[1];
			UInt32 itemid  =	 0;
			UInt32 memberid  =	 0;
			UInt32[] item_id_list_sv  =	 new UInt32[2];
			UInt32[] member_id_list_sv  =	 new UInt32[2];
			UInt32 actual_mode_uint32a  =	 0;
			UInt32 trim_value  =	 0;
			UInt32 trim_code  =	 0;
			promptIds[0] = 0;
			promptMembers[0]= 0;
			block_was_in_auto = 0;
			fail = 0;
			// Item 186 with the ACTUAL member is the mode value compared against 0x80 (OOS) and 8
			// (Auto). This id pair is rebuilt before each read because item_id_list[0] and
			// member_id_list[0] are switched to the TARGET member whenever a mode is written.
			item_id_list[0] = __ddc__item_id((UInt32) (186));
			member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
			retval = get_unsigned_value(_ddc, item_id_list[0], member_id_list[0], ref actual_mode);
			if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
			actual_mode = (byte)(actual_mode & 0xFF);
			if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };

			// If the block already reports 0x80, no prompt is shown and fail and block_was_in_auto
			// both stay 0. The method then goes straight to the trim confirmation and never offers
			// to return to Auto.
			if ((actual_mode != 0x80)) /* os */
				{
				// The menu choices "Yes;No" come back as selections 1 and 2, written into
				// actual_mode.
				retval = select_from_menu(_ddc, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual_mode);
				if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };

				// A selection other than 1 or 2 matches no case, so fail and block_was_in_auto
				// stay 0 and the flow continues to the trim confirmation.
				switch (actual_mode){

				case 1: /* yes */

					retval = display_message(_ddc, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
					if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
					item_id_list[0] = __ddc__item_id((UInt32) (186));
					member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
					retval = get_unsigned_value(_ddc, item_id_list[0], member_id_list[0], ref actual_mode);
					if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
					actual_mode = (byte)(actual_mode & 0xFF);
					if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
					
					// The mode is read again after the user answers. A block that became OOS while
					// the prompt was open skips the write and is only acknowledged.
					if ((actual_mode != 0x80)) /* os */ 
						{
						/* put the target value */
						item_id_list[0] = __ddc__item_id((UInt32) (186));
						member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
						// put_unsigned_value stages the value, and send_value below transmits it
						// using the same item and TARGET member ids. Those ids must not change
						// between the two calls.
						retval = put_unsigned_value(_ddc, item_id_list[0], member_id_list[0], (UInt32) 0x80); /* os */
						if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
		
		
						retval = display_message(_ddc, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
						if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };		
						retval = send_value(_ddc, item_id_list[0], member_id_list[0]);
						if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };		
						count = 0;
						// Polls up to 15 times. Each pass reads the mode from the device, masks it
						// and waits one second, so the wait is bounded at about 15 seconds plus
						// read time.
						do {
							count++;
							item_id_list[0] = __ddc__item_id((UInt32) (186));
							member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
							// read_value runs before each get, so the compared value comes from a
							// new read rather than the one held before the send.
							retval = read_value(_ddc, item_id_list[0], member_id_list[0]);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };		
							retval = get_unsigned_value(_ddc, item_id_list[0], member_id_list[0], ref actual_mode_uint32a);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };		
							// Masking keeps only the low 8 bits; for example, a raw 0x0180 becomes
							// 0x80 and counts as OOS.
							actual_mode_uint32a = (UInt32)(actual_mode_uint32a & 0xFF);
							retval = delayfor(_ddc, (UInt32) (1), "Checking device...\r\n        ", promptIds, promptMembers, 0);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };		
						} while (((actual_mode_uint32a != 0x80) && (count < 15)));
						// The loop exits on a match or once count reaches 15. A count of 15 is
						// reported as the block not changing and sets fail, which skips the trim
						// write.
						if (count == 15) /* Block does not change to OOS */
							{
							retval = get_acknowledgement(_ddc, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };		
							fail = 1;
							}
						else 
							{
							retval = get_acknowledgement(_ddc, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };		
							}
						
						} /* xxif actual mode */
					else
						{
						retval = get_acknowledgement(_ddc, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
						}
					// Set after both branches of the mode check, including after a timeout, so the
					// abort path can still offer to restore Auto.
					block_was_in_auto = 1;
					break;
				case 2: /* no */
					// Declining the switch sets fail while block_was_in_auto stays 0, so the abort
					// path shows its message without offering the Auto prompt.
					fail = 1;
					break;
				}  /* end switch TEST */
				} /* end if actual_mode != oos */

			// This check passes on every path except a declined OOS switch or an OOS poll timeout.
			if (fail == 0)
				{
				// A second confirmation. Only selection 2 sets fail, so any other value lets the
				// trim write go ahead.
				retval = select_from_menu(_ddc, "This Method will restore the factory trim settings.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual_mode);
				if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
				switch (actual_mode) {
				case 1: /* yes */
					break;
				case 2: /* no */
					fail = 1;
					break;
				} /* end switch TEST */
				} /* end if fail */



			
			if (fail == 0) 
				{
				/* apply 103 to trim code_class */
				itemid = __ddc__item_id((UInt32) (651));
				memberid = 0;
				// Writes 103 to member 0 of item 651, which the comment above calls the trim code
				// class. Unlike the mode writes, this one is transmitted with send_all_values
				// rather than send_value.
				retval = put_unsigned_value(_ddc, itemid, memberid, (UInt32) 103);
				if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
				
				// After sending, delayfor pauses 10 seconds with a progress message before the
				// block mode is touched again.
				retval = send_all_values(_ddc);
				if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
				
				/* Wait 10 Seconds */
				retval = delayfor(_ddc, (UInt32) 10, "\r\n        Restoring factory trim. Wait...\r\n        \r\n        ", promptIds, promptMembers, 0);
				if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };


				
				// Reached only when the user had accepted the OOS switch. The restore repeats the
				// OOS sequence, but with the target value 8.
				if (block_was_in_auto != 0) 
					{
					retval = select_from_menu(_ddc, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual_mode);
					if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };

					switch (actual_mode){

					case 1: /* yes */

						retval = display_message(_ddc, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
						if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
						item_id_list[0] = __ddc__item_id((UInt32) (186));
						member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
						retval = get_unsigned_value(_ddc, item_id_list[0], member_id_list[0], ref actual_mode);
						if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
						actual_mode = (byte)(actual_mode & 0xFF);
						if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
					
						// If the block already reports 8, nothing is written and the user only
						// acknowledges.
						if ((actual_mode != 8)) /* auto */
							{
							/* put the target value */
							item_id_list[0] = __ddc__item_id((UInt32) (186));
							member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
							retval = put_unsigned_value(_ddc, item_id_list[0], member_id_list[0], (UInt32) 8); /* auto */
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
		
							retval = display_message(_ddc, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
			
							retval = send_value(_ddc, item_id_list[0], member_id_list[0]);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };			
							// Same 15-pass, one-second poll as the OOS loop, but it waits for the
							// masked actual mode to equal 8.
							count = 0;
							do {
								count++;
								item_id_list[0] = __ddc__item_id((UInt32) (186));
								member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
								retval = read_value(_ddc, item_id_list[0], member_id_list[0]);
								if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
								retval = get_unsigned_value(_ddc, item_id_list[0], member_id_list[0], ref actual_mode_uint32a);
								if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };			
								actual_mode_uint32a = (UInt32)(actual_mode_uint32a & 0xFF);
								retval = delayfor(_ddc, (UInt32) (1), "Checking device...\r\n        ", promptIds, promptMembers, 0);
								if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };		
							} while (((actual_mode_uint32a != 8)  && (count < 15)));
							// A timeout here sets fail inside the branch that was entered with
							// fail at 0, so this is the only way the error message below can be
							// chosen.
							if (count == 15) /* Block didn't change to auto */
								{
								retval = get_acknowledgement(_ddc, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
								if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
								fail = 1;
								}
							else 
								{
								retval = get_acknowledgement(_ddc, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
								if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
								}
						
							} /* xxif actual mode */
						else 
							{
							retval = get_acknowledgement(_ddc, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
							}


						break;
					case 2: /* no */
						break;
					}  /* end switch TEST Block was in Auto Mode */
					
					} /* end if block_was_in_auto */


				// fail can only be 1 here when the Auto poll timed out, which is why the error
				// message names Auto Mode.
				if (fail == 0)
					{
					retval = get_acknowledgement(_ddc, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds , promptMembers, 0);
					if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
					}
				else
					{
					// fail is reset before the final message and is not read again afterwards.
					fail=0;
					retval = get_acknowledgement(_ddc, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to Auto Mode\r\n        ------------------------------------------------------------\r\n        ", promptIds , promptMembers, 0);
					if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
					}
				} /* end if fail */
			else
				{
				/* Method aborted. no data was committed to the device */
				discard_on_exit(_ddc);
				if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
				// Reached when the user declined a prompt or the OOS poll timed out.
				// discard_on_exit is called before the message is shown.
				retval = get_acknowledgement(_ddc, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds , promptMembers, 0);
				if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };


					// block_was_in_auto can be 1 here when the user accepted OOS but then declined
					// the trim, or when the OOS poll timed out. This block repeats the
					// Auto-restore sequence from the success path so the block need not be left
					// OOS; a fail set inside it has no later effect.
					if (block_was_in_auto != 0) 
						{
						retval = select_from_menu(_ddc, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual_mode);
						if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };

						switch (actual_mode){

						case 1: /* yes */

							retval = display_message(_ddc, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
							item_id_list[0] = __ddc__item_id((UInt32) (186));
							member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
							retval = get_unsigned_value(_ddc, item_id_list[0], member_id_list[0], ref actual_mode);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
							actual_mode = (byte)(actual_mode & 0xFF);
							if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
						
							if ((actual_mode != 8)) /* auto */
								{
								/* put the target value */
								item_id_list[0] = __ddc__item_id((UInt32) (186));
								member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
								retval = put_unsigned_value(_ddc, item_id_list[0], member_id_list[0], (UInt32) 8); /* auto */
								if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
			
								retval = display_message(_ddc, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
								if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
				
								retval = send_value(_ddc, item_id_list[0], member_id_list[0]);
								if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };			
								count = 0;
								do {
									count++;
									item_id_list[0] = __ddc__item_id((UInt32) (186));
									member_id_list[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
									retval = read_value(_ddc, item_id_list[0], member_id_list[0]);
									if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
									retval = get_unsigned_value(_ddc, item_id_list[0], member_id_list[0], ref actual_mode_uint32a);
									if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };			
									actual_mode_uint32a = (UInt32)(actual_mode_uint32a & 0xFF);
									retval = delayfor(_ddc, (UInt32) (1), "Checking device...\r\n        ", promptIds, promptMembers, 0);
									if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };		
								} while (((actual_mode_uint32a != 8)  && (count < 15)));
								if (count == 15) /* Block didn't change to auto */
									{
									retval = get_acknowledgement(_ddc, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
									if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
									fail = 1;
									}
								else 
									{
									retval = get_acknowledgement(_ddc, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
									if (retval != 0){ method_abort(_ddc, "\r\n        Buildin Error. Try to check write lock.\r\n        "); };
									}
						
								} /* xxif actual mode */
							else 
								{
								retval = get_acknowledgement(_ddc, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
								}


							break;
						case 2: /* no */
							break;
						}  /* end switch TEST Block was in Auto Mode */
					
						} /* end if block_was_in_auto */



				} /* end if fail */
			
					/* END OF AUTOMATICALLY INSERTED CODE */
					
				}
        			
				catch(ThreadAbortException abortExp)
    			{
        			// Thread.ResetAbort cancels the pending thread abort, so the finally block and
        			// the check below run instead of the abort being raised again at the end of
        			// the catch.
        			Thread.ResetAbort();
        			// m_Aborting is the only signal carried past the finally block. Both catch
        			// branches set it, so the method ends by throwing.
        			_ddc.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + abortExp.Message);
    			}
    			catch(Exception exp)
    			{
        			_ddc.m_Aborting = true;
					me.DeviceInteraction.EmitError( "abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + exp.Message);
    			}
			}
    		finally
    		{
        		// TerminateMethod runs on normal completion and after either catch, before the
        		// aborting check.
        		_ddc.TerminateMethod();
    		}
    		// Exceptions caught above are replaced here by a generic exception that carries none
    		// of their detail; that detail only reaches EmitError.
    		if(_ddc.m_Aborting)
        		throw new Exception("Method Aborted !!!");
		} /* xxend of method def. */

	}
}
