/*
 * Runs interactive device-description methods against two blocks. Four of them switch a block's
 * mode item to the OOS value 128 or the Auto value 8 and poll until ACTUAL shows it; the others
 * choose and confirm a restart code, mask one item into another, and check a lock item. Each
 * static method wraps its host in a CDDMethodContext and passes that context to every helper it
 * calls for prompts, reads, writes, device transfers and delays. Each one calls TerminateMethod in
 * a finally block, then throws a plain exception if the context is marked as aborting, so callers
 * see the abort only after cleanup.
 */
namespace DeviceDriver.DDMethods
{
	using System;
	using Types;
	using System.Threading;

	using DeviceDriver.Types;
	using DeviceDriver.AttributeComputation;
	using DeviceDriver.DDMethods;
	using DeviceDriver.MMIUtility;
	using AddOn_HART;

	public partial class	CDDMethod
	{
		/// <summary>
		/// The DD methods in this file are static and take all their state from the context, so
		/// they need no instance.
		/// </summary>
		public CDDMethod() {}

		/// <summary>
		/// For item 169: reads ACTUAL, and if it is not 128, writes 128 to TARGET, sends it, and
		/// polls ACTUAL once per delay for at most 15 passes. It then reports the outcome with an
		/// acknowledgement.
		/// </summary>
		internal static void	DDMethod_attrIdx___resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// The cast is outside the try, so a host that is not a CProducerConsumer throws
			// InvalidCastException before any context exists, and TerminateMethod never runs.
			DeviceDriver.AttributeComputation.CProducerConsumer	HelpMe = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// The context carries the host, attribute, on/offline index and this method's name,
			// and every helper below takes it as its first argument.
			CDDMethodContext			ctxt = new CDDMethodContext(HelpMe, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS");
			try
			{
				{
					/* BEGIN: Local Variable Section */

					byte		Actual = 0;
					int		rc;
					byte		aborted;
					short		n;
					byte		count;

		/* HART Common Tables */
		uint	actual_mode = 0;
		// promptIds and promptMembers are zeroed below and passed with a final count of 0 to every
		// prompt call in this method.
		uint[]	promptIds = new uint[1];
		uint[]	promptMembers = new uint[1];
		uint[]	itemIds = new uint[1];
		uint[]	memberIds = new uint[1];
		uint	__mtd_i_HART_devstatus;
		uint	__mtd_a_HART_devstatus;

		uint	__mtd_cnt_msg = 0;
		uint[]	__mtd_prmpt_msg = new uint[2];
		uint[]	__mtd_resp_cds_msg = new uint[2];
		uint	__mtd_i_msg;
		uint	__mtd_a_msg;

					/* END: Local Variable Section */

					promptIds[0] = 0;
					promptMembers[0] = 0;

					count = 0;
					aborted = 0;

					// The user must acknowledge before anything is read or written; a nonzero
					// return code goes to method_abort first.
					rc = get_acknowledgement(ctxt, "Press NEXT to set this Block to Out Of Service (OOS) Mode", promptIds, promptMembers, 0); if (rc != 0)
					 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					rc = display_message(ctxt, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
					 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The ids built from index 169 and the ACTUAL member address the value read
					// next. Unlike the polling loop below, this get is not preceded by read_value.
					itemIds[0] = __ddc__item_id(169);
					memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					rc = get_unsigned_value(ctxt, itemIds[0], memberIds[0], /* out */ ref Actual);
					if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					Actual &= 255;
					if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// 128 is the value this method writes as the OOS target. When ACTUAL already
					// equals it, nothing is written or sent, and only the completion
					// acknowledgement is shown.
					if (Actual != 128)
					{
						itemIds[0] = __ddc__item_id(169);
						memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						// 128 is stored in the TARGET member first. send_value below uses the same
						// itemIds[0] and memberIds[0], so those must still point at TARGET when it
						// runs.
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], 128);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						rc = display_message(ctxt, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
						 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						rc = send_value(ctxt, itemIds[0], memberIds[0]);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// n counts polls. The do-while runs at least once and stops when ACTUAL
						// matches or after the 15th pass.
						n = 0;
						do
						{
							n++;
							itemIds[0] = __ddc__item_id(169);
							memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							// Each pass calls read_value and then get_unsigned_value for ACTUAL,
							// so the comparison uses the value fetched in that pass.
							rc= read_value(ctxt, itemIds[0], memberIds[0]);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							rc= get_unsigned_value( ctxt, itemIds[0], memberIds[0], /* out */ ref actual_mode);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Masking keeps the low 8 bits: a read of 0x180 becomes 0x80, which is
							// 128 and ends the loop.
							actual_mode &= 255;
							// The delay runs on every pass, including the one whose value ends the
							// loop.
							rc = delayfor(ctxt, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
							 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (actual_mode != 128 && n < 15);
						// A count below 15 can only mean the loop stopped because ACTUAL matched
						// 128; a count of 15 takes this error branch.
						if (n == 15)
						{
							rc = get_acknowledgement(ctxt, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); if (rc != 0)
							 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Setting aborted does not touch the context, so after this
							// acknowledgement the method still leaves through the normal finally
							// path without throwing.
							aborted = 1;
						}
						else
						{
							rc = get_acknowledgement(ctxt, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
					{
						// Already-OOS path: no TARGET write or send_value happens.
						rc = get_acknowledgement(ctxt, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
					}
				}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// Thread.ResetAbort cancels the pending thread abort, so the runtime does not
				// rethrow it at the end of this catch. The finally and the abort check below then
				// run as for any other exception.
				System.Threading.Thread.ResetAbort();
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
			}
			catch(System.Exception e)
			{
				// Any other exception is reported through EmitError with this method's name and
				// sets the same abort flag.
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
			}
			finally
			{
				// TerminateMethod runs on every exit path, success or failure, before the abort
				// check.
				ctxt.TerminateMethod();
			}
			// The flag is checked after finally, so the caller gets one plain "Method Aborted !!!"
			// exception. The original message has already gone to EmitError and is not attached to
			// this exception.
			if(ctxt.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}


		/// <summary>
		/// The same read, write, send and poll flow as the item 169 OOS method, but with the target
		/// value 8, which this method reports as Auto.
		/// </summary>
		internal static void	DDMethod_attrIdx___resource_block_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer	HelpMe = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// The name given here is also the one that the error messages below repeat.
			CDDMethodContext			ctxt = new CDDMethodContext(HelpMe, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO");
			try
			{
				{
					/* BEGIN: Local Variable Section */

					byte		Actual = 0;
					int		rc;
					byte		aborted;
					short		n;
					byte		count;

		/* HART Common Tables */
		uint	actual_mode = 0;
		uint[]	promptIds = new uint[1];
		uint[]	promptMembers = new uint[1];
		uint[]	itemIds = new uint[1];
		uint[]	memberIds = new uint[1];
		uint	__mtd_i_HART_devstatus;
		uint	__mtd_a_HART_devstatus;

		uint	__mtd_cnt_msg = 0;
		uint[]	__mtd_prmpt_msg = new uint[2];
		uint[]	__mtd_resp_cds_msg = new uint[2];
		uint	__mtd_i_msg;
		uint	__mtd_a_msg;

					/* END: Local Variable Section */

					promptIds[0] = 0;
					promptMembers[0] = 0;

					count = 0;
					aborted = 0;

					rc = get_acknowledgement(ctxt, "Press NEXT to set this Block to Auto Mode", promptIds, promptMembers, 0); if (rc != 0)
					 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					rc = display_message(ctxt, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
					 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					itemIds[0] = __ddc__item_id(169);
					memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					rc = get_unsigned_value(ctxt, itemIds[0], memberIds[0], /* out */ ref Actual);
					if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					Actual &= 255;
					if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Example: ACTUAL 8 skips to the "already in Auto" acknowledgement, while
					// ACTUAL 128 writes 8 to TARGET and sends it.
					if (Actual != 8)
					{
						itemIds[0] = __ddc__item_id(169);
						memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], 8);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						rc = display_message(ctxt, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
						 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						rc = send_value(ctxt, itemIds[0], memberIds[0]);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// At most 15 passes, each doing read, get, mask and one delay, until
						// ACTUAL reads 8.
						n = 0;
						do
						{
							n++;
							itemIds[0] = __ddc__item_id(169);
							memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							rc= read_value(ctxt, itemIds[0], memberIds[0]);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							rc= get_unsigned_value( ctxt, itemIds[0], memberIds[0], /* out */ ref actual_mode);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							actual_mode &= 255;
							rc = delayfor(ctxt, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
							 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (actual_mode != 8 && n < 15);
						// As in the OOS method, n below 15 means ACTUAL reached 8; exactly 15
						// shows the error acknowledgement.
						if (n == 15)

						{
							rc = get_acknowledgement(ctxt, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); if (rc != 0)
							 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							aborted = 1;
						}
						else
						{
							rc = get_acknowledgement(ctxt, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
					{
						// No write or send happens when the block already reports 8.
						rc = get_acknowledgement(ctxt, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
					}
				}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// Cancels the thread abort so that the cleanup and the rethrow below still run.
				System.Threading.Thread.ResetAbort();
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
			}
			catch(System.Exception e)
			{
				// Other exceptions take the same route: flag set, error emitted with this method's
				// name.
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
			}
			finally
			{
				// Runs whether the body completed or threw.
				ctxt.TerminateMethod();
			}
			// The caller sees a single generic exception for any abort.
			if(ctxt.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}


		/// <summary>
		/// Shows a seven-entry restart menu for item 451 and stores choices 1 to 6 as the restart
		/// code. The last entry, or any other value, cancels. Otherwise it asks for confirmation,
		/// and only a Yes sends the code.
		/// </summary>
		internal static void	DDMethod_attrIdx___resource_block_2_0_METHOD3_method_restart_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer	HelpMe = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext			ctxt = new CDDMethodContext(HelpMe, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART");
			try
			{
				{
					/* BEGIN: Local Variable Section */

					byte		Actual = 0;
					int		rc;
					byte		aborted;
					short		n;
					byte		count;

		/* HART Common Tables */
		uint	__mtd_cnt_HART_devstatus = 0;
		uint[]	promptIds = new uint[1];
		uint[]	promptMembers = new uint[1];
		uint[]	itemIds = new uint[1];
		uint[]	memberIds = new uint[1];
		uint	__mtd_i_HART_devstatus;
		uint	__mtd_a_HART_devstatus;

		uint	__mtd_cnt_msg = 0;
		uint[]	__mtd_prmpt_msg = new uint[2];
		uint[]	__mtd_resp_cds_msg = new uint[2];
		uint	__mtd_i_msg;
		uint	__mtd_a_msg;

					byte		restart_code;
					byte		cancel;
					/* END: Local Variable Section */

					promptIds[0] = 0;
					promptMembers[0] = 0;

					count = 0;
					aborted = 0;
					// restart_code starts at 1 and cancel at 0. Every branch of the first switch
					// writes some restart code to item 451.
					restart_code = 1;
					cancel = 0;

					// memberIds[0] is 0, so item 451 is addressed without a member. The same ids
					// are reused for every put and for the final send.
					itemIds[0] = __ddc__item_id(451);
					memberIds[0] = 0;
					// The switch below treats Actual as the 1-based position in this seven-entry
					// list, so Run maps to 1 and Abort wizard to 7.
					rc = select_from_menu(ctxt, "\r\n        Select the kind of restart:\r\n        ",
        itemIds,
        memberIds,
        0, "Run;Resource;Defaults;Processor;Product default;Order Configuration;Abort wizard\r\n        ", ref Actual);
					if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Cases 1 to 6 write their own number as the restart code. Example: choosing
					// Defaults (Actual 3) writes 3.
					switch(Actual)
					{
						case 1:
						restart_code = 1;
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], restart_code);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						break;
						case 2:
						restart_code = 2;
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], restart_code);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						break;
						case 3:
						restart_code = 3;
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], restart_code);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						break;
						case 4:
						restart_code = 4;
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], restart_code);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						break;
						case 5:
						restart_code = 5;
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], restart_code);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						break;
						case 6:
						restart_code = 6;
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], restart_code);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						break;
						// Case 7 and any unlisted value, including 0, set cancel and write 1, so
						// the confirmation and send_value are skipped.
						case 7:	
						default:cancel = 1;
						restart_code = 1;
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], restart_code);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						break;
					}
					// The confirmation runs only when a restart kind 1 to 6 was chosen.
					if (cancel == 0)
					{
						// This second menu reuses Actual, so the earlier selection is overwritten;
						// the chosen code survives only in restart_code and in the value already
						// written.
						rc = select_from_menu(ctxt, "\r\n        You decided to do a restart of the device.\r\n        Depending on the kind of restart\r\n        you selected the configuration of the device will get lost.\r\n        Are you sure?\r\n        ",
        itemIds,
        memberIds,
        0, "Yes;No", ref Actual);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						switch(Actual)
						{
							// Yes (1) is the only path that calls send_value, passing the code
							// written above for item 451.
							case 1:
							rc = send_value(ctxt, itemIds[0], memberIds[0]);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							break;
							// No, or any other answer, writes 1 over the chosen code and does not
							// call send_value.
							case 2:
							default:
							restart_code = 1;
							rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], restart_code);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							break;
						}
					}
				}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// Resets the thread abort so that TerminateMethod and the rethrow still run.
				System.Threading.Thread.ResetAbort();
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + e.Message);
			}
			catch(System.Exception e)
			{
				// Exceptions from the menus or writes end here and set the abort flag.
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.METHOD_RESTART:  " + e.Message);
			}
			finally
			{
				// Cleanup runs on every exit.
				ctxt.TerminateMethod();
			}
			// Turns any abort into one generic exception for the caller.
			if(ctxt.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}


		/// <summary>
		/// Reads item 426, keeps only the bit worth 8, writes the result to item 417, then calls
		/// save_on_exit. Return codes are not checked in this method.
		/// </summary>
		internal static void	DDMethod_attrIdx___resource_block_2_0_METHOD4_get_Simulation_from_BlockError_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer	HelpMe = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext			ctxt = new CDDMethodContext(HelpMe, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR");
			try
			{
				{
					/* Local Variable Section */
					uint	tmp = 0;

					get_unsigned_value(ctxt, __ddc__item_id(426), 0, /* out */ ref tmp);
					// Example: a read of 0x0C gives 8, and a read of 0x07 gives 0. The result is
					// always 0 or 8.
					tmp&=8;
					put_unsigned_value(ctxt, __ddc__item_id(417), 0, tmp);
					// save_on_exit is called after the put, so it runs with item 417 already
					// holding the masked value.
					save_on_exit(ctxt);
				}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// Cancels the thread abort so that cleanup and the rethrow still run.
				System.Threading.Thread.ResetAbort();
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + e.Message);
			}
			catch(System.Exception e)
			{
				// Any exception here marks the context as aborting and is reported with this
				// method's name.
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.GET_SIMULATION_FROM_BLOCKERROR:  " + e.Message);
			}
			finally
			{
				// Context cleanup runs on every exit.
				ctxt.TerminateMethod();
			}
			// The caller sees an abort only through this generic exception.
			if(ctxt.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}


		/// <summary>
		/// Reads item 469 and calls method_abort with the hardware-lock message unless the value is
		/// exactly 1. A value of 1 lets the method finish without any output.
		/// </summary>
		internal static void	DDMethod_attrIdx___resource_block_2_0_METHOD5_CheckHardwareLock_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer	HelpMe = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext			ctxt = new CDDMethodContext(HelpMe, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK");
			try
			{
				{
					/* Local Variable Section */
					uint	hwlock_id;
					uint	hwlock = 0;

					hwlock_id = __ddc__item_id(469);
					// read_value comes before get_unsigned_value, the same read-then-get order
					// used by the polling loops.
					read_value(ctxt, hwlock_id, 0);
					get_unsigned_value(ctxt, hwlock_id, 0, /* out */ ref hwlock);
					// Example: 0 or 2 leads to the abort message, and 1 passes.
					if(hwlock != 1)
						method_abort(ctxt, "Hardwarelock is active. Parameters can't be written.");
				}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// Cancels the thread abort so that cleanup and the rethrow still run.
				System.Threading.Thread.ResetAbort();
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + e.Message);
			}
			catch(System.Exception e)
			{
				// Other exceptions are reported with this method's name and set the abort flag.
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  " + e.Message);
			}
			finally
			{
				// Runs on every exit path.
				ctxt.TerminateMethod();
			}
			// A failed lock check reaches the caller as this generic exception only if the context
			// was marked as aborting.
			if(ctxt.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}


		/// <summary>
		/// The same OOS flow as the item 169 method, applied to item 177, with 128 as the target
		/// and up to 15 polls.
		/// </summary>
		internal static void	DDMethod_attrIdx_sensor_transducer_1_0_METHOD1_method_set_to_oos_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer	HelpMe = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// This name appears in the EmitError messages below.
			CDDMethodContext			ctxt = new CDDMethodContext(HelpMe, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS");
			try
			{
				{
					/* BEGIN: Local Variable Section */

					byte		Actual = 0;
					int		rc;
					byte		aborted;
					short		n;
					byte		count;

		/* HART Common Tables */
		uint	actual_mode = 0;
		uint[]	promptIds = new uint[1];
		uint[]	promptMembers = new uint[1];
		uint[]	itemIds = new uint[1];
		uint[]	memberIds = new uint[1];
		uint	__mtd_i_HART_devstatus;
		uint	__mtd_a_HART_devstatus;

		uint	__mtd_cnt_msg = 0;
		uint[]	__mtd_prmpt_msg = new uint[2];
		uint[]	__mtd_resp_cds_msg = new uint[2];
		uint	__mtd_i_msg;
		uint	__mtd_a_msg;

					/* END: Local Variable Section */

					promptIds[0] = 0;
					promptMembers[0] = 0;

					count = 0;
					aborted = 0;

					rc = get_acknowledgement(ctxt, "Press NEXT to set this Block to Out Of Service (OOS) Mode", promptIds, promptMembers, 0); if (rc != 0)
					 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					rc = display_message(ctxt, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
					 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Item 177 is used both for reading ACTUAL here and for writing TARGET below.
					itemIds[0] = __ddc__item_id(177);
					memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					rc = get_unsigned_value(ctxt, itemIds[0], memberIds[0], /* out */ ref Actual);
					if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					Actual &= 255;
					if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// When ACTUAL already equals 128, no write or send happens.
					if (Actual != 128)
					{
						itemIds[0] = __ddc__item_id(177);
						memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], 128);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						rc = display_message(ctxt, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
						 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						rc = send_value(ctxt, itemIds[0], memberIds[0]);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// The poll count restarts at 0 and allows at most 15 read, mask and delay
						// passes.
						n = 0;
						do
						{
							n++;
							itemIds[0] = __ddc__item_id(177);
							memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							rc= read_value(ctxt, itemIds[0], memberIds[0]);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							rc= get_unsigned_value( ctxt, itemIds[0], memberIds[0], /* out */ ref actual_mode);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Low-byte mask, as in the other loops: 0x180 becomes 128.
							actual_mode &= 255;
							rc = delayfor(ctxt, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
							 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (actual_mode != 128 && n < 15);
						// n below 15 means the loop ended on a match with 128.
						if (n == 15)
						{
							rc = get_acknowledgement(ctxt, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); if (rc != 0)
							 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							aborted = 1;
						}
						else
						{
							rc = get_acknowledgement(ctxt, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
					{
						rc = get_acknowledgement(ctxt, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
					}
				}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// Cancels the thread abort so that cleanup and the rethrow still run.
				System.Threading.Thread.ResetAbort();
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
			}
			catch(System.Exception e)
			{
				// Other exceptions set the same abort flag.
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
			}
			finally
			{
				// Context cleanup runs on every path.
				ctxt.TerminateMethod();
			}
			// Rethrows as a generic exception after cleanup.
			if(ctxt.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}


		/// <summary>
		/// The same Auto flow as the item 169 method, applied to item 177, with the target value 8.
		/// </summary>
		internal static void	DDMethod_attrIdx_sensor_transducer_1_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			DeviceDriver.AttributeComputation.CProducerConsumer	HelpMe = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethodContext			ctxt = new CDDMethodContext(HelpMe, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO");
			try
			{
				{
					/* BEGIN: Local Variable Section */

					byte		Actual = 0;
					int		rc;
					byte		aborted;
					short		n;
					byte		count;

		/* HART Common Tables */
		uint	actual_mode = 0;
		uint[]	promptIds = new uint[1];
		uint[]	promptMembers = new uint[1];
		uint[]	itemIds = new uint[1];
		uint[]	memberIds = new uint[1];
		uint	__mtd_i_HART_devstatus;
		uint	__mtd_a_HART_devstatus;

		uint	__mtd_cnt_msg = 0;
		uint[]	__mtd_prmpt_msg = new uint[2];
		uint[]	__mtd_resp_cds_msg = new uint[2];
		uint	__mtd_i_msg;
		uint	__mtd_a_msg;

					/* END: Local Variable Section */

					promptIds[0] = 0;
					promptMembers[0] = 0;

					count = 0;
					aborted = 0;

					rc = get_acknowledgement(ctxt, "Press NEXT to set this Block to Auto Mode", promptIds, promptMembers, 0); if (rc != 0)
					 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					rc = display_message(ctxt, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
					 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// ACTUAL of item 177 is read once before deciding whether to write.
					itemIds[0] = __ddc__item_id(177);
					memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					rc = get_unsigned_value(ctxt, itemIds[0], memberIds[0], /* out */ ref Actual);
					if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					Actual &= 255;
					if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Example: ACTUAL 8 only shows the "already in Auto" acknowledgement; any
					// other value writes 8 and sends it.
					if (Actual != 8)
					{
						itemIds[0] = __ddc__item_id(177);
						memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						rc = put_unsigned_value(ctxt, itemIds[0], memberIds[0], 8);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						rc = display_message(ctxt, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
						 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						rc = send_value(ctxt, itemIds[0], memberIds[0]);
						if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Up to 15 polls of ACTUAL, each followed by one delay.
						n = 0;
						do
						{
							n++;
							itemIds[0] = __ddc__item_id(177);
							memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							rc= read_value(ctxt, itemIds[0], memberIds[0]);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							rc= get_unsigned_value( ctxt, itemIds[0], memberIds[0], /* out */ ref actual_mode);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							actual_mode &= 255;
							rc = delayfor(ctxt, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0); if (rc != 0)
							 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (actual_mode != 8 && n < 15);
						// Reaching 15 passes takes the error acknowledgement; fewer means ACTUAL
						// read 8.
						if (n == 15)
						{
							rc = get_acknowledgement(ctxt, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0); if (rc != 0)
							 method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							aborted = 1;
						}
						else
						{
							rc = get_acknowledgement(ctxt, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
							if (rc != 0) method_abort(ctxt, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
					{
						rc = get_acknowledgement(ctxt, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
					}
				}
			}
			catch(System.Threading.ThreadAbortException e)
			{
				// Cancels the thread abort so that cleanup and the rethrow still run.
				System.Threading.Thread.ResetAbort();
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
			}
			catch(System.Exception e)
			{
				// Any other exception is emitted with this method's name and flagged.
				ctxt.m_Aborting = true;	
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
			}
			finally
			{
				// Cleanup runs before the abort check.
				ctxt.TerminateMethod();
			}
			// The caller sees a single generic exception for any abort.
			if(ctxt.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

	}
}
