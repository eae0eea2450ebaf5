/*
 * Runs an interactive device method that restores factory trim: the operator may put the block at
 * item 199 into out-of-service mode (value 128, as its messages show), confirms the restore, and
 * the method writes 103 to item 710 and sends the staged values. Afterwards it can offer to return
 * the block to auto mode (value 8). Each mode change stages the TARGET member, sends it, then
 * polls the ACTUAL member up to 15 times. WasAbortionFlag carries a cancel or timeout from one
 * stage to the next, and old_mode records that the first menu was answered Yes. Exceptions are
 * caught, reported through DeviceInteraction, and rethrown as one generic exception after the
 * method context is terminated.
 */
using System;
using System.Threading;
using DeviceDriver;
using DeviceDriver.Types;
using DeviceDriver.Errors;

using DeviceDriver.DDParser;
using DeviceDriver.DDLibrary;
using DeviceDriver.DDLibrary.Interfaces;
using DeviceDriver.DDLibrary.Implementation;

using DeviceDriver.Variables;
using DeviceDriver.Variables.Enums;

using DeviceDriver.AttributeComputation;
using DeviceDriver.Operations;

using DeviceDriver.CLBridge;
using DeviceDriver.Debugger;
using DeviceDriver.DDMethod;

using Types;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        /******************************************************************
        * Method :             DDMethod_attrIdx_sensor_transducer_2_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr
        *  
        * Description:         This method will restore the user sensor trim parameters to their factory trim setting
        * 
        * Extended Description: This method will restore the user sensor trim parameters to their factory trim setting
        ******************************************************************/
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD5_method_reset_user_sensor_trim_cil_method_definition_attr(
        		CAttributeComputation me,
        		eAttributeIdx attr,
        		eOnOfflineIdx OnOffl)
        {
        	// The cast sits outside the try, so an object that is not a CProducerConsumer throws
        	// InvalidCastException before the handlers and the finally block exist.
        	CProducerConsumer pPC = (CProducerConsumer)me;
        	// Every builtin below receives this context, and the finally block ends it with
        	// TerminateMethod on every path that entered the try.
        	CDDMethodContext mc = new CDDMethodContext(pPC, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM");

        	try
        	{
        		// UserChoice does double duty: it receives menu answers (1 for Yes, 2 for No) and,
        		// between menus, the low byte of the block's ACTUAL mode. Each read or menu
        		// overwrites the previous meaning.
        		Byte UserChoice = 0;
        		int Result = 0;
        	    // Nonzero once the operator answers No or a mode change times out; every later
        	    // stage checks it before touching the device.
        	    byte WasAbortionFlag = 0;
        	    // Counts polling passes; reaching 15 is treated as a timeout.
        	    UInt16 check_count = 0;
        	    // Set to 1 whenever the first menu is answered Yes; later it decides whether the
        	    // return to auto mode is offered.
        	    byte old_mode = 0;
        	    // The builtins take arrays, so single-element arrays are used. The prompt arrays
        	    // stay zero and are passed unchanged to every prompt.
        	    UInt32[] promptIds = new uint[1];
        	    UInt32[] promptMembers = new uint[1];
        	    UInt32[] used_ids = new uint[1];
        	    UInt32[] used_member_ids = new uint[1];
        	    UInt32 temp_value = 0;

        		promptIds[0] = 0;
        		promptMembers[0] = 0;
        		old_mode = 0;
        		WasAbortionFlag = 0;
        		// Unlike the polling loops further down, no read_value call precedes this
        		// get_unsigned_value.
        		used_ids[0] = __ddc__item_id(199);
        		used_member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
        		Result = get_unsigned_value(mc, used_ids[0],used_member_ids[0], ref UserChoice);
        		if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        		UserChoice &= 0xFF;
        		if (Result != 0) method_abort(mc,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        		// If the mode already equals 128, the first menu is skipped. old_mode then stays
        		// 0, so no return to auto mode is offered at the end.
        		if (UserChoice != 128) {
        			// An answer other than 1 or 2 matches no case, so both flags stay 0 and the
        			// method continues to the trim confirmation without changing the mode.
        			Result = select_from_menu(mc, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", promptIds, promptMembers, (UInt32)0, "Yes;No", ref UserChoice);
        			if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        			switch ((int)UserChoice) {
        				case 1: 
        					Result = display_message(mc, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, (UInt32)0);
        					if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        					used_ids[0] = __ddc__item_id(199);
        					used_member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
        					Result = get_unsigned_value(mc, used_ids[0],used_member_ids[0], ref UserChoice);
        					if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        					UserChoice &= 0xFF;
        					if (Result != 0) method_abort(mc,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        					// The mode is checked again after the message. If it is already 128,
        					// the write is skipped and only an acknowledgement is shown.
        					if (UserChoice != 128) {
        						used_ids[0] = __ddc__item_id(199);
        						used_member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
        						// put_unsigned_value only stages 128 in TARGET. The send_value
        						// call after the message is what transmits that member.
        						Result = put_unsigned_value(mc, used_ids[0], used_member_ids[0], 128);
        						if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						Result = display_message(mc, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, (UInt32)0);
        						if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						Result = send_value(mc, used_ids[0], used_member_ids[0]);
        						if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						// Polling trace: each pass increments check_count, reads ACTUAL
        						// from the device, keeps its low byte and calls delayfor(1). If
        						// ACTUAL reaches 128 on pass 3, the loop exits with check_count 3
        						// and the success branch runs.
        						check_count = 0;
        						do {
        							check_count++;
        							used_ids[0] = __ddc__item_id(199);
        							used_member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
        							Result = read_value(mc, used_ids[0], used_member_ids[0]);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							Result = get_unsigned_value(mc, used_ids[0], used_member_ids[0], ref temp_value);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							temp_value = 0xFF & temp_value;
        							Result = delayfor(mc, (UInt32)1, "Checking device...\r\n        ", promptIds, promptMembers, (UInt32)0);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						} while (! (temp_value == 128) && check_count < 15);
        						// A timeout sets WasAbortionFlag, so the trim value is never
        						// written. old_mode is still set below, so the abort branch offers
        						// the return to auto mode.
        						if (check_count == 15) {
        							Result = get_acknowledgement(mc, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, (UInt32)0);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							WasAbortionFlag = 1;
        						} else {
        							Result = get_acknowledgement(mc, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, (UInt32)0);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						}
        					} else Result = get_acknowledgement(mc, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, (UInt32)0);
        					// Set on every Yes path: switched, already out of service, or timed
        					// out.
        					old_mode = 1;
        					break;
        				case 2: 
        					// Answering No leaves old_mode at 0 and sends control straight to the
        					// abort branch, with nothing written to the device.
        					WasAbortionFlag = 1;
        					break;
        			}
        		}
        		if (WasAbortionFlag == 0) {
        			// The second confirmation reuses UserChoice. No sets the flag and skips the
        			// trim write; any other answer than 1 or 2 lets the write proceed.
        			Result = select_from_menu(mc, "This method will restore the factory trim settings.\r\n        ", promptIds, promptMembers, (UInt32)0, "Yes;No", ref UserChoice);
        			if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        			switch ((int)UserChoice) {
        				case 1: 
        					break;
        				case 2: 
        					WasAbortionFlag = 1;
        					break;
        			}
        		}
        		if (WasAbortionFlag == 0) {
        			// Member 0 of item 710 is staged with 103. send_all_values then transmits the
        			// staged values, and put_unsigned_value alone sends nothing.
        			used_ids[0] = __ddc__item_id(710);
        			used_member_ids[0] = (UInt32)0;
        			Result = put_unsigned_value(mc, used_ids[0], used_member_ids[0], 103);
        			if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        			Result = send_all_values(mc);
        			if (Result != 0) method_abort(mc,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        			// The method waits with delayfor(10) while showing the restore message. Item
        			// 710 is not read back before the mode is touched again.
        			Result = delayfor(mc, (UInt32)10, "\r\n        Restoring factory trim. Wait...\r\n        \r\n        ", promptIds, promptMembers, (UInt32)0);
        			if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        			// Reached only when the first menu was answered Yes, so the block may now be
        			// in out-of-service mode.
        			if (old_mode != 0) {
        				// This is the same stage, send and poll sequence as the out-of-service
        				// switch, but it targets value 8.
        				Result = select_from_menu(mc, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, (UInt32)0, "Yes;No", ref UserChoice);
        				if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        				switch ((int)UserChoice) {
        					case 1: 
        						Result = display_message(mc, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, (UInt32)0);
        						if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						used_ids[0] = __ddc__item_id(199);
        						used_member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
        						Result = get_unsigned_value(mc, used_ids[0],used_member_ids[0], ref UserChoice);
        						if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						UserChoice &= 0xFF;
        						if (Result != 0) method_abort(mc,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						// If ACTUAL is already 8, the write and the polling are skipped.
        						if (UserChoice != 8) {
        							used_ids[0] = __ddc__item_id(199);
        							used_member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
        							Result = put_unsigned_value(mc, used_ids[0], used_member_ids[0], 8);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							Result = display_message(mc, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, (UInt32)0);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							Result = send_value(mc, used_ids[0], used_member_ids[0]);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							// The polling bound is again 15 passes, each with delayfor(1),
        							// until ACTUAL equals 8.
        							check_count = 0;
        							do {
        								check_count++;
        								used_ids[0] = __ddc__item_id(199);
        								used_member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
        								Result = read_value(mc, used_ids[0], used_member_ids[0]);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        								Result = get_unsigned_value(mc, used_ids[0], used_member_ids[0], ref temp_value);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        								temp_value = 0xFF & temp_value;
        								Result = delayfor(mc, (UInt32)1, "Checking device...\r\n        ", promptIds, promptMembers, (UInt32)0);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							} while (! (temp_value == 8) && check_count < 15);
        							// A timeout sets WasAbortionFlag, which selects the
        							// completed-with-errors acknowledgement below. The trim value
        							// has already been sent by this point.
        							if (check_count == 15) {
        								Result = get_acknowledgement(mc, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, (UInt32)0);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        								WasAbortionFlag = 1;
        							} else {
        								Result = get_acknowledgement(mc, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, (UInt32)0);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							}
        						} else Result = get_acknowledgement(mc, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, (UInt32)0);
        						break;
        					case 2: 
        						// Declining the return to auto mode also sets the flag.
        						WasAbortionFlag = 1;
        						break;
        				}
        			}
        			// Entry to this block required the flag to be 0. Here it can only have been
        			// set by the auto-mode stage: a No answer or a polling timeout.
        			if (WasAbortionFlag == 0) {
        				Result = get_acknowledgement(mc, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, (UInt32)0);
        				if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        			}
        			else
        			{
        				WasAbortionFlag = 0;
        				Result = get_acknowledgement(mc, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, (UInt32)0);
        				if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        			}
        		}
        		else {
        			// This branch is reached after a No at either menu or an out-of-service
        			// timeout. discard_on_exit is called before the operator is told that no
        			// device data was modified.
        			discard_on_exit(mc);
        			if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        			Result = get_acknowledgement(mc, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, (UInt32)0);
        			if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        			// old_mode is nonzero only if the first menu was answered Yes. In that case
        			// the block may be out of service, so the same return-to-auto sequence is
        			// offered here.
        			if (old_mode != 0)
        			{
        				// Answer 1 restores auto mode, 2 sets the flag, and any other value does
        				// nothing further.
        				Result = select_from_menu(mc, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, (UInt32)0, "Yes;No", ref UserChoice);
        				if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        				switch ((int)UserChoice) {
        					case 1: 
        						Result = display_message(mc, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, (UInt32)0);
        						if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						used_ids[0] = __ddc__item_id(199);
        						used_member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
        						Result = get_unsigned_value(mc, used_ids[0],used_member_ids[0], ref UserChoice);
        						if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						UserChoice &= 0xFF;
        						if (Result != 0) method_abort(mc,"\r\n        Buildin Error. Try to check write lock.\r\n        ");
        						// Skips the write and the polling when ACTUAL already equals 8.
        						if (UserChoice != 8) {
        							used_ids[0] = __ddc__item_id(199);
        							used_member_ids[0] = __ddc__member_id(eUsedMemberIds.TARGET); 
        							Result = put_unsigned_value(mc, used_ids[0], used_member_ids[0], 8);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							Result = display_message(mc, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, (UInt32)0);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							Result = send_value(mc, used_ids[0], used_member_ids[0]);
        							if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							// Polls up to 15 passes for ACTUAL to equal 8, as in the
        							// completed path.
        							check_count = 0;
        							do {
        								check_count++;
        								used_ids[0] = __ddc__item_id(199);
        								used_member_ids[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); 
        								Result = read_value(mc, used_ids[0], used_member_ids[0]);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        								Result = get_unsigned_value(mc, used_ids[0], used_member_ids[0], ref temp_value);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        								temp_value = 0xFF & temp_value;
        								Result = delayfor(mc, (UInt32)1, "Checking device...\r\n        ", promptIds, promptMembers, (UInt32)0);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							} while (! (temp_value == 8) && check_count < 15);
        							if (check_count == 15) {
        								Result = get_acknowledgement(mc, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, (UInt32)0);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        								WasAbortionFlag = 1;
        							} else {
        								Result = get_acknowledgement(mc, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, (UInt32)0);
        								if (Result != 0) method_abort(mc, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
        							}
        						} else Result = get_acknowledgement(mc, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, (UInt32)0);
        						break;
        					case 2: 
        						WasAbortionFlag = 1;
        						break;
        				}
        			}
        		}
        	}
        	catch (System.Threading.ThreadAbortException e)
        	{
        		// ResetAbort cancels the pending thread abort. Without it, the runtime would
        		// rethrow the abort at the end of this catch, and the final m_Aborting check would
        		// not run.
        		Thread.ResetAbort();
        		// m_Aborting is the only state carried past the handlers; it triggers the
        		// exception after cleanup.
        		mc.m_Aborting = true;
        		// The device interaction receives the method name and the original exception
        		// message; the exception thrown below carries neither.
        		me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + e.Message);
        	}
        	catch (System.Exception e)
        	{
        		// Any other exception is reported the same way. No ResetAbort is needed because no
        		// thread abort is pending.
        		mc.m_Aborting = true;
        		me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_RESET_USER_SENSOR_TRIM:  " + e.Message);
        	}
        	finally
        	{
        		// Runs on every path out of the try, including both catches, so the context ends
        		// before the final exception is thrown.
        		mc.TerminateMethod();
        	}
        	// The caught failure becomes a generic exception to the caller, and only after
        	// TerminateMethod has run.
        	if(mc.m_Aborting == true)
        		throw new System.Exception("Method Aborted !!!");
        }
    }
}
