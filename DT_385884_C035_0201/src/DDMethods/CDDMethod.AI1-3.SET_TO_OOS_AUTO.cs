/*
 * Six device methods for three analog input blocks, each driving one block's mode to a fixed code
 * and checking that the device reports it. The OOS methods use 128 and the auto methods use 8; the
 * blocks differ only in the number given to __ddc__item_id (243, 264 or 285). Each method wraps a
 * CDDMethodContext, asks the user to confirm, and reads the block's ACTUAL mode. If that differs
 * from the wanted code, it writes the TARGET member, sends it, and rereads ACTUAL up to 15 times
 * with a delay between reads. A nonzero status from any helper goes to method_abort; exceptions
 * mark the context as aborting, TerminateMethod runs in every case, and an aborted run ends by
 * throwing to the caller.
 */
using System;
using System.Threading;
using Array = System.Array;
using DeviceDriver;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;
using LogConnectionLib;
using SDC;
using DeviceDriver.VirtualCommunication;
using DeviceDriver.VirtualDevice;
using System.Linq;
namespace DeviceDriver.DDMethods {
	public partial class CDDMethod
	{
		// Example attributes DDMethod_attrIdx___analog_input_block_1_METHOD1_method_set_to_oos_cil_method_definition_attr
		internal static void DDMethod_attrIdx___analog_input_block_1_METHOD1_method_set_to_oos_cil_method_definition_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl ) 
		{

			// Init RESULTS field
			int rs = 0;
			
			// Init local variables

			byte lMode  = 0; 
			int  ls     = 0; 
			byte lAbort = 0;             // 0=no 1=yes
			// Counts passes of the polling loop below; the loop gives up once this reaches 15.
			short lTimeout = 0;          // local timeout


			byte lState = 0;

			uint li = 0; 
			uint[] promptIds = new uint[1];  	 
			uint[] promptMembers = new uint[1];     	 
			uint[] vItemId = new uint[1];  	 // item id
			uint[] vMemberId = new uint[1];  // member id
			uint MemberValLength = 0;        // member length
			uint dTimeS = 0;
			uint[] dTimeM = new uint[2];     // [0]=target [1]=direct 
			uint[] vValueType = new uint[2]; // [0]=target [1]=direct
			uint DataValue = 0;

			// Receives each mode polled in the loop; its last value decides success or failure
			// after the loop.
			uint val = 0; 

			


	
			// Proxy-Context-Class

			CDDMethod.CDDMethodContext ctxMeth = 
				new CDDMethod.CDDMethodContext( me, attr, OnOffl, "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS" ); 

			    // All user prompts and device access sit inside this try, so any failure,
			    // including a thread abort, still reaches the finally block and TerminateMethod.
			    try
			    {
				// Init
				promptIds[0] =0;
				// The prompt arrays hold a single zero entry, and every display or acknowledgement
				// call below passes them with a trailing 0.
				promptMembers[0]=0;
				
				lState=0;  //  no valid data
				lAbort=0; // no abortion


				// The user has to confirm before anything is read or written; a nonzero status is
				// handed to method_abort before any device member is touched.
				rs=get_acknowledgement(ctxMeth, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				
       			rs=display_message (ctxMeth, "\r\n        Reading actual mode....\r\n        ",  promptIds, promptMembers, 0);
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Get actual mode
				vItemId[0]=__ddc__item_id(243);
				// ACTUAL is the member read to learn the current mode, while TARGET, set further
				// down, is the member that gets written.
				vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
		
				// Unlike the polling loop, no read_value call comes before this read, so it takes
				// ACTUAL as the context holds it at this point.
				rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref lMode); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Only the low byte is kept before comparing with the OOS code 128.
				lMode &=0xFF;
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// if mode <> designated mode
				if ( lMode != 128) 
				{
					// Set OOS mode in target

					// Get access for the member VALUE in target buffer CONTROL
					vItemId[0] = __ddc__item_id(243);
					// The member id switches from ACTUAL to TARGET here, so the new mode goes into
					// the target member and never into ACTUAL.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);

					// Set value
       				rs=put_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], 128u);
					// Storing 128u and sending it are separate steps; send_value below is the call
					// that passes this member to the device.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                             
				        rs=display_message (ctxMeth, "Sending OOS mode to device...\r\n        ",  promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


					// Send to device (send target value to device buffer)
	    				rs=send_value( ctxMeth, vItemId[0], vMemberId[0]);
					// vItemId and vMemberId still name the TARGET member, so the value just stored
					// is the one sent.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Check state (until OOS)
					lTimeout = 0;
					// A do-while runs at least once, so ACTUAL is reread even if the device
					// switched at once. Each pass counts, refreshes, masks and then waits. If 128
					// shows up on the third pass, the loop ends with lTimeout 3; if it never does,
					// the loop ends after the fifteenth pass.
					do
					{
					// Count ...s
					lTimeout++;
					// Read from device (read device value to device buffer ACTUAL)
					vItemId[0]=__ddc__item_id(243);
					// ACTUAL must be selected again on each pass because the TARGET write above
					// left vMemberId pointing at TARGET.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

					// read_value refreshes ACTUAL from the device so that get_unsigned_value
					// copies a fresh mode into val.
					rs=read_value( ctxMeth, vItemId[0], vMemberId[0]);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref val); 
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Masking keeps the low 8 bits, so a raw 0x0180 becomes 0x80, which is 128,
					// and counts as OOS.
					val &=0xFF;

					// The delay sits after the read, so even the pass that sees 128 waits once
					// before the loop condition is tested.
					rs=delayfor(ctxMeth,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


					} while (val != 128u && lTimeout < 15 );

				    // val is the last polled mode; anything other than 128 here means the loop
				    // stopped on its 15-pass limit.
				    if ( val != 128u ) 
					{
					// The failure path only informs the user through an acknowledgement; it
					// neither throws nor calls method_abort unless this prompt itself fails.
					rs=get_acknowledgement(ctxMeth,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); 
				       	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Set flag for abortion
					lAbort = 1;
					}
					else


					{
                    			// Success path: one of the at most 15 reads returned 128.
                    			rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0); 
				   	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

				}
				else
				// Target mode already set
				{
                    // Reached only when the first read already showed 128, so nothing is written,
                    // sent or polled.
                    rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0); 
				}
 
			      } 
			    catch (ThreadAbortException tae) 
			    {
				// Thread.ResetAbort cancels the pending abort; without it the runtime would
				// rethrow ThreadAbortException at the end of this catch, and that exception would
				// replace the one thrown below.
				Thread.ResetAbort();
				ctxMeth.m_Aborting=true;
 
				// This handler must come before the general catch because ThreadAbortException
				// derives from Exception, and C# rejects a catch clause for a type an earlier
				// clause already covers.
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + tae.Message ) ;
			    } 

			    catch (System.Exception e) 
			    { 
				// Other exceptions get the same handling without ResetAbort: the flag is set and
				// the message, prefixed with the method's name, goes to EmitError.
				ctxMeth.m_Aborting=true;
				    
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_OOS:  " + e.Message ) ;
			    }

			    finally
			    {
				// Runs after success, a caught exception or a reset thread abort alike, so the
				// context is always terminated before the abort check below.
				ctxMeth.TerminateMethod();
			    }

			    // Turns a recorded abort into an exception after cleanup, so the caller learns of
			    // the failure even though the catch blocks swallowed the original; its message
			    // survives only in the EmitError text.
			    if ( ctxMeth.m_Aborting ) throw new Exception ("Method Aborted !!!");

		}





		// Example attributes DDMethod_attrIdx___analog_input_block_1_METHOD2_method_set_to_auto_cil_method_definition_attr
		internal static void DDMethod_attrIdx___analog_input_block_1_METHOD2_method_set_to_auto_cil_method_definition_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl ) 
		{

			// Init RESULTS field
			int rs = 0;
			
			// Init local variables

			byte lMode  = 0; 
			int  ls     = 0; 
			byte lAbort = 0;             // 0=no 1=yes
			// Caps the auto-mode polling loop at 15 passes.
			short lTimeout = 0;          // local timeout


			byte lState = 0;

			uint li = 0; 
			uint[] promptIds = new uint[1];  	 
			uint[] promptMembers = new uint[1];     	 
			uint[] vItemId = new uint[1];  	 // item id
			uint[] vMemberId = new uint[1];  // member id
			uint MemberValLength = 0;        // member length
			uint dTimeS = 0;
			uint[] dTimeM = new uint[2];     // [0]=target [1]=direct 
			uint[] vValueType = new uint[2]; // [0]=target [1]=direct
			uint DataValue = 0;

			// Last polled mode, compared with the auto code 8 after the loop.
			uint val = 0; 

			


	
			// Proxy-Context-Class

			CDDMethod.CDDMethodContext ctxMeth = 
				new CDDMethod.CDDMethodContext( me, attr, OnOffl, "__ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO" ); 

			    // Same structure as the OOS method: the try covers every prompt and device call so
			    // that TerminateMethod in the finally always runs.
			    try
			    {
				// Init
				promptIds[0] =0;
				promptMembers[0]=0;
				
				lState=0;  //  no valid data
				lAbort=0; // no abortion


				// Confirm-first order as before; only the prompt texts and the wanted code 8
				// differ from the OOS method.
				rs=get_acknowledgement(ctxMeth, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				rs=display_message (ctxMeth, "\r\n        Reading actual mode....\r\n        ",  promptIds, promptMembers, 0);
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Get actual mode
				vItemId[0]=__ddc__item_id(243);
				// Reads the mode currently reported for the same item 243 that the OOS method of
				// this block uses.
				vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
		
				rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref lMode); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// lMode is a byte, so the low-byte mask leaves it as read before the comparison
				// with 8.
				lMode &= 0xFF;
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// if mode <> designated mode
				if ( lMode != 8) 
				{
					// Set AUTO mode in target

					// Get access for the member VALUE in target buffer CONTROL
					vItemId[0] = __ddc__item_id(243);
					// TARGET is selected so the auto code 8u is stored in the member that will be
					// sent.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);

					// Set value
       				rs=put_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], 8u);
					// A nonzero store status reaches method_abort before the auto request is
					// displayed or sent.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                             
				        rs=display_message (ctxMeth, "\r\n        Sending auto mode to device...\r\n        ",  promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
					// Send to device (send target value to device buffer)
	    				rs=send_value( ctxMeth, vItemId[0], vMemberId[0]);
					// A nonzero send status goes to method_abort before the polling loop starts.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Check state (until AUTO)
					lTimeout = 0;
					// Example: a device that reports 8 on the second read leaves the loop with
					// lTimeout 2; one that stays at 128 leaves after 15 reads with val still 128.
					do
					{
					// Count ...s
					lTimeout++;
					// Read from device (read device value to device buffer ACTUAL)
					vItemId[0]=__ddc__item_id(243);
					// ACTUAL is selected again because vMemberId still names TARGET after the
					// send.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

					rs=read_value( ctxMeth, vItemId[0], vMemberId[0]);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref val); 
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// For example, a raw 0x0108 masks to 8 and ends the loop.
					val &=0xFF;

					// Every pass waits once through delayfor after its read, including the pass
					// that sees 8.
					rs=delayfor(ctxMeth,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


					} while (val != 8u && lTimeout < 15 );

				    // Any final value other than 8 means all 15 reads missed the auto code.
				    if ( val != 8u ) 
					{
					rs=get_acknowledgement(ctxMeth,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); 
				       	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Set flag for abortion
					lAbort = 1;
					}
					else


					{
                    			// Success path: the device reported 8 within the loop's limit.
                    			rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0); 
				   	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

				}
				else
				// Target mode already set
				{
                    // The first read already showed 8, so the method only reports it and writes
                    // nothing.
                    rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0); 
				}
 
			      } 
			    catch (ThreadAbortException tae) 
			    {
				// Cancels the pending abort so the runtime does not rethrow it at the end of this
				// catch, ahead of the method's own exception below.
				Thread.ResetAbort();
				ctxMeth.m_Aborting=true;
 
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + tae.Message ) ;
			    } 

			    catch (System.Exception e) 
			    { 
				// Any other exception sets the same flag that the check after the finally tests.
				ctxMeth.m_Aborting=true;
				    
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.1.METHOD.METHOD_SET_TO_AUTO:  " + e.Message ) ;
			    }

			    finally
			    {
				// Terminates the context on every path before the abort flag is checked.
				ctxMeth.TerminateMethod();
			    }

			    // Raises a general exception after cleanup whenever a catch block set m_Aborting.
			    if ( ctxMeth.m_Aborting ) throw new Exception ("Method Aborted !!!");

		}





		// Example attributes DDMethod_attrIdx___analog_input_block_2_METHOD1_method_set_to_oos_cil_method_definition_attr
		internal static void DDMethod_attrIdx___analog_input_block_2_METHOD1_method_set_to_oos_cil_method_definition_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl ) 
		{

			// Init RESULTS field
			int rs = 0;
			
			// Init local variables

			byte lMode  = 0; 
			int  ls     = 0; 
			byte lAbort = 0;             // 0=no 1=yes
			// Pass counter for block 2's OOS loop, limited to 15.
			short lTimeout = 0;          // local timeout


			byte lState = 0;

			uint li = 0; 
			uint[] promptIds = new uint[1];  	 
			uint[] promptMembers = new uint[1];     	 
			uint[] vItemId = new uint[1];  	 // item id
			uint[] vMemberId = new uint[1];  // member id
			uint MemberValLength = 0;        // member length
			uint dTimeS = 0;
			uint[] dTimeM = new uint[2];     // [0]=target [1]=direct 
			uint[] vValueType = new uint[2]; // [0]=target [1]=direct
			uint DataValue = 0;

			// Holds the polled mode that is compared with 128.
			uint val = 0; 

			


	
			// Proxy-Context-Class

			CDDMethod.CDDMethodContext ctxMeth = 
				new CDDMethod.CDDMethodContext( me, attr, OnOffl, "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS" ); 

			    // Identical flow to block 1's OOS method; only the item number 264 and the method
			    // name in the context and error texts change.
			    try
			    {
				// Init
				promptIds[0] =0;
				promptMembers[0]=0;
				
				lState=0;  //  no valid data
				lAbort=0; // no abortion


				// The user must confirm before block 2 is read or changed.
				rs=get_acknowledgement(ctxMeth, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				
       			rs=display_message (ctxMeth, "\r\n        Reading actual mode....\r\n        ",  promptIds, promptMembers, 0);
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Get actual mode
				vItemId[0]=__ddc__item_id(264);
				// Every ACTUAL and TARGET access in this method uses item 264; changing one
				// occurrence but not the others would read one block and write another.
				vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
		
				// First read of block 2's ACTUAL mode, taken without a preceding read_value.
				rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref lMode); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Low-byte mask before the comparison with 128.
				lMode &=0xFF;
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// if mode <> designated mode
				if ( lMode != 128) 
				{
					// Set OOS mode in target

					// Get access for the member VALUE in target buffer CONTROL
					vItemId[0] = __ddc__item_id(264);
					// The member id switches to TARGET for the write.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);

					// Set value
       				rs=put_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], 128u);
					// Stores the OOS code 128u in block 2's TARGET member.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                             
				        rs=display_message (ctxMeth, "Sending OOS mode to device...\r\n        ",  promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


					// Send to device (send target value to device buffer)
	    				rs=send_value( ctxMeth, vItemId[0], vMemberId[0]);
					// Sends the TARGET member just stored for block 2.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Check state (until OOS)
					lTimeout = 0;
					// Polls block 2 at most 15 times, each pass reading, masking and then waiting
					// once.
					do
					{
					// Count ...s
					lTimeout++;
					// Read from device (read device value to device buffer ACTUAL)
					vItemId[0]=__ddc__item_id(264);
					// ACTUAL has to be selected again after the TARGET write.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

					// Refreshes ACTUAL so each comparison uses a new value from the device.
					rs=read_value( ctxMeth, vItemId[0], vMemberId[0]);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref val); 
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Keeps the low 8 bits, as in the first read.
					val &=0xFF;

					// The wait comes after each read, so every pass costs one delay.
					rs=delayfor(ctxMeth,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


					} while (val != 128u && lTimeout < 15 );

				    // A value other than 128 after the loop means the 15-pass limit was reached.
				    if ( val != 128u ) 
					{
					// The failure is reported through an acknowledgement only; no exception is
					// raised for it.
					rs=get_acknowledgement(ctxMeth,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); 
				       	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Set flag for abortion
					lAbort = 1;
					}
					else


					{
                    			// Success path for block 2.
                    			rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0); 
				   	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

				}
				else
				// Target mode already set
				{
                    // Block 2 already reported 128 at the first read, so nothing was sent.
                    rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0); 
				}
 
			      } 
			    catch (ThreadAbortException tae) 
			    {
				// ResetAbort keeps the runtime from rethrowing the thread abort when this catch
				// ends.
				Thread.ResetAbort();
				ctxMeth.m_Aborting=true;
 
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + tae.Message ) ;
			    } 

			    catch (System.Exception e) 
			    { 
				// Other exceptions set the flag and report through EmitError without resetting
				// anything.
				ctxMeth.m_Aborting=true;
				    
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_OOS:  " + e.Message ) ;
			    }

			    finally
			    {
				// The context is terminated whether or not an exception occurred.
				ctxMeth.TerminateMethod();
			    }

			    // Only a flagged abort turns into an exception for the caller.
			    if ( ctxMeth.m_Aborting ) throw new Exception ("Method Aborted !!!");

		}





		// Example attributes DDMethod_attrIdx___analog_input_block_2_METHOD2_method_set_to_auto_cil_method_definition_attr
		internal static void DDMethod_attrIdx___analog_input_block_2_METHOD2_method_set_to_auto_cil_method_definition_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl ) 
		{

			// Init RESULTS field
			int rs = 0;
			
			// Init local variables

			byte lMode  = 0; 
			int  ls     = 0; 
			byte lAbort = 0;             // 0=no 1=yes
			// Caps block 2's auto-mode loop at 15 passes.
			short lTimeout = 0;          // local timeout


			byte lState = 0;

			uint li = 0; 
			uint[] promptIds = new uint[1];  	 
			uint[] promptMembers = new uint[1];     	 
			uint[] vItemId = new uint[1];  	 // item id
			uint[] vMemberId = new uint[1];  // member id
			uint MemberValLength = 0;        // member length
			uint dTimeS = 0;
			uint[] dTimeM = new uint[2];     // [0]=target [1]=direct 
			uint[] vValueType = new uint[2]; // [0]=target [1]=direct
			uint DataValue = 0;

			// Last mode read for block 2, tested against 8.
			uint val = 0; 

			


	
			// Proxy-Context-Class

			CDDMethod.CDDMethodContext ctxMeth = 
				new CDDMethod.CDDMethodContext( me, attr, OnOffl, "__ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO" ); 

			    // Same flow as block 1's auto method, with item 264 in place of 243.
			    try
			    {
				// Init
				promptIds[0] =0;
				promptMembers[0]=0;
				
				lState=0;  //  no valid data
				lAbort=0; // no abortion


				// The user confirms before block 2's mode is read.
				rs=get_acknowledgement(ctxMeth, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				rs=display_message (ctxMeth, "\r\n        Reading actual mode....\r\n        ",  promptIds, promptMembers, 0);
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Get actual mode
				vItemId[0]=__ddc__item_id(264);
				// Selects ACTUAL on item 264 for the initial mode check.
				vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
		
				// Initial read with no read_value before it, as in the other methods.
				rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref lMode); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// The byte-typed lMode is masked to its low byte before the test against 8.
				lMode &= 0xFF;
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// if mode <> designated mode
				if ( lMode != 8) 
				{
					// Set AUTO mode in target

					// Get access for the member VALUE in target buffer CONTROL
					vItemId[0] = __ddc__item_id(264);
					// TARGET on item 264 is the member that receives the auto code.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);

					// Set value
       				rs=put_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], 8u);
					// A nonzero status after storing 8u goes to method_abort before anything is
					// sent.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                             
				        rs=display_message (ctxMeth, "\r\n        Sending auto mode to device...\r\n        ",  promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
					// Send to device (send target value to device buffer)
	    				rs=send_value( ctxMeth, vItemId[0], vMemberId[0]);
					// A nonzero send status goes to method_abort before the polling starts.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Check state (until AUTO)
					lTimeout = 0;
					// Polls until block 2 reports 8 or 15 passes have run; on a value of 8 at the
					// fourth read, lTimeout ends at 4.
					do
					{
					// Count ...s
					lTimeout++;
					// Read from device (read device value to device buffer ACTUAL)
					vItemId[0]=__ddc__item_id(264);
					// Resets the member id from TARGET back to ACTUAL.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

					// Fresh device read of ACTUAL on each pass.
					rs=read_value( ctxMeth, vItemId[0], vMemberId[0]);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref val); 
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Only the low byte is compared with 8.
					val &=0xFF;

					// One delay per pass, applied after the read.
					rs=delayfor(ctxMeth,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


					} while (val != 8u && lTimeout < 15 );

				    // A value other than 8 means the limit ran out before block 2 switched.
				    if ( val != 8u ) 
					{
					// Informs the user of the failure; the method then returns without throwing.
					rs=get_acknowledgement(ctxMeth,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); 
				       	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Set flag for abortion
					lAbort = 1;
					}
					else


					{
                    			// Success path: block 2 reported 8 within the limit.
                    			rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0); 
				   	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

				}
				else
				// Target mode already set
				{
                    // Block 2 was already in the auto code, so no write happened.
                    rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0); 
				}
 
			      } 
			    catch (ThreadAbortException tae) 
			    {
				// Cancels the thread abort so this method's own exception is the one the caller
				// sees.
				Thread.ResetAbort();
				ctxMeth.m_Aborting=true;
 
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + tae.Message ) ;
			    } 

			    catch (System.Exception e) 
			    { 
				// Any other exception is recorded the same way for the check after the finally.
				ctxMeth.m_Aborting=true;
				    
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.2.METHOD.METHOD_SET_TO_AUTO:  " + e.Message ) ;
			    }

			    finally
			    {
				// Cleanup runs before the abort flag is read.
				ctxMeth.TerminateMethod();
			    }

			    // Throws only when a catch block recorded an abort.
			    if ( ctxMeth.m_Aborting ) throw new Exception ("Method Aborted !!!");

		}





		// Example attributes DDMethod_attrIdx___analog_input_block_3_METHOD1_method_set_to_oos_cil_method_definition_attr
		internal static void DDMethod_attrIdx___analog_input_block_3_METHOD1_method_set_to_oos_cil_method_definition_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl ) 
		{

			// Init RESULTS field
			int rs = 0;
			
			// Init local variables

			byte lMode  = 0; 
			int  ls     = 0; 
			byte lAbort = 0;             // 0=no 1=yes
			// Limits block 3's OOS polling to 15 passes.
			short lTimeout = 0;          // local timeout


			byte lState = 0;

			uint li = 0; 
			uint[] promptIds = new uint[1];  	 
			uint[] promptMembers = new uint[1];     	 
			uint[] vItemId = new uint[1];  	 // item id
			uint[] vMemberId = new uint[1];  // member id
			uint MemberValLength = 0;        // member length
			uint dTimeS = 0;
			uint[] dTimeM = new uint[2];     // [0]=target [1]=direct 
			uint[] vValueType = new uint[2]; // [0]=target [1]=direct
			uint DataValue = 0;

			// Polled mode for block 3, compared with 128.
			uint val = 0; 

			


	
			// Proxy-Context-Class

			CDDMethod.CDDMethodContext ctxMeth = 
				new CDDMethod.CDDMethodContext( me, attr, OnOffl, "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS" ); 

			    // Same flow as the other OOS methods, here for item 285.
			    try
			    {
				// Init
				promptIds[0] =0;
				promptMembers[0]=0;
				
				lState=0;  //  no valid data
				lAbort=0; // no abortion


				// Confirmation comes before any access to block 3.
				rs=get_acknowledgement(ctxMeth, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				
       			// Shown before the first read of the current mode.
       			rs=display_message (ctxMeth, "\r\n        Reading actual mode....\r\n        ",  promptIds, promptMembers, 0);
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Get actual mode
				vItemId[0]=__ddc__item_id(285);
				// Every access in this method uses item 285; keep all occurrences in step.
				vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
		
				// Initial ACTUAL read for block 3 without a preceding read_value.
				rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref lMode); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Masked to the low byte before testing for 128.
				lMode &=0xFF;
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// if mode <> designated mode
				if ( lMode != 128) 
				{
					// Set OOS mode in target

					// Get access for the member VALUE in target buffer CONTROL
					vItemId[0] = __ddc__item_id(285);
					// Switches to TARGET so that 128u is stored in the member to be sent.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);

					// Set value
       				rs=put_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], 128u);
					// A nonzero store status goes to method_abort before the OOS request is sent.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                             
				        // Shown between storing and sending the new mode.
				        rs=display_message (ctxMeth, "Sending OOS mode to device...\r\n        ",  promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


					// Send to device (send target value to device buffer)
	    				rs=send_value( ctxMeth, vItemId[0], vMemberId[0]);
					// Sends block 3's TARGET member, which the ids still name.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Check state (until OOS)
					lTimeout = 0;
					// Up to 15 read-mask-wait passes; for example, 128 on the first read ends the
					// loop with lTimeout 1 after one delay.
					do
					{
					// Count ...s
					lTimeout++;
					// Read from device (read device value to device buffer ACTUAL)
					vItemId[0]=__ddc__item_id(285);
					// ACTUAL is selected again because the send left the ids on TARGET.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

					// Refreshes ACTUAL from the device each pass.
					rs=read_value( ctxMeth, vItemId[0], vMemberId[0]);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref val); 
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Low-byte mask, so only the lowest 8 bits decide the match.
					val &=0xFF;

					// The delay follows the read on each pass.
					rs=delayfor(ctxMeth,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


					} while (val != 128u && lTimeout < 15 );

				    // A final value other than 128 means block 3 never reported OOS within the
				    // limit.
				    if ( val != 128u ) 
					{
					// The failure is shown to the user and the method returns normally afterwards.
					rs=get_acknowledgement(ctxMeth,"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); 
				       	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Set flag for abortion
					lAbort = 1;
					}
					else


					{
                    			// Success path for block 3.
                    			rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0); 
				   	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

				}
				else
				// Target mode already set
				{
                    // Block 3 already reported 128 at the first read, so nothing was sent.
                    rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0); 
				}
 
			      } 
			    catch (ThreadAbortException tae) 
			    {
				// Stops the runtime from rethrowing the thread abort at the end of this catch.
				Thread.ResetAbort();
				ctxMeth.m_Aborting=true;
 
				// The method name in the message identifies which block and mode failed.
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + tae.Message ) ;
			    } 

			    catch (System.Exception e) 
			    { 
				// Other exceptions are flagged and reported the same way.
				ctxMeth.m_Aborting=true;
				    
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_OOS:  " + e.Message ) ;
			    }

			    finally
			    {
				// TerminateMethod runs on every path before the final check.
				ctxMeth.TerminateMethod();
			    }

			    // Raises an exception for the caller only if a catch block set m_Aborting.
			    if ( ctxMeth.m_Aborting ) throw new Exception ("Method Aborted !!!");

		}





		// Example attributes DDMethod_attrIdx___analog_input_block_3_METHOD2_method_set_to_auto_cil_method_definition_attr
		internal static void DDMethod_attrIdx___analog_input_block_3_METHOD2_method_set_to_auto_cil_method_definition_attr( CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl ) 
		{

			// Init RESULTS field
			int rs = 0;
			
			// Init local variables

			byte lMode  = 0; 
			int  ls     = 0; 
			byte lAbort = 0;             // 0=no 1=yes
			// Limits block 3's auto-mode polling to 15 passes.
			short lTimeout = 0;          // local timeout


			byte lState = 0;

			uint li = 0; 
			uint[] promptIds = new uint[1];  	 
			uint[] promptMembers = new uint[1];     	 
			uint[] vItemId = new uint[1];  	 // item id
			uint[] vMemberId = new uint[1];  // member id
			uint MemberValLength = 0;        // member length
			uint dTimeS = 0;
			uint[] dTimeM = new uint[2];     // [0]=target [1]=direct 
			uint[] vValueType = new uint[2]; // [0]=target [1]=direct
			uint DataValue = 0;

			// Block 3's polled mode, tested against 8.
			uint val = 0; 

			


	
			// Proxy-Context-Class

			CDDMethod.CDDMethodContext ctxMeth = 
				new CDDMethod.CDDMethodContext( me, attr, OnOffl, "__ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO" ); 

			    // Same flow as the other auto methods, using item 285.
			    try
			    {
				// Init
				promptIds[0] =0;
				promptMembers[0]=0;
				
				lState=0;  //  no valid data
				lAbort=0; // no abortion


				// User confirmation comes before block 3's mode is read.
				rs=get_acknowledgement(ctxMeth, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Shown before the initial mode read.
				rs=display_message (ctxMeth, "\r\n        Reading actual mode....\r\n        ",  promptIds, promptMembers, 0);
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// Get actual mode
				vItemId[0]=__ddc__item_id(285);
				// ACTUAL on item 285 gives the mode block 3 currently reports.
				vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
		
				// The initial read is taken with no read_value before it.
				rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref lMode); 
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// The low-byte mask leaves the byte-typed lMode as read before the test against 8.
				lMode &= 0xFF;
				if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

				// if mode <> designated mode
				if ( lMode != 8) 
				{
					// Set AUTO mode in target

					// Get access for the member VALUE in target buffer CONTROL
					vItemId[0] = __ddc__item_id(285);
					// TARGET on item 285 receives the auto code 8u.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);

					// Set value
       				rs=put_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], 8u);
					// A nonzero store status goes to method_abort before the send.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
                             
				        // Shown between storing and sending.
				        rs=display_message (ctxMeth, "\r\n        Sending auto mode to device...\r\n        ",  promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						
					// Send to device (send target value to device buffer)
	    				rs=send_value( ctxMeth, vItemId[0], vMemberId[0]);
					// Sends the TARGET member still selected by the ids.
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						// Check state (until AUTO)
					lTimeout = 0;
					// Polls until 8 appears or 15 passes run; a block stuck at 128 exits with
					// lTimeout 15.
					do
					{
					// Count ...s
					lTimeout++;
					// Read from device (read device value to device buffer ACTUAL)
					vItemId[0]=__ddc__item_id(285);
					// ACTUAL is selected again before each read.
					vMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);

					// A new device read on each pass, so the result is not the value stored
					// earlier.
					rs=read_value( ctxMeth, vItemId[0], vMemberId[0]);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					
					rs=get_unsigned_value( ctxMeth, vItemId[0], vMemberId[0], ref val); 
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Only the low 8 bits are compared with 8.
					val &=0xFF;

					// One delay per pass, after the read.
					rs=delayfor(ctxMeth,1,"Checking device...\r\n        ", promptIds, promptMembers, 0);
					if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");


					} while (val != 8u && lTimeout < 15 );

				    // A value other than 8 here means the limit was reached first.
				    if ( val != 8u ) 
					{
					// Reports the failure through an acknowledgement only, without throwing.
					rs=get_acknowledgement(ctxMeth,"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); 
				       	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

					// Set flag for abortion
					lAbort = 1;
					}
					else


					{
                    			// Success path: block 3 reported 8 in time.
                    			rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0); 
				   	if (rs != 0) method_abort ( ctxMeth, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

				}
				else
				// Target mode already set
				{
                    // Block 3 was already in the auto code, so nothing was written.
                    rs=get_acknowledgement(ctxMeth, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0); 
				}
 
			      } 
			    catch (ThreadAbortException tae) 
			    {
				// ResetAbort cancels the pending thread abort so execution continues past this
				// catch.
				Thread.ResetAbort();
				ctxMeth.m_Aborting=true;
 
				// The prefix names block 3's auto method in the reported error.
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " + tae.Message ) ;
			    } 

			    catch (System.Exception e) 
			    { 
				// Flags every other exception for the check after the finally.
				ctxMeth.m_Aborting=true;
				    
				me.DeviceInteraction.EmitError ( "abort DD-Method __ANALOG_INPUT_BLOCK.3.METHOD.METHOD_SET_TO_AUTO:  " + e.Message ) ;
			    }

			    finally
			    {
				// Context cleanup happens on every exit path.
				ctxMeth.TerminateMethod();
			    }

			    // Surfaces a recorded abort to the caller as a new exception, after cleanup is
			    // done.
			    if ( ctxMeth.m_Aborting ) throw new Exception ("Method Aborted !!!");

		}







	}//end of public class CDDMethod
}//end of namespace 
