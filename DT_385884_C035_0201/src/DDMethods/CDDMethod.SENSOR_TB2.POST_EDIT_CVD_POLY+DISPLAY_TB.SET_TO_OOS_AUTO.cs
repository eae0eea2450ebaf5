/*
 * Six static handlers of the partial CDDMethod class run device methods against a
 * CProducerConsumer through a CDDMethodContext that carries the attribute, the online/offline
 * index and the method name. Four post-edit handlers copy one float item into member EU_100 or
 * EU_0 of item 205, call save_on_exit, and call send_all_values only when item 1763 reads 1. Two
 * display-transducer handlers read member ACTUAL of item 208, write a new TARGET, send it, and
 * poll ACTUAL up to 15 times, prompting the user at each stage. Every handler ends in
 * TerminateMethod and rethrows a generic exception when the context is flagged aborting.
 */
using System;
using System.Threading;

using Types;

using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		//methods:

		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD14_post_edit_cvd_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// The cast assumes the computation object passed in is a CProducerConsumer; any other
			// type throws InvalidCastException here, before the try block, so TerminateMethod is
			// never reached for it.
			CProducerConsumer @this = (CProducerConsumer) me;
			// The name given to the context is repeated in both error messages below, so renaming
			// the method means updating all three strings.
			CDDMethodContext dd_context = new CDDMethodContext(@this, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX");
			try
			{
				int _return = 0;
				float bypass = 0;
				byte dataset_state = 0;
				// Member index 0 addresses a plain variable rather than a record member;
				// dataset_state later decides whether the edited values are sent at all.
				_return = get_unsigned_value(dd_context, __ddc__item_id(1763), 0, ref dataset_state);
				_return = get_float_value(dd_context, __ddc__item_id(718), 0, ref bypass);
				// The float read from item 718 lands in member EU_100 of item 205, so a stored
				// 250.0 becomes EU_100 = 250.0 for the later save or send.
				_return = put_float_value(dd_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_100), bypass);
				// save_on_exit is called on every successful pass, while send_all_values follows
				// only when dataset_state is exactly 1; a state of 0 or 2 leaves the values unsent
				// by this method.
				save_on_exit(dd_context);
				if (dataset_state == 1)
				{
					send_all_values(dd_context);
				}
			}
			catch (ThreadAbortException e)
			{
				// ResetAbort cancels the pending thread abort, so execution can continue through
				// the finally block and reach the controlled rethrow below instead of the abort
				// being raised again at the end of the catch.
				Thread.ResetAbort();
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  " + e.Message);
			}
			catch (Exception e)
			{
				// Any other failure is turned into the same aborting flag and error text, so
				// callers see one exception type whatever went wrong.
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  " + e.Message);
			}
			finally
			{
				// TerminateMethod runs on success, on failure and on abort, and it runs before the
				// rethrow below, so the context is always ended first.
				dd_context.TerminateMethod();
			}
			// The flag is checked after the finally block, so the caller gets "Method Aborted !!!"
			// whenever the context ends up marked as aborting, with the original error already
			// emitted through DeviceInteraction.
			if (dd_context.m_Aborting != false)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		/// <summary>
		/// Same pattern as the EU_100 handler above, but the source is item 719 and the target is
		/// member EU_0 of item 205.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD15_post_edit_cvd_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer @this = (CProducerConsumer) me;
			CDDMethodContext dd_context = new CDDMethodContext(@this, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN");
			try
			{
				int _return = 0;
				float bypass = 0;
				byte dataset_state = 0;
				_return = get_unsigned_value(dd_context, __ddc__item_id(1763), 0, ref dataset_state);
				_return = get_float_value(dd_context, __ddc__item_id(719), 0, ref bypass);
				// Writing to EU_0 rather than EU_100 is the only change from the max variant apart
				// from the source item.
				_return = put_float_value(dd_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_0), bypass);
				save_on_exit(dd_context);
				if (dataset_state == 1)
				{
					send_all_values(dd_context);
				}
			}
			catch (ThreadAbortException e)
			{
				Thread.ResetAbort();
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  " + e.Message);
			}
			catch (Exception e)
			{
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  " + e.Message);
			}
			finally
			{
				dd_context.TerminateMethod();
			}
			if (dd_context.m_Aborting != false)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		/// <summary>
		/// Same flow as the CVD handlers, with item 724 as the source and EU_100 of item 205 as the
		/// target.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD16_post_edit_poly_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer @this = (CProducerConsumer) me;
			CDDMethodContext dd_context = new CDDMethodContext(@this, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX");
			try
			{
				int _return = 0;
				float bypass = 0;
				byte dataset_state = 0;
				_return = get_unsigned_value(dd_context, __ddc__item_id(1763), 0, ref dataset_state);
				_return = get_float_value(dd_context, __ddc__item_id(724), 0, ref bypass);
				_return = put_float_value(dd_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_100), bypass);
				save_on_exit(dd_context);
				if (dataset_state == 1)
				{
					send_all_values(dd_context);
				}
			}
			catch (ThreadAbortException e)
			{
				Thread.ResetAbort();
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  " + e.Message);
			}
			catch (Exception e)
			{
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  " + e.Message);
			}
			finally
			{
				dd_context.TerminateMethod();
			}
			if (dd_context.m_Aborting != false)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		/// <summary>
		/// Same flow again, with item 725 as the source and EU_0 of item 205 as the target.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD17_post_edit_poly_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer @this = (CProducerConsumer) me;
			CDDMethodContext dd_context = new CDDMethodContext(@this, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN");
			try
			{
				int _return = 0;
				float bypass = 0;
				byte dataset_state = 0;
				_return = get_unsigned_value(dd_context, __ddc__item_id(1763), 0, ref dataset_state);
				_return = get_float_value(dd_context, __ddc__item_id(725), 0, ref bypass);
				_return = put_float_value(dd_context, __ddc__item_id(205), __ddc__member_id(eUsedMemberIds.EU_0), bypass);
				save_on_exit(dd_context);
				if (dataset_state == 1)
				{
					send_all_values(dd_context);
				}
			}
			catch (ThreadAbortException e)
			{
				Thread.ResetAbort();
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  " + e.Message);
			}
			catch (Exception e)
			{
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  " + e.Message);
			}
			finally
			{
				dd_context.TerminateMethod();
			}
			if (dd_context.m_Aborting != false)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		/// <summary>
		/// Interactive routine that drives the mode of item 208 to 128, the value its prompts call
		/// out of service, and then confirms the change by polling ACTUAL.
		/// </summary>
		internal static void DDMethod_attrIdx_display_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer @this = (CProducerConsumer) me;
			CDDMethodContext dd_context = new CDDMethodContext(@this, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS");
			try
			{
				int _return = 0;
				byte mode = 0;
				byte reset = 0;
				short loop_cnt = 0;
				byte chkDipSw = 0;
				uint bypass = 0;
				// The one-element prompt arrays hold zero and are passed with a count of 0 to
				// every prompt call, so no variable values are embedded in the texts.
				uint[] promptIds = new uint[1];
				uint[] promptMembers = new uint[1];
				uint[] itemID1 = new uint[1];
				uint[] memberID1 = new uint[1];
				uint maskMode = 0;
				uint bypass2 = 0;
				uint[] itemID2 = new uint[2];
				uint[] memberID2 = new uint[2];
				uint shownMode = 0;
				uint bypass1Val = 0;
				uint chkShownMode = 0;

				promptIds[0] = 0;
				promptMembers[0] = 0;

				chkDipSw = 0;
				reset = 0;

				// Every helper returns a status; any nonzero status leads to method_abort with the
				// same write-lock message.
				_return = get_acknowledgement(dd_context, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0);
				if (_return != 0)
				{
					method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				_return = display_message(dd_context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
				if (_return != 0)
				{
					method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				itemID1[0] = __ddc__item_id(208);
				memberID1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				// The first check only calls get_unsigned_value on ACTUAL, without a preceding
				// read_value, unlike each pass of the polling loop below.
				_return = get_unsigned_value(dd_context, itemID1[0], memberID1[0], ref mode);
				if (_return != 0)
				{
					method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				mode &= 255;
				if (_return != 0)
				{
					method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// Only a mode other than 128 triggers a write; an ACTUAL of exactly 128 goes
				// straight to the "already" acknowledgement.
				if ((mode) != 128)
				{
					itemID1[0] = __ddc__item_id(208);
					memberID1[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// The write targets member TARGET, while the loop below watches ACTUAL, so
					// success depends on the block itself adopting the requested mode.
					_return = put_unsigned_value(dd_context, itemID1[0], memberID1[0], 128);
					if (_return != 0)
					{
						method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					_return = display_message(dd_context, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
					if (_return != 0)
					{
						method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// The ID arrays still hold item 208 / TARGET at this point, so send_value
					// transmits the value just put; the loop then overwrites them with ACTUAL.
					_return = send_value(dd_context, itemID1[0], memberID1[0]);
					if (_return != 0)
					{
						method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					loop_cnt = 0;
					// loop_cnt is incremented before each read, so the loop makes at most 15
					// passes, each with read_value, get_unsigned_value and a delayfor of 1 with a
					// status text, and stops early once ACTUAL equals 128.
					do
					{
						loop_cnt = (short) (loop_cnt + 1);
						itemID1[0] = __ddc__item_id(208);
						memberID1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						_return = read_value(dd_context, itemID1[0], memberID1[0]);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						_return = get_unsigned_value(dd_context, itemID1[0], memberID1[0], ref shownMode);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Only the low byte of the returned value is compared, so for example
						// 0x180 masks to 128 and ends the loop.
						shownMode = shownMode & 255;
						_return = delayfor(dd_context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					while(!((shownMode == 128) || (loop_cnt == 15)));
					// Failure is judged by the counter alone: if the loop left because loop_cnt
					// reached 15, the error acknowledgement is shown; an exit on an earlier pass
					// is reported as completed.
					if (loop_cnt == 15)
					{
						_return = get_acknowledgement(dd_context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// reset is set to 1 after the failure prompt, and the method then ends
						// normally without going through method_abort.
						reset = 1;
					}
					else
					{
						_return = get_acknowledgement(dd_context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}
				else
				{
					// The status of this final acknowledgement is not passed to method_abort.
					_return = get_acknowledgement(dd_context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
				}

			}
			catch (ThreadAbortException e)
			{
				Thread.ResetAbort();
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
			}
			catch (Exception e)
			{
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
			}
			finally
			{
				dd_context.TerminateMethod();
			}
			if (dd_context.m_Aborting != false)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		/// <summary>
		/// Mirror of the out-of-service routine, but it drives item 208 to 8, the value its prompts
		/// call auto, using the same read, write, send and poll sequence.
		/// </summary>
		internal static void DDMethod_attrIdx_display_transducer_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer @this = (CProducerConsumer) me;
			CDDMethodContext dd_context = new CDDMethodContext(@this, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO");
			try
			{
				int _return = 0;
				byte mode = 0;
				byte reset = 0;
				short loop_cnt = 0;
				byte chkDipSw = 0;
				uint bypass = 0;
				uint[] promptIds = new uint[1];
				uint[] promptMembers = new uint[1];
				uint[] itemID1 = new uint[1];
				uint[] memberID1 = new uint[1];
				uint maskMode = 0;
				uint bypass2 = 0;
				uint[] itemID2 = new uint[2];
				uint[] memberID2 = new uint[2];
				uint shownMode = 0;
				uint bypass1Val = 0;
				uint chkShownMode = 0;

				promptIds[0] = 0;
				promptMembers[0] = 0;

				chkDipSw = 0;
				reset = 0;

				_return = get_acknowledgement(dd_context, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0);
				if (_return != 0)
				{
					method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				_return = display_message(dd_context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
				if (_return != 0)
				{
					method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				itemID1[0] = __ddc__item_id(208);
				memberID1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				_return = get_unsigned_value(dd_context, itemID1[0], memberID1[0], ref mode);
				if (_return != 0)
				{
					method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				mode &= 255;
				if (_return != 0)
				{
					method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// A mode of exactly 8 skips the write and shows only the "already in auto mode"
				// acknowledgement.
				if ((mode) != 8)
				{
					itemID1[0] = __ddc__item_id(208);
					memberID1[0] = __ddc__member_id(eUsedMemberIds.TARGET);
					// As in the out-of-service routine, TARGET is written and ACTUAL is later
					// polled, with the ID arrays still holding TARGET for the send_value call.
					_return = put_unsigned_value(dd_context, itemID1[0], memberID1[0], 8);
					if (_return != 0)
					{
						method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					_return = display_message(dd_context, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
					if (_return != 0)
					{
						method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					_return = send_value(dd_context, itemID1[0], memberID1[0]);
					if (_return != 0)
					{
						method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					loop_cnt = 0;
					// The polling loop has the same shape as before: at most 15 passes, each
					// re-reading ACTUAL, masking it to its low byte, waiting with delayfor of 1,
					// and stopping early when ACTUAL equals 8.
					do
					{
						loop_cnt = (short) (loop_cnt + 1);
						itemID1[0] = __ddc__item_id(208);
						memberID1[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						_return = read_value(dd_context, itemID1[0], memberID1[0]);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						_return = get_unsigned_value(dd_context, itemID1[0], memberID1[0], ref shownMode);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						shownMode = shownMode & 255;
						_return = delayfor(dd_context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					while(!((shownMode == 8) || (loop_cnt == 15)));
					// Reaching a count of 15 is reported as a failure to enter auto mode; an exit
					// on any earlier pass, for example when ACTUAL reads 8 on pass 3, is reported
					// as completed.
					if (loop_cnt == 15)
					{
						_return = get_acknowledgement(dd_context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						reset = 1;
					}
					else
					{
						_return = get_acknowledgement(dd_context, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
						if (_return != 0)
						{
							method_abort(dd_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}
				else
				{
					_return = get_acknowledgement(dd_context, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
				}
			}
			catch (ThreadAbortException e)
			{
				Thread.ResetAbort();
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
			}
			catch (Exception e)
			{
				dd_context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
			}
			finally
			{
				dd_context.TerminateMethod();
			}
			// As in every handler here, the aborting flag is tested only after TerminateMethod,
			// turning an abort into a single generic exception for the caller.
			if (dd_context.m_Aborting != false)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
	}
} // end namespace DeviceDriver.DDMethods
