/*
 * Six device-description methods run against a CProducerConsumer through a CDDMethodContext, and
 * all six share one error shape. Four of them copy one float into a member of item 192 (EU_100 or
 * EU_0), save the context, and send everything when a dataset-state flag reads 1. The other two
 * prompt the user and read item 195's ACTUAL member. When the block is not already in the
 * requested mode (128 for the OOS method, 8 for the Auto method), they write that value to TARGET,
 * send it and poll ACTUAL up to 15 times. In every method, exceptions are caught, reported through
 * EmitError and recorded in m_Aborting; TerminateMethod then runs, and afterwards a plain
 * Exception is thrown when m_Aborting is set.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using eOnOfflineIdx = global::Types.eOnOfflineIdx;
namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		#region Methods

		#region DDMethod_Attributes

		#region Methods

		#region DDMethod_attrIdx_sensor_transducer_2_0_METHOD14_post_edit_cvd_max_cil_method_definition
		
		/// <summary>
		/// Copies the float from item 659 into member EU_100 of item 192, then saves, and sends all
		/// values only when item 1697 reads 1.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD14_post_edit_cvd_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// The cast sits outside the try, so an argument that is not a CProducerConsumer throws
			// InvalidCastException before any context exists, and TerminateMethod is not reached.
			CProducerConsumer producerConsumer = (CProducerConsumer) me;
			CDDMethodContext dDMethodContext = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX");
			// The built-in calls below assign their return codes here, but the value never decides
			// whether later steps run.
			int returnValue = 0;
			float local_Tool_Value = 0F;
			// This stays 0 unless the read below fills it. Any value other than 1 skips
			// send_all_values.
			byte dataset_state = 0;
			try
			{
				// The flag is read before the copy so that the decision to send depends on its
				// state at method entry.
				returnValue = get_unsigned_value(dDMethodContext, __ddc__item_id(1697), 0U, ref dataset_state);
				returnValue = get_float_value(dDMethodContext, __ddc__item_id(659), 0U, ref local_Tool_Value);
				// The target member of item 192 is fixed per method: EU_100 here and in the
				// poly-max method, EU_0 in both min methods.
				returnValue = put_float_value(dDMethodContext, __ddc__item_id(192), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), local_Tool_Value);
				// Saving comes before the optional send, so the edited value is saved even when
				// the flag is not 1.
				save_on_exit(dDMethodContext);
				if ((int) dataset_state == 1)
				{
					send_all_values(dDMethodContext);
				}
			}
			catch (ThreadAbortException ex)
			{
				// ResetAbort cancels the automatic rethrow of the thread abort, so execution
				// continues to the finally block and the method's own Exception below.
				Thread.ResetAbort();
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  " + ex.Message);
			}
			catch (Exception ex2)
			{
				// Any other failure is handled the same way: it is marked as aborting and reported
				// with the method's display name.
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MAX:  " + ex2.Message);
			}
			finally
			{
				// This runs on success and on both catch paths, so the context is ended before any
				// Exception leaves the method.
				dDMethodContext.TerminateMethod();
			}
			// Callers see one generic Exception for every failure. The original message is
			// available only through EmitError.
			if (dDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		
		#endregion DDMethod_attrIdx_sensor_transducer_2_0_METHOD14_post_edit_cvd_max_cil_method_definition
		
		#region DDMethod_attrIdx_sensor_transducer_2_0_METHOD15_post_edit_cvd_min_cil_method_definition
		
		/// <summary>
		/// Same steps as the max method, but it reads item 660 and writes member EU_0 of item 192.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD15_post_edit_cvd_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer producerConsumer = (CProducerConsumer) me;
			CDDMethodContext dDMethodContext = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN");
			int returnValue = 0;
			float local_Tool_Value = 0F;
			byte dataset_state = 0;
			try
			{
				returnValue = get_unsigned_value(dDMethodContext, __ddc__item_id(1697), 0U, ref dataset_state);
				returnValue = get_float_value(dDMethodContext, __ddc__item_id(660), 0U, ref local_Tool_Value);
				returnValue = put_float_value(dDMethodContext, __ddc__item_id(192), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), local_Tool_Value);
				save_on_exit(dDMethodContext);
				if ((int) dataset_state == 1)
				{
					send_all_values(dDMethodContext);
				}
			}
			catch (ThreadAbortException ex)
			{
				Thread.ResetAbort();
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  " + ex.Message);
			}
			catch (Exception ex2)
			{
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_CVD_MIN:  " + ex2.Message);
			}
			finally
			{
				dDMethodContext.TerminateMethod();
			}
			if (dDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		
		#endregion DDMethod_attrIdx_sensor_transducer_2_0_METHOD15_post_edit_cvd_min_cil_method_definition
		
		#region DDMethod_attrIdx_sensor_transducer_2_0_METHOD16_post_edit_poly_max_cil_method_definition
		
		/// <summary>
		/// Same steps, but it reads item 665 and writes member EU_100 of item 192.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD16_post_edit_poly_max_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer producerConsumer = (CProducerConsumer) me;
			CDDMethodContext dDMethodContext = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX");
			int returnValue = 0;
			float local_Tool_Value = 0F;
			byte dataset_state = 0;
			try
			{
				returnValue = get_unsigned_value(dDMethodContext, __ddc__item_id(1697), 0U, ref dataset_state);
				returnValue = get_float_value(dDMethodContext, __ddc__item_id(665), 0U, ref local_Tool_Value);
				returnValue = put_float_value(dDMethodContext, __ddc__item_id(192), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), local_Tool_Value);
				save_on_exit(dDMethodContext);
				if ((int) dataset_state == 1)
				{
					send_all_values(dDMethodContext);
				}
			}
			catch (ThreadAbortException ex)
			{
				Thread.ResetAbort();
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  " + ex.Message);
			}
			catch (Exception ex2)
			{
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MAX:  " + ex2.Message);
			}
			finally
			{
				dDMethodContext.TerminateMethod();
			}
			if (dDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		
		#endregion DDMethod_attrIdx_sensor_transducer_2_0_METHOD16_post_edit_poly_max_cil_method_definition
		
		#region DDMethod_attrIdx_sensor_transducer_2_0_METHOD17_post_edit_poly_min_cil_method_definition
		
		/// <summary>
		/// Same steps, but it reads item 666 and writes member EU_0 of item 192.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD17_post_edit_poly_min_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer producerConsumer = (CProducerConsumer) me;
			CDDMethodContext dDMethodContext = new CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN");
			int returnValue = 0;
			float local_Tool_Value = 0F;
			byte dataset_state = 0;
			try
			{
				returnValue = get_unsigned_value(dDMethodContext, __ddc__item_id(1697), 0U, ref dataset_state);
				returnValue = get_float_value(dDMethodContext, __ddc__item_id(666), 0U, ref local_Tool_Value);
				returnValue = put_float_value(dDMethodContext, __ddc__item_id(192), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), local_Tool_Value);
				save_on_exit(dDMethodContext);
				if ((int) dataset_state == 1)
				{
					send_all_values(dDMethodContext);
				}
			}
			catch (ThreadAbortException ex)
			{
				Thread.ResetAbort();
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  " + ex.Message);
			}
			catch (Exception ex2)
			{
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.POST_EDIT_POLY_MIN:  " + ex2.Message);
			}
			finally
			{
				dDMethodContext.TerminateMethod();
			}
			if (dDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		
		#endregion DDMethod_attrIdx_sensor_transducer_2_0_METHOD17_post_edit_poly_min_cil_method_definition
		
		#region DDMethod_attrIdx_display_transducer_0_METHOD1_method_set_to_oos_cil_method_definition
		
		/// <summary>
		/// Asks the user to confirm, reads item 195 ACTUAL, and unless it is already 128 writes 128
		/// to TARGET, sends it, and polls ACTUAL until it reads 128 or 15 tries have passed, then
		/// acknowledges the result to the user.
		/// </summary>
		internal static void DDMethod_attrIdx_display_transducer_0_METHOD1_method_set_to_oos_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer producerConsumer = (CProducerConsumer) me;
			CDDMethodContext dDMethodContext = new CDDMethodContext(producerConsumer, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS");
			try
			{
				// Each built-in call stores its status here, and a nonzero status leads to
				// method_abort with the write-lock message.
				int GetReturnCodeFunction = 0;
				byte used_Actual_BlockModeRead = 0;
				byte used_MethodAbortCodeFunction = 0;
				short used_NumberOfTries = 0;
				byte used_SetToOOSFailed = 0;
				uint used_ActualBlockMode = 0U;
				uint[] promptIds = new uint[1];
				uint[] promptMembers = new uint[1];
				uint[] used_VariableSymbolId = new uint[1];
				uint[] used_MemberSymbolId = new uint[1];
				uint used_OOS_Value = 0U;
				uint used_AUTO_Value = 0U;
				uint[] used_EditDisplayVariables = new uint[2];
				uint[] used_EditDisplayVariableMembers = new uint[2];
				uint local_ActualBlockMode = 0U;
				uint used_helper_Actual_BlockValue1 = 0U;
				uint local_Cancel_Edit = 0U;
				// The prompt text has no embedded variables, so single zero entries are passed for
				// prompt ids and members to every prompt call.
				promptIds[0] = 0U;
				promptMembers[0] = 0U;
				used_MethodAbortCodeFunction = 0;
				used_SetToOOSFailed = 0;
				// Nothing is read or written until this acknowledgement returns 0.
				GetReturnCodeFunction = get_acknowledgement(dDMethodContext, "Press NEXT to set this Block to Out Of Service (OOS) Mode", promptIds, promptMembers, 0);
				if (GetReturnCodeFunction != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				GetReturnCodeFunction = display_message(dDMethodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
				if (GetReturnCodeFunction != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// The single-element arrays carry the item and member ids of the block mode to
				// each get, put, send and read call.
				used_VariableSymbolId[0] = __ddc__item_id(195);
				used_MemberSymbolId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				// This first read of ACTUAL is not preceded by read_value, unlike each pass of the
				// polling loop, which refreshes the value from the device before reading it.
				GetReturnCodeFunction = get_unsigned_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0], ref used_Actual_BlockModeRead);
				if (GetReturnCodeFunction != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// Keeps only the low 8 bits of the mode.
				used_Actual_BlockModeRead &= 255;
				if (GetReturnCodeFunction != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// When ACTUAL already reads 128, nothing is written and the user only gets the
				// "already in Out Of Service" acknowledgement.
				if (used_Actual_BlockModeRead != 128)
				{
					used_VariableSymbolId[0] = __ddc__item_id(195);
					used_MemberSymbolId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
					// Writing TARGET sets the value in the context, and send_value below transfers
					// it to the device.
					GetReturnCodeFunction = put_unsigned_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0], 128U);
					if (GetReturnCodeFunction != 0)
					{
						method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					GetReturnCodeFunction = display_message(dDMethodContext, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
					if (GetReturnCodeFunction != 0)
					{
						method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// The send happens after the status message so the user sees "Sending OOS
					// Mode" before any device traffic.
					GetReturnCodeFunction = send_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0]);
					if (GetReturnCodeFunction != 0)
					{
						method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// The counter restarts at 0 and increases before each read, so it counts
					// completed polls, 1 through 15.
					used_NumberOfTries = 0;
					do
					{
						used_NumberOfTries = (short) (used_NumberOfTries + 1);
						used_VariableSymbolId[0] = __ddc__item_id(195);
						used_MemberSymbolId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
						// read_value refreshes ACTUAL from the device, and get_unsigned_value then
						// copies the refreshed value into the local.
						GetReturnCodeFunction = read_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0]);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						GetReturnCodeFunction = get_unsigned_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0], ref local_ActualBlockMode);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// For example, a read of 0x180 becomes 0x80, which is 128, and ends the
						// loop on this pass.
						local_ActualBlockMode &= 255U;
						// Each pass waits one delay unit while showing "Checking device", so a
						// block that never changes costs 15 delays.
						GetReturnCodeFunction = delayfor(dDMethodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					while (!((int) local_ActualBlockMode == 128 | (int) used_NumberOfTries >= 15));
					// The loop stops when ACTUAL masks to 128 or the count reaches 15. A count of
					// exactly 15 takes the error branch. For example, a match on the third pass
					// leaves the count at 3 and takes the completed branch.
					if ((int) used_NumberOfTries == 15)
					{
						GetReturnCodeFunction = get_acknowledgement(dDMethodContext, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Marks that the mode change failed after the error has been acknowledged.
						used_SetToOOSFailed = 1;
					}
					else
					{
						GetReturnCodeFunction = get_acknowledgement(dDMethodContext, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}
				else
				{
					// The return code of this final acknowledgement is stored but not checked.
					GetReturnCodeFunction = get_acknowledgement(dDMethodContext, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
				}
			}
			catch (ThreadAbortException ex)
			{
				// Same abort handling as the post-edit methods, reported under the OOS method's
				// name.
				Thread.ResetAbort();
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + ex.Message);
			}
			catch (Exception ex2)
			{
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_OOS:  " + ex2.Message);
			}
			finally
			{
				// The context is ended whether the OOS sequence finished, was aborted, or failed.
				dDMethodContext.TerminateMethod();
			}
			if (dDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		
		#endregion DDMethod_attrIdx_display_transducer_0_METHOD1_method_set_to_oos_cil_method_definition
		
		#region DDMethod_attrIdx_display_transducer_0_METHOD2_method_set_to_auto_cil_method_definition
		
		/// <summary>
		/// Mirrors the OOS method with 8 as the requested mode: confirm, read ACTUAL, write and
		/// send TARGET unless ACTUAL is already 8, then poll ACTUAL up to 15 times and acknowledge
		/// the result.
		/// </summary>
		internal static void DDMethod_attrIdx_display_transducer_0_METHOD2_method_set_to_auto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer producerConsumer = (CProducerConsumer) me;
			CDDMethodContext dDMethodContext = new CDDMethodContext(producerConsumer, attr, OnOffl, "DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO");
			try
			{
				int GetReturnCodeFunction = 0;
				byte used_Actual_BlockModeRead = 0;
				byte used_MethodAbortCodeFunction = 0;
				short used_NumberOfTries = 0;
				byte used_SetToAutoFailed = 0;
				uint used_ActualBlockMode = 0U;
				uint[] promptIds = new uint[1];
				uint[] promptMembers = new uint[1];
				uint[] used_VariableSymbolId = new uint[1];
				uint[] used_MemberSymbolId = new uint[1];
				uint used_OOS_Value = 0U;
				uint used_AUTO_Value = 0U;
				uint[] used_EditDisplayVariables = new uint[2];
				uint[] used_EditDisplayVariableMembers = new uint[2];
				uint local_ActualBlockMode = 0U;
				uint used_helper_Actual_BlockValue1 = 0U;
				uint local_Cancel_Edit = 0U;
				promptIds[0] = 0U;
				promptMembers[0] = 0U;
				used_MethodAbortCodeFunction = 0;
				used_SetToAutoFailed = 0;
				GetReturnCodeFunction = get_acknowledgement(dDMethodContext, "Press NEXT to set this Block to Auto Mode", promptIds, promptMembers, 0);
				if (GetReturnCodeFunction != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				GetReturnCodeFunction = display_message(dDMethodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
				if (GetReturnCodeFunction != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				used_VariableSymbolId[0] = __ddc__item_id(195);
				used_MemberSymbolId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				GetReturnCodeFunction = get_unsigned_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0], ref used_Actual_BlockModeRead);
				if (GetReturnCodeFunction != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// Keeps only the low 8 bits of the mode.
				used_Actual_BlockModeRead &= 255;
				if (GetReturnCodeFunction != 0)
				{
					method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// An ACTUAL of 8 skips the write and the polling, and leads only to the "already
				// in Auto Mode" acknowledgement.
				if (used_Actual_BlockModeRead != 8)
				{
					used_VariableSymbolId[0] = __ddc__item_id(195);
					used_MemberSymbolId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
					// Writes 8 to the TARGET member, then sends that member after the status
					// message.
					GetReturnCodeFunction = put_unsigned_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0], 8U);
					if (GetReturnCodeFunction != 0)
					{
						method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					GetReturnCodeFunction = display_message(dDMethodContext, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
					if (GetReturnCodeFunction != 0)
					{
						method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					GetReturnCodeFunction = send_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0]);
					if (GetReturnCodeFunction != 0)
					{
						method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					used_NumberOfTries = 0;
					do
					{
						// Counts completed polls from 1 through 15.
						used_NumberOfTries = (short) (used_NumberOfTries + 1);
						used_VariableSymbolId[0] = __ddc__item_id(195);
						used_MemberSymbolId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
						GetReturnCodeFunction = read_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0]);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						GetReturnCodeFunction = get_unsigned_value(dDMethodContext, used_VariableSymbolId[0], used_MemberSymbolId[0], ref local_ActualBlockMode);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Only the low byte is compared against 8, so the exit test ignores higher
						// bits.
						local_ActualBlockMode &= 255U;
						GetReturnCodeFunction = delayfor(dDMethodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					while (!((int) local_ActualBlockMode == 8 | (int) used_NumberOfTries >= 15));
					// As in the OOS method, a count of 15 is treated as failure. An earlier match,
					// such as on pass 5, leaves the count below 15 and reports success.
					if ((int) used_NumberOfTries == 15)
					{
						GetReturnCodeFunction = get_acknowledgement(dDMethodContext, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// Marks that the mode change failed after the error has been acknowledged.
						used_SetToAutoFailed = 1;
					}
					else
					{
						GetReturnCodeFunction = get_acknowledgement(dDMethodContext, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
						if (GetReturnCodeFunction != 0)
						{
							method_abort(dDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}
				else
				{
					// The return code of this final acknowledgement is stored but not checked.
					GetReturnCodeFunction = get_acknowledgement(dDMethodContext, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
				}
			}
			catch (ThreadAbortException ex)
			{
				// Same abort handling as the OOS method, reported under the Auto method's name.
				Thread.ResetAbort();
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + ex.Message);
			}
			catch (Exception ex2)
			{
				dDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + ex2.Message);
			}
			finally
			{
				dDMethodContext.TerminateMethod();
			}
			// Any abort or exception recorded above becomes the single "Method Aborted" exception,
			// thrown only after TerminateMethod has run.
			if (dDMethodContext.m_Aborting)
			{
				throw new Exception("Method Aborted !!!");
			}
		}
		
		#endregion DDMethod_attrIdx_display_transducer_0_METHOD2_method_set_to_auto_cil_method_definition

		#endregion Methods
		#endregion DDMethod_Attributes

		#endregion Methods
	}
}
