/*
 * Runs an interactive two-point sensor trim wizard as one long device-description method on a
 * CProducerConsumer. It first offers to put the block into the mode the prompts call out of
 * service, then asks for confirmation. Next it collects a low and then a high reference value,
 * checks each against the range read from item 196, and writes it to the device once a status read
 * shows a signal. Calibration location, date and person are then edited and sent, and the block
 * can be set back to the mode the prompts call auto. The stages share only local flags: abortFlag
 * skips every later stage once set, and changeModeFlag decides whether the return-to-auto question
 * is asked.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods{

public partial class CDDMethod
{
	/// <summary>
	/// Entry point of the trim method, run against one attribute and online/offline index. The body
	/// is one straight sequence of builtin calls on DDContext. Every builtin returns 0 on success
	/// and is followed by the same method_abort call when it does not. Exceptions raised anywhere
	/// inside are caught below and turned into a final "Method Aborted !!!" exception thrown after
	/// the context is terminated.
	/// </summary>
	internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD4_method_user_sensor_trim_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
	{
		// The cast throws InvalidCastException outside the try block if me is not a
		// CProducerConsumer, so no context is created and TerminateMethod is never reached in that
		// case.
		CProducerConsumer me_typed = (CProducerConsumer)me;
		// The context carries the producer/consumer, attribute, online/offline index and the
		// method's qualified name. Every builtin below receives it, and the finally block
		// terminates it.
		CDDMethod.CDDMethodContext DDContext = new CDDMethod.CDDMethodContext(me_typed, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM");
		try
		{
			{
				// actual is reused for two things: the block mode value read from the device, and
				// the 1/2 answer of every Yes;No menu. That is why the mode is always read again
				// after a menu answer before it is compared.
				byte actual = 0;
				int __ddc__return = 0;
				byte abortFlag = 0;
				// Counts polling reads in the mode-change loops, which stop after at most 15
				// reads.
				short attempts = 0;
				byte changeModeFlag = 0;
				// One-element arrays are handed to the prompt and edit builtins; their single
				// entry is 0 here. ddItemID and dDMemberID are also passed whole to
				// edit_device_value at the end.
				uint[] promptIds = new uint[1];
				uint[] promptMembers = new uint[1];
				uint[] ddItemID = new uint[1];
				uint[] dDMemberID = new uint[1];
				// Holds the mode re-read inside the polling loops, kept apart from actual so the
				// loop condition sees only the fresh device value.
				uint readOK = 0;
				uint unitsIndex = 0;
				uint ddItemIdStatusString = 0;
				uint dDMemberIdStatusString = 0;
				float euLow = 0;
				float euHigh = 0;
				// Receives the unit text for the units index; its length 256 is passed to
				// get_status_string as the buffer size.
				sbyte[] unitString = new sbyte[256];
				float calValueHigh = (float)0.0;
				float calValueLow = (float)0.0;
				// Minimum allowed span between the high and low trim values, read from item 618
				// before the low point is entered.
				float calValueDifference = 0;
				// Retry flag for the low and high input loops: 1 repeats the loop, 0 leaves it,
				// whether by success or by the user choosing No.
				byte initFlag = 0;
				byte statusValue = 0;
				promptIds[0] = 0;
				promptMembers[0] = 0;
				changeModeFlag = 0;
				abortFlag = 0;
				unitsIndex = 0;
				// Opening acknowledgement; like every prompt here it passes zero prompt ids, so
				// only the literal text is shown.
				__ddc__return = get_acknowledgement(DDContext, "Welcome to the user trim wizard.  This wizard will guide you through the trim process of the sensor 1 measurement.\r\n        ", promptIds, promptMembers, 0);
				if (__ddc__return != 0)
				{
					method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// Reads the ACTUAL member of item 190, the block mode, into actual before deciding
				// whether a mode change is needed.
				ddItemID[0] = __ddc__item_id(190);
				dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
				__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref actual);
				if (__ddc__return != 0)
				{
					method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				actual = (byte)(actual & 255);
				if (__ddc__return != 0)
				{
					method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				// A value of 128 is the one the prompts treat as out of service. Any other mode
				// leads to the Yes;No question about switching; when it is already 128, the
				// question is skipped and changeModeFlag stays 0.
				if (((uint)actual) != 128)
				{
					// The answer overwrites actual: 1 for Yes and 2 for No, as the switch below
					// shows. Any other value matches neither case and leaves both flags unchanged.
					__ddc__return = select_from_menu(DDContext, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					switch (actual)
					{
						// Yes: the mode is read again because actual now holds the menu answer,
						// not the mode.
						case 1:
							__ddc__return = display_message(DDContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							ddItemID[0] = __ddc__item_id(190);
							dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
							__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref actual);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							actual = (byte)(actual & 255);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							if (((uint)actual) != 128)
							{
								// Writes 128 to the TARGET member of item 190. send_value below
								// transmits only this item and member, using the ids still held in
								// ddItemID and dDMemberID.
								ddItemID[0] = __ddc__item_id(190);
								dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
								__ddc__return = put_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], 128);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								__ddc__return = display_message(DDContext, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								__ddc__return = send_value(DDContext, ddItemID[0], dDMemberID[0]);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								// Polls up to 15 times for the ACTUAL mode to reach 128. Each pass
								// does read_value to refresh the value from the device, then
								// get_unsigned_value to fetch it, then one delayfor step of 1.
								attempts = 0;
								do
								{
									attempts++;
									ddItemID[0] = __ddc__item_id(190);
									dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
									__ddc__return = read_value(DDContext, ddItemID[0], dDMemberID[0]);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref readOK);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									// Keeps only the low 8 bits, for example 0x180 becomes 0x80,
									// which is 128, before the comparison.
									readOK = (readOK & 255);
									__ddc__return = delayfor(DDContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
								while (!(readOK == 128 || attempts >= 15));
								// Reaching attempts == 15 is reported as a failed mode change.
								// abortFlag is then set, which skips the trim stages and leads to
								// the abort stage at the end.
								if (attempts == 15)
								{
									__ddc__return = get_acknowledgement(DDContext, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									abortFlag = 1;
								}
								else
								{
									__ddc__return = get_acknowledgement(DDContext, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
							}
							else
							{
								// This acknowledgement's return code is not checked, unlike the
								// surrounding calls.
								__ddc__return = get_acknowledgement(DDContext, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
							}
							// Set on every Yes path, including when the block was already at 128.
							// It makes the wizard offer the return to auto at the end even if the
							// mode change timed out.
							changeModeFlag = 1;
							break;
						// No: nothing is written to the device. abortFlag leads straight to the
						// abort stage, where changeModeFlag is still 0, so no auto-mode question
						// follows.
						case 2:
							abortFlag = 1;
							break;
					}
				}
				// Runs only after the mode stage ended without abort, or when the block was
				// already at 128 at the start.
				if (abortFlag == 0)
				{
					// add_abort_method is called with item 124 only once the mode stage has
					// passed, and before the confirmation question.
					add_abort_method(DDContext, __ddc__item_id(124));
					__ddc__return = select_from_menu(DDContext, "User sensor trim routine will be started. Are you sure?", promptIds, promptMembers, 0, "Yes;No", ref actual);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Only No is acted on; Yes or any other answer lets the trim stages run.
					switch (actual)
					{
						case 2:
							abortFlag = 1;
							break;
					}
				}
				if (abortFlag == 0)
				{
					// Writes 104 to item 620 with member 0, and send_all_values pushes every
					// pending value, this one included, to the device before the range is read.
					ddItemID[0] = __ddc__item_id(620);
					dDMemberID[0] = 0;
					__ddc__return = put_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], 104);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					__ddc__return = send_all_values(DDContext);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Reads the units index of item 196, then its text through get_status_string,
					// and the EU_0 and EU_100 members as euLow and euHigh. These three values fill
					// the range text in every input prompt.
					ddItemID[0] = __ddc__item_id(196);
					dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
					__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref unitsIndex);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					ddItemIdStatusString = __ddc__item_id(196);
					dDMemberIdStatusString = __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX);
					__ddc__return = get_status_string(DDContext, ddItemIdStatusString, dDMemberIdStatusString, unitsIndex, unitString, 256);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					ddItemID[0] = __ddc__item_id(196);
					dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0);
					__ddc__return = get_float_value(DDContext, ddItemID[0], dDMemberID[0], ref euLow);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					ddItemID[0] = __ddc__item_id(196);
					dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100);
					__ddc__return = get_float_value(DDContext, ddItemID[0], dDMemberID[0], ref euHigh);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Item 618 supplies the span limit checked in the high loop. For example, with
					// euLow 0, euHigh 100 and a span limit of 5, a low value of 10 needs a high
					// value of at least 15.
					ddItemID[0] = __ddc__item_id(618);
					dDMemberID[0] = 0;
					__ddc__return = get_float_value(DDContext, ddItemID[0], dDMemberID[0], ref calValueDifference);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// This starting value is replaced by the read of item 617 inside the loop, so
					// the editor opens on the device's current low trim value.
					calValueLow = (float)-10000.0;
					initFlag = 0;
					statusValue = 0;
					// Low-point loop: acknowledge the connection, edit the value, range check,
					// signal check, then write. Both a range failure answered Yes and a missing
					// signal answered Yes set initFlag and start again at the connection prompt.
					do
					{
						__ddc__return = get_acknowledgement(DDContext, "\r\n        Connect the low trim reference input signal in the range " + __ddc__ToString(euLow, "") + " to " + __ddc__ToString(euHigh, "") + " " + __ddc__ToString(unitString, "") + ":\r\n        Press NEXT when connected...\r\n        ", promptIds, promptMembers, 0);
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						ddItemID[0] = __ddc__item_id(617);
						dDMemberID[0] = 0;
						// The return code of this read is overwritten at once by edit_local_value
						// and is never tested on its own.
						__ddc__return = get_float_value(DDContext, ddItemID[0], dDMemberID[0], ref calValueLow);
						// The edit works on the local variable named cal_value_low; the device is
						// not written until a valid signal has been detected further down.
						__ddc__return = edit_local_value(DDContext, "\r\n        Enter low trim reference input value in the range\r\n         " + __ddc__ToString(euLow, "") + " to " + __ddc__ToString(euHigh, "") + " " + __ddc__ToString(unitString, "") + ":\r\n        ", promptIds, promptIds, 0, "cal_value_low", ref calValueLow);
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// The low value is checked only against euLow. With euLow 0, an entry of
						// -1 triggers the retry question, while any value at or above 0 goes on to
						// signal detection.
						if (calValueLow < euLow)
						{
							__ddc__return = select_from_menu(DDContext, "\r\n        Value is below the lower sensor range limit. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// Answer 1 repeats the loop. Answer 2 sets abortFlag, which skips the
							// high point and the final stage and leads to the abort stage.
							switch (actual)
							{
								case 1:
									initFlag = 1;
									break;
								case 2:
									initFlag = 0;
									abortFlag = 1;
									break;
							}
						}
						else
						{
							// Cleared first, so the loop ends unless the signal check below asks
							// for a retry.
							initFlag = 0;
							__ddc__return = display_message(DDContext, "\r\n        Detecting input signal on sensor 1 terminals...\r\n        ", promptIds, promptMembers, 0);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// Waits with a delayfor step of 10, then refreshes the STATUS member
							// of item 195 with read_value, waits one more step, and only then
							// fetches the value.
							__ddc__return = delayfor(DDContext, 10, "System is working, please wait...\r\n        \r\n        ", promptIds, promptMembers, 0);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							ddItemID[0] = __ddc__item_id(195);
							dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
							__ddc__return = read_value(DDContext, ddItemID[0], dDMemberID[0]);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							__ddc__return = delayfor(DDContext, 1, " ", promptIds, promptMembers, 0);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							ddItemID[0] = __ddc__item_id(195);
							dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
							__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref statusValue);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							// Reduces the status byte to a 0/1 flag on its top bit: any value from
							// 128 to 255 counts as a detected signal. For example, 0xC0 becomes 1
							// and 0x40 becomes 0.
							if (statusValue >= 128)
							{
								statusValue = 1;
							}
							else
							{
								statusValue = 0;
							}
							if (statusValue == 0)
							{
								__ddc__return = select_from_menu(DDContext, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (actual)
								{
									case 1:
										initFlag = 1;
										break;
									case 2:
										initFlag = 0;
										abortFlag = 1;
										break;
								}
							}
							else
							{
								// Writes the accepted low value to item 617. It goes to the device
								// only through the send_all_values call after the delayfor step of
								// 5.
								ddItemID[0] = __ddc__item_id(617);
								dDMemberID[0] = 0;
								__ddc__return = put_float_value(DDContext, ddItemID[0], dDMemberID[0], calValueLow);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								__ddc__return = delayfor(DDContext, 5, " ", promptIds, promptMembers, 0);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								__ddc__return = send_all_values(DDContext);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								__ddc__return = get_acknowledgement(DDContext, "Low trim point completed...\r\n        ", promptIds, promptMembers, 0);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								initFlag = 0;
							}
						}
						// Re-tests whichever builtin ran last in this pass, whatever branch was
						// taken.
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					while (initFlag == 1);
				}
				// High-point stage, reached only if the low point was written; calValueLow still
				// holds the accepted low value for the span check.
				if (abortFlag == 0)
				{
					calValueHigh = (float)10000.0;
					initFlag = 0;
					statusValue = 0;
					do
					{
						__ddc__return = get_acknowledgement(DDContext, "\r\n        Connect the high trim reference input signal in the range " + __ddc__ToString(euLow, "") + " to " + __ddc__ToString(euHigh, "") + " " + __ddc__ToString(unitString, "") + ":\r\n        Press NEXT when connected...\r\n        ", promptIds, promptMembers, 0);
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						ddItemID[0] = __ddc__item_id(616);
						dDMemberID[0] = 0;
						// Item 616 supplies the current high trim value as the starting point for
						// the editor, replacing the 10000 preset.
						__ddc__return = get_float_value(DDContext, ddItemID[0], dDMemberID[0], ref calValueHigh);
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						__ddc__return = edit_local_value(DDContext, "\r\n        Enter high trim reference input value in the range\r\n         " + __ddc__ToString(euLow, "") + " to " + __ddc__ToString(euHigh, "") + " " + __ddc__ToString(unitString, "") + ":\r\n        ", promptIds, promptIds, 0, "cal_value_high", ref calValueHigh);
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						// The span is tested before the upper limit. Using the numbers above (low
						// 10, limit 5, euHigh 100): 12 fails the span, 120 passes the span but
						// fails the limit, and 90 goes on to signal detection. A NaN difference
						// also fails this test, because every comparison with NaN is false.
						if (!(calValueHigh - calValueLow >= calValueDifference))
						{
							__ddc__return = select_from_menu(DDContext, "\r\n        The span between the calibration poins is too low. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
							if (__ddc__return != 0)
							{
								method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							switch (actual)
							{
								case 1:
									initFlag = 1;
									break;
								case 2:
									initFlag = 0;
									abortFlag = 1;
									break;
							}
						}
						else
						{
							// The high value is checked only against euHigh; its lower bound comes
							// from the span check above.
							if (calValueHigh > euHigh)
							{
								__ddc__return = select_from_menu(DDContext, "\r\n        Value is above the higher sensor range limit. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								switch (actual)
								{
									case 1:
										initFlag = 1;
										break;
									case 2:
										initFlag = 0;
										abortFlag = 1;
										break;
								}
							}
							else
							{
								initFlag = 0;
								__ddc__return = display_message(DDContext, "\r\n        Detecting input signal on sensor 1 terminals...\r\n        ", promptIds, promptMembers, 0);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								__ddc__return = delayfor(DDContext, 10, "System is working, please wait...\r\n        \r\n        ", promptIds, promptMembers, 0);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								ddItemID[0] = __ddc__item_id(195);
								dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
								__ddc__return = read_value(DDContext, ddItemID[0], dDMemberID[0]);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								__ddc__return = delayfor(DDContext, 1, " ", promptIds, promptMembers, 0);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								ddItemID[0] = __ddc__item_id(195);
								dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.STATUS);
								__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref statusValue);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								// Same top-bit rule as in the low loop: a status byte of 128 or
								// more counts as a detected signal.
								if (statusValue >= 128)
								{
									statusValue = 1;
								}
								else
								{
									statusValue = 0;
								}
								if (statusValue == 0)
								{
									__ddc__return = select_from_menu(DDContext, "\r\n        No valid reference input signal detected on the sensor terminals. Try again?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									switch (actual)
									{
										case 1:
											initFlag = 1;
											break;
										case 2:
											initFlag = 0;
											abortFlag = 1;
											break;
									}
								}
								else
								{
									// The accepted high value goes to item 616 and is pushed with
									// send_all_values, after the same delayfor step of 5 used for
									// the low point.
									ddItemID[0] = __ddc__item_id(616);
									dDMemberID[0] = 0;
									__ddc__return = put_float_value(DDContext, ddItemID[0], dDMemberID[0], calValueHigh);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									__ddc__return = delayfor(DDContext, 5, " ", promptIds, promptMembers, 0);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									__ddc__return = send_all_values(DDContext);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									__ddc__return = get_acknowledgement(DDContext, "High trim point completed...\r\n        ", promptIds, promptMembers, 0);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									initFlag = 0;
								}
							}
						}
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					while (initFlag == 1);
				}
				// Final stage, reached only when both trim points were written.
				if (abortFlag == 0)
				{
					// Each edit_device_value gets the one-element id arrays together with the same
					// item and member, with member 0, for items 621, 622 and 623 in turn. The
					// single send_all_values that follows transmits all three edits at once.
					ddItemID[0] = __ddc__item_id(621);
					dDMemberID[0] = 0;
					__ddc__return = edit_device_value(DDContext, "Enter calibration Location:\r\n        ", ddItemID, dDMemberID, 1, ddItemID[0], dDMemberID[0]);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					ddItemID[0] = __ddc__item_id(622);
					dDMemberID[0] = 0;
					__ddc__return = edit_device_value(DDContext, "Enter calibration date:\r\n        ", ddItemID, dDMemberID, 1, ddItemID[0], dDMemberID[0]);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					ddItemID[0] = __ddc__item_id(623);
					dDMemberID[0] = 0;
					__ddc__return = edit_device_value(DDContext, "Enter person in charge:\r\n        ", ddItemID, dDMemberID, 1, ddItemID[0], dDMemberID[0]);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					__ddc__return = send_all_values(DDContext);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// The return code of this acknowledgement is not checked before the auto-mode
					// question.
					__ddc__return = get_acknowledgement(DDContext, "\r\n        The sensor trim is completed.\r\n        Please disconnect your reference signal.\r\n        ", promptIds, promptMembers, 0);
					// Asked only if the user chose Yes in the first mode question. Otherwise the
					// wizard ends here with abortFlag still 0 and shows the success message.
					if (changeModeFlag != 0)
					{
						__ddc__return = select_from_menu(DDContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						switch (actual)
						{
							case 1:
								__ddc__return = display_message(DDContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								ddItemID[0] = __ddc__item_id(190);
								dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
								__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref actual);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								actual = (byte)(actual & 255);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								// A value of 8 is the one the prompts call auto. The restore
								// repeats the out-of-service sequence with 8: write TARGET,
								// send_value, then poll ACTUAL up to 15 times.
								if (((uint)actual) != 8)
								{
									ddItemID[0] = __ddc__item_id(190);
									dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
									__ddc__return = put_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], 8);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									__ddc__return = display_message(DDContext, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									__ddc__return = send_value(DDContext, ddItemID[0], dDMemberID[0]);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									attempts = 0;
									do
									{
										attempts++;
										ddItemID[0] = __ddc__item_id(190);
										dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
										__ddc__return = read_value(DDContext, ddItemID[0], dDMemberID[0]);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref readOK);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										readOK = (readOK & 255);
										__ddc__return = delayfor(DDContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
									while (!(readOK == 8 || attempts >= 15));
									if (attempts == 15)
									{
										__ddc__return = get_acknowledgement(DDContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										abortFlag = 1;
									}
									else
									{
										__ddc__return = get_acknowledgement(DDContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
								}
								else
								{
									__ddc__return = get_acknowledgement(DDContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
								}
								break;
							// Answering No also sets abortFlag, so it too ends in the "completed
							// with errors" message rather than the success message.
							case 2:
								abortFlag = 1;
								break;
						}
					}
					if (abortFlag == 0)
					{
						__ddc__return = get_acknowledgement(DDContext, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
					{
						// Clearing the flag here keeps the abort stage below from running after a
						// successful trim. That stage therefore runs only for aborts raised before
						// the final stage.
						abortFlag = 0;
						__ddc__return = get_acknowledgement(DDContext, "------------------------------------------------------------\r\n         Method completed with errors!\r\n         Device did not chance to auto mode\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}
				// Abort stage, entered after a No answer, a failed mode change or an out-of-range
				// retry that was declined before both trim points were done.
				if (abortFlag != 0)
				{
					ddItemID[0] = __ddc__item_id(620);
					dDMemberID[0] = 0;
					// Writes 103 to item 620 and sends only that value. discard_on_exit is called
					// afterwards, and its result is not assigned, so the check that follows
					// re-tests the send_value result.
					__ddc__return = put_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], 103);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					__ddc__return = send_value(DDContext, ddItemID[0], dDMemberID[0]);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					discard_on_exit(DDContext);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					__ddc__return = get_acknowledgement(DDContext, "------------------------------------------------------------\r\n         Method aborted! The Data has been reset to factory trim.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
					if (__ddc__return != 0)
					{
						method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					// Offers the same return to auto as the final stage, and only when the user
					// agreed to the mode change at the start. abortFlag changes made inside it
					// have no later effect, because the stage is already the last one.
					if (changeModeFlag != 0)
					{
						__ddc__return = select_from_menu(DDContext, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref actual);
						if (__ddc__return != 0)
						{
							method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						switch (actual)
						{
							case 1:
								__ddc__return = display_message(DDContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								ddItemID[0] = __ddc__item_id(190);
								dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
								__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref actual);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								actual = (byte)(actual & 255);
								if (__ddc__return != 0)
								{
									method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								if (((uint)actual) != 8)
								{
									ddItemID[0] = __ddc__item_id(190);
									dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.TARGET);
									__ddc__return = put_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], 8);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									__ddc__return = display_message(DDContext, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, 0);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									__ddc__return = send_value(DDContext, ddItemID[0], dDMemberID[0]);
									if (__ddc__return != 0)
									{
										method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									attempts = 0;
									do
									{
										attempts++;
										ddItemID[0] = __ddc__item_id(190);
										dDMemberID[0] = __ddc__member_id(CDDMethod.eUsedMemberIds.ACTUAL);
										__ddc__return = read_value(DDContext, ddItemID[0], dDMemberID[0]);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										__ddc__return = get_unsigned_value(DDContext, ddItemID[0], dDMemberID[0], ref readOK);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										readOK = (readOK & 255);
										__ddc__return = delayfor(DDContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
									while (!(readOK == 8 || attempts >= 15));
									if (attempts == 15)
									{
										__ddc__return = get_acknowledgement(DDContext, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
										abortFlag = 1;
									}
									else
									{
										__ddc__return = get_acknowledgement(DDContext, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
										if (__ddc__return != 0)
										{
											method_abort(DDContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}
									}
								}
								else
								{
									__ddc__return = get_acknowledgement(DDContext, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
								}
								break;
							case 2:
								abortFlag = 1;
								break;
						}
					}
				}
			}
		}
		catch (ThreadAbortException ex)
		{
			// ResetAbort cancels the pending thread abort so the finally block and the code after
			// it still run. The abort is then reported through EmitError and m_Aborting.
			Thread.ResetAbort();
			DDContext.m_Aborting = true;
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
		}
		catch (Exception ex)
		{
			// Any other exception is reported the same way; the thread continues and the method
			// ends with the rethrow below.
			DDContext.m_Aborting = true;
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_USER_SENSOR_TRIM:  " + ex.Message);
		}
		finally
		{
			// Runs on success, on a caught exception and on abort, so the context is always
			// terminated before any exception leaves the method.
			DDContext.TerminateMethod();
		}
		// m_Aborting is set by the catch blocks; the context may also set it, since the flag lives
		// on DDContext. When it is set, the method ends with a plain exception instead of
		// returning normally.
		if (DDContext.m_Aborting)
		{
			throw(new Exception("Method Aborted !!!"));
		}
	}
}}
