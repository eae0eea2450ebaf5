/*
 * Two device methods run as static members of the partial CDDMethod class. The first shows a
 * prompt, writes 0x67 to member 0 of item 0x2c6, sends it and confirms; a further branch can write
 * a TARGET mode and poll the ACTUAL mode member until they match. The second copies a unit index
 * into the PV item's UNITS_INDEX member when a dataset state reads 1, sends it and calls
 * save_on_exit. Both follow one pattern: build a CDDMethodContext, run the steps in try, turn any
 * exception into an emitted error and an abort flag, call TerminateMethod in finally, and then
 * throw if aborting.
 */
namespace DeviceDriver.DDMethods {
	using System;
	public partial class CDDMethod {
		/// <summary>
		/// The attribute computation passed in is cast to CProducerConsumer, so callers must pass
		/// that subtype or the cast throws before any prompt is shown.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD10_method_factory_trim_settings_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
			DeviceDriver.AttributeComputation.CProducerConsumer devint = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			// Every helper call below receives this context, and TerminateMethod in finally ends
			// it whichever way the try block exits.
			CDDMethod.CDDMethodContext ddmc = new CDDMethod.CDDMethodContext(devint, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS");
			try	   {	
				int intReturnCode = 0;
				uint aOne;
				byte aDdlReturnCode = 0;
				byte lGoAbortRoutine = 0;
				byte refAutoStat = 0;
				short cnt;
				uint RC_ActualMode = 0;
				// These one-element prompt arrays stay zero and are always passed with a count of
				// 0.
				uint[] promptMembers = new uint[1];
				uint[] promptIds = new uint[1];
				uint[] TmpItemId = new uint[1];
				uint[] TmpMemberId = new uint[1];
				uint i_gotoIdx;
				uint i_returnCode;
				uint[] _ui32_ValueArray_2 = new uint[2];
				uint[] _ui32_MemberIdArray_2 = new uint[2];
				uint _ui32_ItemId;
				uint _ui32_MemberId;
				uint constVar1;
				promptMembers[0] = 0;
				promptIds[0] = 0;
				aDdlReturnCode = 0x00;
				lGoAbortRoutine = 0x00;
				// Each helper returns an int code, and any nonzero code leads to method_abort with
				// the same message.
				intReturnCode = get_acknowledgement(ddmc, "Executing abort wizard\r\n\t\t\n\t\tRestoring factory settings...\r\n\t\t\n\t\t", promptIds, promptMembers, 0);
				if (intReturnCode != 0)
					method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
				constVar1 = __ddc__item_id(0x2c6);
				TmpMemberId[0] = 0x0;
				// send_value takes only the item and member, so the value must be put first; it
				// then sends what was just put.
				intReturnCode = put_unsigned_value(ddmc, constVar1, TmpMemberId[0], 0x67);
				if (intReturnCode != 0)
					method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
				intReturnCode = send_value(ddmc, constVar1, TmpMemberId[0]);
				if (intReturnCode != 0)
					method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
				intReturnCode = get_acknowledgement(ddmc, "\r\n\t\tFactory settings restored.\r\n\t\t", promptIds, promptMembers, 0);
				if (intReturnCode != 0)
					method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
				if (aDdlReturnCode != 0) {
					intReturnCode = select_from_menu(ddmc, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n\t\t", promptIds, promptMembers, 0, "Yes;No", ref refAutoStat);
					if (intReturnCode != 0)
						method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
					// In the menu result, 0x01 takes the mode-restore path and 0x02 only sets
					// lGoAbortRoutine; any other value falls through with no action.
					switch (refAutoStat) {
					case 0x01:
						intReturnCode = display_message(ddmc, "\r\n\t\tReading actual mode....\r\n\t\t", promptIds, promptMembers, 0);
						if (intReturnCode != 0)
							method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
						constVar1 = __ddc__item_id(0xc7);
						TmpMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						intReturnCode = get_unsigned_value(ddmc, constVar1, TmpMemberId[0], ref refAutoStat);
						if (intReturnCode != 0)
							method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
						refAutoStat = (byte)(refAutoStat & 0xFF);
						if (intReturnCode != 0)
							method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
						// 0x08 is the same value that is written to the TARGET member below, so
						// this step is skipped when ACTUAL already holds it.
						if (refAutoStat != 0x08) {
							constVar1 = __ddc__item_id(0xc7);
							TmpMemberId[0] = __ddc__member_id(eUsedMemberIds.TARGET);
							intReturnCode = put_unsigned_value(ddmc, constVar1, TmpMemberId[0], 0x08);
							if (intReturnCode != 0)
								method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
							intReturnCode = display_message(ddmc, "\r\n\t\tSending auto mode to device...\r\n\t\t", promptIds, promptMembers, 0);
							if (intReturnCode != 0)
								method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
							intReturnCode = send_value(ddmc, constVar1, TmpMemberId[0]);
							if (intReturnCode != 0)
								method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
							cnt = 0;
							// Each pass calls read_value to refresh ACTUAL from the device and
							// then fetches it, so the comparison sees fresh data rather than the
							// earlier value. The loop ends when the mode equals 0x08 or after 15
							// passes.
							do {
								cnt++;
								constVar1 = __ddc__item_id(0xc7);
								TmpMemberId[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								intReturnCode = read_value(ddmc, constVar1, TmpMemberId[0]);
								if (intReturnCode != 0)
									method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
								intReturnCode = get_unsigned_value(ddmc, constVar1, TmpMemberId[0], ref RC_ActualMode);
								if (intReturnCode != 0)
									method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
								// Only the low byte is compared; for example, 0x108 becomes 0x08
								// and ends the loop.
								RC_ActualMode = RC_ActualMode & 0xFF;
								intReturnCode = delayfor(ddmc, 1, "Checking device...\r\n\t\t", promptIds, promptMembers, 0);
								if (intReturnCode != 0)
									method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
							}	 while (RC_ActualMode != 0x08 && cnt < 15)	;
							if (cnt == 15) {
								intReturnCode = get_acknowledgement(ddmc, "Error:\r\n\t\tBlock does not change to auto mode.\r\n\t\tRoutine will abort....", promptIds, promptMembers, 0);
								if (intReturnCode != 0)
									method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
								lGoAbortRoutine = 0x01;
							}
							else {
								intReturnCode = get_acknowledgement(ddmc, "Completed:\r\n\t\tBlock is set to auto mode.\r\n\t\t", promptIds, promptMembers, 0);
								if (intReturnCode != 0)
									method_abort(ddmc, "\r\n\t\tBuildin Error. Try to check write lock.\r\n\t\t");
							}
						}
						else {
							intReturnCode = get_acknowledgement(ddmc, "Completed:\r\n\t\tBlock was already in auto mode.\r\n\t\t", promptIds, promptMembers, 0);
						}
						break;
					case 0x02:
						lGoAbortRoutine = 0x01;
						break;
					}
				}
			}
			catch (System.Threading.ThreadAbortException ex) {
				// ResetAbort cancels the pending thread abort, which would otherwise be raised
				// again at the end of this catch. That lets finally and the abort check below run
				// normally.
				System.Threading.Thread.ResetAbort();
				ddmc.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + ex.Message);
			}
			catch (System.Exception ex) {
				ddmc.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_FACTORY_TRIM_SETTINGS:  " + ex.Message);
			}
			finally {
				ddmc.TerminateMethod();
			}
			// The throw comes after TerminateMethod has run, so the context is always ended first.
			// The caller only gets this fixed text; the original message goes out through
			// EmitError.
			if (ddmc.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}

		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD11_method_post_write_pv_unit_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
			DeviceDriver.AttributeComputation.CProducerConsumer devint = (DeviceDriver.AttributeComputation.CProducerConsumer)me;
			CDDMethod.CDDMethodContext ddmc = new CDDMethod.CDDMethodContext(devint, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT");
			try	   {	
				int intReturnCode = 0;
				uint RC_UnitIdx = 0;
				byte dataset_state = 0;
				
				// Member 0 of item 1763 is read into a byte, and the unit copy below runs only
				// when it equals 1.
				intReturnCode = get_unsigned_value(ddmc,  __ddc__item_id(1763),  0,  ref dataset_state);// DATASETSTATE
				if (dataset_state == 1)
				{
					intReturnCode = get_unsigned_value(ddmc,  __ddc__item_id(0x2B0),  0,  ref RC_UnitIdx);// UNIT
				// The unit index read from item 0x2B0 is written into the UNITS_INDEX member of
				// item 0xCD. It is then sent from that same item and member.
				intReturnCode = put_unsigned_value(ddmc,  __ddc__item_id(0xCD), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), RC_UnitIdx);// PV
				send_value(ddmc,  __ddc__item_id(0xCD),  __ddc__member_id(eUsedMemberIds.UNITS_INDEX));
				// save_on_exit is called only after the value has been sent, and only inside the
				// state-1 branch.
				save_on_exit(ddmc);
				}

			}
			catch (System.Threading.ThreadAbortException ex) {
				// This handler matches the one in the first method: it cancels the thread abort,
				// sets the flag and emits the error naming this method.
				System.Threading.Thread.ResetAbort();
				ddmc.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  " + ex.Message);
			}
			catch (System.Exception ex) {
				ddmc.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_WRITE_PV_UNIT:  " + ex.Message);
			}
			finally {
				ddmc.TerminateMethod();
			}
			// When m_Aborting is set by either catch, the caller gets an exception even though the
			// error was already emitted.
			if (ddmc.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
	}
}
