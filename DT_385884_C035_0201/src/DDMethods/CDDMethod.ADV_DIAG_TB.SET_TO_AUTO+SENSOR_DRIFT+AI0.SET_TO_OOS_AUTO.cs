/*
 * Holds four device-description method bodies of the partial class CDDMethod: put the item-216
 * block into auto mode, run a configuration wizard for sensor drift monitoring, and put the
 * item-222 block into out of service or auto mode. Each method wraps its consumer in a
 * CDDMethodContext and drives every prompt, read and write through that context. The mode-change
 * steps follow one sequence: read ACTUAL, skip if it already matches, otherwise put the wanted
 * value into TARGET, send it, and poll ACTUAL up to 15 times with a one-unit delay between polls.
 * Any exception sets m_Aborting and is reported through EmitError. TerminateMethod runs in a
 * finally block, and afterwards an aborted run is rethrown as a plain exception to the caller.
 */
namespace DeviceDriver.DDMethods {
	using System;
	using System.Threading;
	using System.Security.Cryptography;

	public partial class CDDMethod {
		/// <summary>
		/// Sets the block behind item 216 to auto mode, the value 8 in this method, after one user
		/// acknowledgement. If ACTUAL already reads 8, it only confirms this to the user. Otherwise
		/// it writes and sends TARGET = 8, then polls ACTUAL until it reads 8 or 15 polls have
		/// passed, and shows a success or failure acknowledgement. Errors from any call end in the
		/// catch blocks, and the caller then receives an exception.
		/// </summary>
		internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
			// The cast goes through object because the context constructor needs the
			// CProducerConsumer view of the same instance.
			DeviceDriver.AttributeComputation.CProducerConsumer consumer = (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me;
			// The method name given here is also the text used in the EmitError messages below, so
			// keep the two in step if either is renamed.
			DeviceDriver.DDMethods.CDDMethod.CDDMethodContext method_context = new DeviceDriver.DDMethods.CDDMethod.CDDMethodContext(consumer, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO");
			try {
				try {
					byte selection = 0;
					int iReturnCode = 0;
					byte wizardCanceled = 0;
					short count = 0;
					byte wasAuto = 0;
					uint auto_value = 0;
					// promptIds and promptMembers each hold one zeroed entry and are passed, with
					// a trailing 0, to every prompt call in this method.
					uint[] promptIds = new uint[1];
					uint[] promptMembers = new uint[1];
					uint[] itemId = new uint[1];
					uint[] memberId = new uint[1];
					uint iValue = 0;
					uint iValue2 = 0;
					uint[] itemId2 = new uint[2];
					uint[] memberId2 = new uint[2];
					uint actualValue = 0;
					uint backActual = 0;
					uint temp = 0;
					promptIds[0] = 0;
					promptMembers[0] = 0;
					wasAuto = 0;
					wizardCanceled = 0;
					// Nothing is read or written on the device until the user has acknowledged
					// this prompt.
					iReturnCode = get_acknowledgement(method_context, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0);
					// Every call returns an int code, and any nonzero code is routed to
					// method_abort with the same text; whatever gets thrown inside the try lands
					// in the catch blocks below.
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					iReturnCode = display_message(method_context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// itemId[0] and memberId[0] are reassigned before each access, because the
					// same one-element arrays are shared by every read and write in the method.
					itemId[0] = __ddc__item_id(216);
					memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
					iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref selection);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					selection = (byte)(selection & 0xff);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// With ACTUAL already at 8, no write is made and the else branch only confirms
					// that the block was already in auto mode.
					if (selection != 8) {
						itemId[0] = __ddc__item_id(216);
						memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
						// The put and the following send_value use the same itemId[0] and
						// memberId[0], so both address the TARGET member of item 216; the
						// display_message between them does not touch those arrays.
						iReturnCode = put_unsigned_value(method_context, itemId[0], memberId[0], 8u);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						iReturnCode = display_message(method_context, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						iReturnCode = send_value(method_context, itemId[0], memberId[0]);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// count is reset before polling and incremented at the top of each pass,
						// so it equals the number of ACTUAL reads performed.
						count = 0;
						do {
							count = (short)(count + 1);
							itemId[0] = __ddc__item_id(216);
							memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
							// Each pass calls read_value before get_unsigned_value, unlike the
							// first check above, which reads ACTUAL with get_unsigned_value alone.
							iReturnCode = read_value(method_context, itemId[0], memberId[0]);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref actualValue);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// Only the low 8 bits are compared; a raw value of 0x108, for example,
							// becomes 8 and ends the loop.
							actualValue = (uint)(actualValue & 0xff);
							// The delay comes after the read, so a pass that sees 8 still waits
							// one unit before the loop test stops it.
							iReturnCode = delayfor(method_context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (actualValue != 8 && count < 15);
						// The loop stops either when ACTUAL reads 8 or when count reaches 15. For
						// example, if the third read returns 8, count is 3 and the success branch
						// runs; if no read returns 8, count ends at 15 and the error
						// acknowledgement is shown.
						if (count == 15) {
							iReturnCode = get_acknowledgement(method_context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							wizardCanceled = 1;
						} else {
							iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					} else iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
				} catch (System.Threading.ThreadAbortException ae) {
					// ResetAbort cancels the pending thread abort so the finally block and the
					// rethrow below run normally instead of the abort propagating.
					System.Threading.Thread.ResetAbort();
					method_context.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + ae.Message);
				} catch (System.Exception e) {
					// Every other exception, including any raised on the method_abort path, is
					// converted into the same aborting state and reported once through EmitError.
					method_context.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
				}
			} finally {
				// TerminateMethod runs on success, on error and after a reset abort, so the
				// context is closed before the method returns or throws.
				method_context.TerminateMethod();
			}
			// m_Aborting is read only after TerminateMethod, so a caller sees the generic
			// exception only once the context has been shut down.
			if (method_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Configuration wizard for sensor drift monitoring. It asks whether to enable the
		/// function, which drift direction to react to, and a limit from 0.1 to 999, then asks
		/// whether to download the data. On a yes, it writes the limit (item 835, only when
		/// enabling), the enable flag (item 833) and the direction (item 834), and finishes with
		/// send_all_values. wizardCanceled carries a cancel or decline from one step to the next,
		/// so each later step is guarded by it. A cancelled run calls discard_on_exit and reports
		/// that no device data was modified.
		/// </summary>
		internal static void DDMethod_attrIdx_adv_diag_transducer_0_METHOD3_method_sensor_drift_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
			DeviceDriver.AttributeComputation.CProducerConsumer consumer = (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me;
			DeviceDriver.DDMethods.CDDMethod.CDDMethodContext method_context = new DeviceDriver.DDMethods.CDDMethod.CDDMethodContext(consumer, attr, OnOffl, "ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SENSOR_DRIFT");
			try {
				try {
					byte selection = 0;
					int iReturnCode = 0;
					byte wizardCanceled = 0;
					short count = 0;
					byte wasAuto = 0;
					uint auto_value = 0;
					uint[] promptIds = new uint[1];
					uint[] promptMembers = new uint[1];
					uint[] itemId = new uint[1];
					uint[] memberId = new uint[1];
					uint iValue = 0;
					uint iValue2 = 0;
					uint[] itemId2 = new uint[2];
					uint[] memberId2 = new uint[2];
					uint actualValue = 0;
					uint backActual = 0;
					uint temp = 0;
					// These locals are the wizard's working copies; nothing reaches the device
					// until the download step at the commit_data check.
					sbyte local_enable = 0;
					sbyte commit_data = 0;
					byte local_actv = 0;
					byte local_direction = 0;
					float local_limit = 0;
					float tmp_limit = 0;
					ushort trend_state = 0;
					promptIds[0] = 0;
					promptMembers[0] = 0;
					wasAuto = 0;
					wizardCanceled = 0;
					local_enable = 0;
					commit_data = 0;
					local_limit = 0;
					iReturnCode = get_acknowledgement(method_context, "Welcome to the configuration wizard for the sensor drift monitoring functionality. This wizard will guide you through the configuration process.\r\n        ", promptIds, promptMembers, 0);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// select_from_menu returns a 1-based choice in selection: 1 is the first entry
					// (Enable), 2 is the second (Disable).
					iReturnCode = select_from_menu(method_context, "\r\n        Do you want to enable the sensor drift monitoring function?\r\n        ", itemId, memberId, 0, "Enable;Disable", ref selection);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Any selection other than 1 or 2 leaves local_enable at its initial 0, so the
					// wizard then behaves as if Disable was chosen.
					switch (selection) {
						case 1:
							local_enable = 1;
							break;
						case 2:
							local_enable = 0;
							break;
					}
					// The direction and limit steps are skipped when monitoring is being disabled,
					// and local_direction keeps its initial 0 in that case.
					if (wizardCanceled == 0 && local_enable != 0) {
						iReturnCode = select_from_menu(method_context, "\r\n        Select if the sensor drift monitoring function has to react to a positive (overshooting) or a negative (undershooting) drift value (sensor 1 - sensor 2).", itemId, memberId, 0, "Overshooting;Undershooting;Wizard abort", ref selection);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Overshooting maps to direction 0 and Undershooting to 1; the third entry
						// cancels the wizard, which also skips the limit step and the download
						// prompt.
						switch (selection) {
							case 1:
								local_direction = 0;
								break;
							case 2:
								local_direction = 1;
								break;
							case 3:
								wizardCanceled = 1;
								break;
						}
					}
					// Item 835 is read as a float so the edit prompt starts from its current
					// value.
					if (wizardCanceled == 0 && local_enable != 0) {
						itemId[0] = __ddc__item_id(835);
						memberId[0] = 0;
						iReturnCode = get_float_value(method_context, itemId[0], memberId[0], ref local_limit);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// tmp_limit keeps the value read from item 835, so each retry restarts the
						// edit from that value rather than from the rejected input.
						tmp_limit = local_limit;
						// The loop repeats until the entered limit falls within 0.1 to 999,
						// inclusive at both ends.
						do {
							local_limit = tmp_limit;
							iReturnCode = edit_local_value(method_context, "\r\n        Enter the value for sensor drift limit (0.1...999).", promptIds, promptIds, 0, "sensor_drift_limit", ref local_limit);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// For example, 0.05 or 1000 triggers the range error and another edit
							// round, while 0.1 and 999 are accepted and end the loop.
							if (local_limit < 0.100000f || local_limit > 999.000000f) {
								iReturnCode = get_acknowledgement(method_context, "\r\n        Error:\r\n        Input out of valid range (Min: 0.100, Max: 999.000). Try again!\r\n        ", promptIds, promptMembers, 0);
								if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						} while (local_limit < 0.100000f || local_limit > 999.000000f);
					}
					// This step is reached after an enable or disable choice, as long as nothing
					// cancelled earlier; answering No marks the wizard as cancelled so the discard
					// path at the end runs.
					if (wizardCanceled == 0) {
						iReturnCode = select_from_menu(method_context, "\r\n        All necessary data is collected. Would you like to download the data to the device?\r\n        ", itemId, memberId, 0, "Yes;No", ref selection);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						switch (selection) {
							case 1:
								commit_data = 1;
								break;
							case 2:
								commit_data = 0;
								wizardCanceled = 1;
								break;
						}
					}
					// The block runs only when the user chose Yes at the download prompt, which is
					// the only place commit_data becomes 1.
					if (commit_data != 0) {
						itemId[0] = __ddc__item_id(835);
						memberId[0] = 0;
						// The limit is put only when enabling; when disabling, item 835 keeps
						// whatever value it had.
						if (local_enable != 0) iReturnCode = put_float_value(method_context, itemId[0], memberId[0], local_limit);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						itemId[0] = __ddc__item_id(833);
						memberId[0] = 0;
						// The cast copies the sbyte flag unchanged, so 1 for Enable and 0 for
						// Disable are written to item 833.
						local_actv = (byte)local_enable;
						iReturnCode = put_unsigned_value(method_context, itemId[0], memberId[0], local_actv);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Items 833 and 834 are each put and then sent individually, while the
						// float put to item 835 has no send_value of its own before
						// send_all_values.
						iReturnCode = send_value(method_context, itemId[0], memberId[0]);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// local_direction holds 0 for overshooting or 1 for undershooting, as
						// chosen in the second menu, or 0 when disabling.
						itemId[0] = __ddc__item_id(834);
						memberId[0] = 0;
						iReturnCode = put_unsigned_value(method_context, itemId[0], memberId[0], local_direction);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						iReturnCode = send_value(method_context, itemId[0], memberId[0]);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// send_all_values is the last device write of the commit block and follows
						// the two individual sends.
						iReturnCode = send_all_values(method_context);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// On a run that was not cancelled, an optional return to auto mode is offered
					// first and then a final status acknowledgement is shown.
					if (wizardCanceled == 0) {
						// The return to auto mode is offered only when wasAuto is nonzero.
						if (wasAuto != 0) {
							// In this menu, selection 1 runs the auto-mode sequence on item 216
							// and selection 2 sets wizardCanceled.
							iReturnCode = select_from_menu(method_context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref selection);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							switch (selection) {
								case 1:
									iReturnCode = display_message(method_context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
									if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									itemId[0] = __ddc__item_id(216);
									memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
									// The current mode is read into selection, reusing the menu
									// variable, so the menu answer is no longer available after
									// this line.
									iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref selection);
									if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									selection = (byte)(selection & 0xff);
									if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									// This is the same check, write, send and poll sequence as the
									// auto-mode method for item 216, and it polls up to 15 times
									// before giving up.
									if (selection != 8) {
										itemId[0] = __ddc__item_id(216);
										memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
										iReturnCode = put_unsigned_value(method_context, itemId[0], memberId[0], 8u);
										if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										iReturnCode = display_message(method_context, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
										if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										iReturnCode = send_value(method_context, itemId[0], memberId[0]);
										if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										count = 0;
										do {
											count = (short)(count + 1);
											itemId[0] = __ddc__item_id(216);
											memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
											iReturnCode = read_value(method_context, itemId[0], memberId[0]);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref actualValue);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											actualValue = (uint)(actualValue & 0xff);
											iReturnCode = delayfor(method_context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										} while (actualValue != 8 && count < 15);
										// A timeout sets wizardCanceled here, which selects the
										// completed-with-errors message below.
										if (count == 15) {
											iReturnCode = get_acknowledgement(method_context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											wizardCanceled = 1;
										} else {
											iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									} else iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
									break;
								case 2:
									wizardCanceled = 1;
									break;
							}
						}
						// wizardCanceled is still 0 here only if no restore was attempted or the
						// restore succeeded.
						if (wizardCanceled == 0) {
							iReturnCode = get_acknowledgement(method_context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} else {
							// Clearing the flag before the error message stops the cancel block
							// below from also running, so a failed restore after a successful
							// download does not report that no data was modified.
							wizardCanceled = 0;
							iReturnCode = get_acknowledgement(method_context, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					// Reached when the wizard was cancelled before or at the download prompt; in
					// those cases none of the writes in the commit block were made.
					if (wizardCanceled != 0) {
						// discard_on_exit runs before the abort message is shown to the user.
						discard_on_exit(method_context);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						iReturnCode = get_acknowledgement(method_context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// The cancel path offers the same optional return to auto mode as the
						// normal path, with the same menu and poll sequence.
						if (wasAuto != 0) {
							iReturnCode = select_from_menu(method_context, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref selection);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							switch (selection) {
								case 1:
									iReturnCode = display_message(method_context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
									if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									itemId[0] = __ddc__item_id(216);
									memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
									// As in the earlier branch, selection is overwritten by the
									// ACTUAL read of item 216.
									iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref selection);
									if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									selection = (byte)(selection & 0xff);
									if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									if (selection != 8) {
										itemId[0] = __ddc__item_id(216);
										memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
										iReturnCode = put_unsigned_value(method_context, itemId[0], memberId[0], 8u);
										if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										iReturnCode = display_message(method_context, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
										if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										iReturnCode = send_value(method_context, itemId[0], memberId[0]);
										if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										count = 0;
										do {
											count = (short)(count + 1);
											itemId[0] = __ddc__item_id(216);
											memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
											iReturnCode = read_value(method_context, itemId[0], memberId[0]);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref actualValue);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											actualValue = (uint)(actualValue & 0xff);
											iReturnCode = delayfor(method_context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										} while (actualValue != 8 && count < 15);
										if (count == 15) {
											iReturnCode = get_acknowledgement(method_context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											// Setting the flag here has no further effect, since
											// no later step in the method reads wizardCanceled.
											wizardCanceled = 1;
										} else {
											iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
											if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									} else iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
									break;
								case 2:
									wizardCanceled = 1;
									break;
							}
						}
					}
				} catch (System.Threading.ThreadAbortException ae) {
					// Same abort handling as the other methods: the thread abort is reset, the
					// context is marked aborting and the error carries this method's name.
					System.Threading.Thread.ResetAbort();
					method_context.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SENSOR_DRIFT:  " + ae.Message);
				} catch (System.Exception e) {
					method_context.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method ADV_DIAG_TRANSDUCER.0.METHOD.METHOD_SENSOR_DRIFT:  " + e.Message);
				}
			} finally {
				// TerminateMethod runs before the aborted state is checked, for both the normal
				// and the cancelled path.
				method_context.TerminateMethod();
			}
			if (method_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Sets the block behind item 222 to out of service mode, the value 128 in this method. It
		/// uses the same acknowledge, read, write, send and poll sequence as the auto-mode methods,
		/// with 128 in place of 8 both for the value written to TARGET and for the ACTUAL value
		/// awaited.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
			DeviceDriver.AttributeComputation.CProducerConsumer consumer = (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me;
			DeviceDriver.DDMethods.CDDMethod.CDDMethodContext method_context = new DeviceDriver.DDMethods.CDDMethod.CDDMethodContext(consumer, attr, OnOffl, "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS");
			try {
				try {
					byte selection = 0;
					int iReturnCode = 0;
					byte wizardCanceled = 0;
					short count = 0;
					byte wasAuto = 0;
					uint auto_value = 0;
					uint[] promptIds = new uint[1];
					uint[] promptMembers = new uint[1];
					uint[] itemId = new uint[1];
					uint[] memberId = new uint[1];
					uint iValue = 0;
					uint iValue2 = 0;
					uint[] itemId2 = new uint[2];
					uint[] memberId2 = new uint[2];
					uint actualValue = 0;
					uint backActual = 0;
					uint temp = 0;
					promptIds[0] = 0;
					promptMembers[0] = 0;
					wasAuto = 0;
					wizardCanceled = 0;
					iReturnCode = get_acknowledgement(method_context, "Press NEXT to set this block to out of service (OOS) mode", promptIds, promptMembers, 0);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					iReturnCode = display_message(method_context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Item 222 is the block used by both methods at the end of this class.
					itemId[0] = __ddc__item_id(222);
					memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
					iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref selection);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					selection = (byte)(selection & 0xff);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The target and the polled value must both be 128; changing one without the
					// other would make the poll always time out or stop at the wrong mode.
					if (selection != 128) {
						itemId[0] = __ddc__item_id(222);
						memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
						iReturnCode = put_unsigned_value(method_context, itemId[0], memberId[0], 128u);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// The put to TARGET above and the send below use the same itemId[0] and
						// memberId[0]; the status prompt between them leaves those arrays
						// unchanged.
						iReturnCode = display_message(method_context, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						iReturnCode = send_value(method_context, itemId[0], memberId[0]);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						count = 0;
						do {
							count = (short)(count + 1);
							itemId[0] = __ddc__item_id(222);
							memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
							iReturnCode = read_value(method_context, itemId[0], memberId[0]);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref actualValue);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							// The low-byte mask matches the one in the auto-mode methods; a raw
							// 0x180, for example, compares as 128.
							actualValue = (uint)(actualValue & 0xff);
							iReturnCode = delayfor(method_context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (actualValue != 128 && count < 15);
						// count equals the number of reads made, so 15 means no read before the
						// last one returned 128, and the error acknowledgement is shown.
						if (count == 15) {
							iReturnCode = get_acknowledgement(method_context, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							wizardCanceled = 1;
						} else {
							iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					} else iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
				} catch (System.Threading.ThreadAbortException ae) {
					// The thread abort is reset here so that TerminateMethod and the final rethrow
					// still run for this method.
					System.Threading.Thread.ResetAbort();
					method_context.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + ae.Message);
				} catch (System.Exception e) {
					method_context.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_OOS:  " + e.Message);
				}
			} finally {
				method_context.TerminateMethod();
			}
			if (method_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}

		/// <summary>
		/// Sets the block behind item 222 to auto mode. The steps match the item-216 auto-mode
		/// method at the top of the class: check ACTUAL for 8, write and send TARGET = 8 if needed,
		/// then poll ACTUAL up to 15 times.
		/// </summary>
		internal static void DDMethod_attrIdx___analog_input_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl) {
			DeviceDriver.AttributeComputation.CProducerConsumer consumer = (DeviceDriver.AttributeComputation.CProducerConsumer)(object)me;
			DeviceDriver.DDMethods.CDDMethod.CDDMethodContext method_context = new DeviceDriver.DDMethods.CDDMethod.CDDMethodContext(consumer, attr, OnOffl, "__ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO");
			try {
				try {
					byte selection = 0;
					int iReturnCode = 0;
					byte wizardCanceled = 0;
					short count = 0;
					byte wasAuto = 0;
					uint auto_value = 0;
					uint[] promptIds = new uint[1];
					uint[] promptMembers = new uint[1];
					uint[] itemId = new uint[1];
					uint[] memberId = new uint[1];
					uint iValue = 0;
					uint iValue2 = 0;
					uint[] itemId2 = new uint[2];
					uint[] memberId2 = new uint[2];
					uint actualValue = 0;
					uint backActual = 0;
					uint temp = 0;
					promptIds[0] = 0;
					promptMembers[0] = 0;
					wasAuto = 0;
					wizardCanceled = 0;
					iReturnCode = get_acknowledgement(method_context, "Press NEXT to set this block to auto mode", promptIds, promptMembers, 0);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					iReturnCode = display_message(method_context, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Only the item changes compared with the first method in the class; the
					// member ids ACTUAL and TARGET come from the same eUsedMemberIds values.
					itemId[0] = __ddc__item_id(222);
					memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
					iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref selection);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					selection = (byte)(selection & 0xff);
					if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// When ACTUAL already reads 8, no write is made and the else branch only
					// confirms the current mode.
					if (selection != 8) {
						itemId[0] = __ddc__item_id(222);
						memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
						iReturnCode = put_unsigned_value(method_context, itemId[0], memberId[0], 8u);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						iReturnCode = display_message(method_context, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						iReturnCode = send_value(method_context, itemId[0], memberId[0]);
						if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						count = 0;
						do {
							// count is incremented before the read, so after the loop it holds the
							// number of polls, from 1 to 15.
							count = (short)(count + 1);
							itemId[0] = __ddc__item_id(222);
							memberId[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
							iReturnCode = read_value(method_context, itemId[0], memberId[0]);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							iReturnCode = get_unsigned_value(method_context, itemId[0], memberId[0], ref actualValue);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							actualValue = (uint)(actualValue & 0xff);
							iReturnCode = delayfor(method_context, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						} while (actualValue != 8 && count < 15);
						// A timeout only shows the error acknowledgement; the method still returns
						// normally unless a call raised an exception.
						if (count == 15) {
							iReturnCode = get_acknowledgement(method_context, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							wizardCanceled = 1;
						} else {
							iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
							if (iReturnCode != 0) method_abort(method_context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					} else iReturnCode = get_acknowledgement(method_context, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
				} catch (System.Threading.ThreadAbortException ae) {
					System.Threading.Thread.ResetAbort();
					method_context.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + ae.Message);
				} catch (System.Exception e) {
					method_context.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method __ANALOG_INPUT_BLOCK.0.METHOD.METHOD_SET_TO_AUTO:  " + e.Message);
				}
			} finally {
				// TerminateMethod closes the context on every path before the aborted state is
				// tested below.
				method_context.TerminateMethod();
			}
			if (method_context.m_Aborting) throw new System.Exception("Method Aborted !!!");
		}
	}
}
