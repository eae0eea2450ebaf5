/*
 * Runs an interactive setup wizard that configures a resistance sensor with Callendar-Van Dusen
 * coefficients through a fixed sequence of dialogs and device reads and writes. It first makes
 * sure the block mode read through item 186 is 128, which the prompts call Out Of Service,
 * optionally setting it and polling until the device reports it. It then makes sure the sensor
 * type is 65531, writes the chosen temperature unit, collects R0 with either A, B and C or Alpha,
 * Delta and Beta, collects the range limits, and writes everything after a confirmation. A single
 * method_abortion flag gates each later step and routes control into a closing abort block, and
 * most helper calls are followed by a method_abort call on a nonzero return. One CDDMethodContext
 * carries every call, is terminated in finally, and any caught exception is turned into a thrown
 * abort for the caller.
 */
namespace DeviceDriver.DDMethods
{
	using DeviceDriver.AttributeComputation;
	using DeviceDriver.Types;
	using global::Types;

	public partial class CDDMethod
	{
		/// <summary>
		/// Entry point for the wizard. The attribute and online/offline index are not used directly
		/// and are only handed to the method context.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD6_method_config_cal_van_dusen_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// The cast runs before the try block, so if me is not a CProducerConsumer the
			// InvalidCastException reaches the caller without TerminateMethod being called.
			CProducerConsumer lThis = (CProducerConsumer)me;
			// Every helper below takes this context. The name string passed here is the same one
			// repeated in the EmitError messages in the catch blocks.
			CDDMethodContext lDDMethodContext =
				new CDDMethodContext(
					lThis,
					attr,
					OnOffl,
					"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN"
					);
			try
			{
				uint mode;
				int lRetVal;
				byte actual = 0;
				byte method_abortion = 0;
				byte changed_to_oos = 0;
				short count = 0;
				byte modified = 0;
				uint[] promptIds = new uint[1];
				uint[] promptMembers = new uint[1];
				uint[] element_id = new uint[1];
				uint[] member_id = new uint[1];
				uint my_element;
				uint autom;
				uint inmode = 0;
				uint[] values = new uint[2];
				uint[] my_member = new uint[2];
				uint target = 0;
				uint curr_mode = 0;
				uint resp_code = 0;
				ushort sensor_type = 0;
				ushort unit_index = 0;
				float cal_van_dusen_A = 0;
				float cal_van_dusen_B = 0;
				float meas_range_minimum = 0;
				float cal_van_dusen_C = 0;
				float cal_van_dusen_R0 = 0;
				float alpha = 0;
				float delta = 0;
				float beta = 0;
				float meas_range_maximum = 0;
				sbyte sype_of_coeff = 0;

				// sype_of_coeff starts at 3, which matches neither coefficient branch. It only
				// becomes 1 or 2 if the coefficient menu returns option 1 or 2.
				cal_van_dusen_A = 0;
				cal_van_dusen_B = 0;
				cal_van_dusen_C = 0;
				alpha = 0;
				sype_of_coeff = 3;

				// Every nonzero helper return in this method leads to the same method_abort text,
				// so the message does not identify which step failed.
				lRetVal = get_acknowledgement(lDDMethodContext, "Welcome to the RTT30 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the Callendar Van Dusen sensor type.\r\n        ", promptIds, promptMembers, 0);
				if (lRetVal != 0)
				{
					method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}

				//Check if device is in OOS
				element_id[0] = __ddc__item_id(186);
				// The ACTUAL member of item 186 is read into modified. The prompts below treat the
				// value 128 as Out Of Service, so any other value triggers the OOS question.
				member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
				lRetVal = get_unsigned_value(lDDMethodContext, element_id[0], member_id[0], ref modified);
				if (lRetVal != 0)
				{
					method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}

				modified = (byte)(modified & 0xFF);
				if (lRetVal != 0)
				{
					method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}


				if (modified != 128)
				{
					lRetVal = select_from_menu(lDDMethodContext,
					"During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ",
					promptIds, promptMembers, 0,
					"Yes;No",
					ref actual);
					if (lRetVal != 0)
					{
						method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

					// select_from_menu returns the 1-based position of the chosen option, so 1 is
					// "Yes" and 2 is "No". Any other value leaves both flags at 0, and the wizard
					// continues without a mode change.
					switch (actual)
					{
						case 1:
							lRetVal = display_message(lDDMethodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
							if (lRetVal != 0)
							{
								method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

							// The mode is read again after the "Reading actual mode" message. The
							// TARGET write is then skipped if the block already reports 128.
							element_id[0] = __ddc__item_id(186);
							member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							lRetVal = get_unsigned_value(lDDMethodContext, element_id[0], member_id[0], ref modified);
							if (lRetVal != 0)
							{
								method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

							modified = (byte)(modified & 0xFF);
							if (lRetVal != 0)
							{
								method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

							if (modified != 128)
							{
								element_id[0] = __ddc__item_id(186);
								member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
								// The TARGET member is set to 128 and then passed to send_value
								// below. The polling loop therefore starts only after the mode
								// request has gone out.
								lRetVal = put_unsigned_value(lDDMethodContext, element_id[0], member_id[0], 128);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								lRetVal = display_message(lDDMethodContext, "Sending OOS Mode to device...\r\n        ", promptIds, promptMembers, 0);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								lRetVal = send_value(lDDMethodContext, element_id[0], member_id[0]);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								// The count is incremented before each read, and the loop ends
								// when the masked mode equals 128 or the count reaches 15, so
								// there are at most 15 read-and-delay passes. For example, if the
								// device reports 128 on the third pass, the loop exits with count
								// 3.
								count = 0;
								do
								{
									count = (short)(count + (short)1);
									element_id[0] = __ddc__item_id(186);
									member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
									// Each pass calls read_value on the ACTUAL member before
									// get_unsigned_value. The value checked therefore comes from a
									// read made after the TARGET was sent, not from the value
									// fetched before the request.
									lRetVal = read_value(lDDMethodContext, element_id[0], member_id[0]);
									if (lRetVal != 0)
									{
										method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}

									lRetVal = get_unsigned_value(lDDMethodContext, element_id[0], member_id[0], ref inmode);
									if (lRetVal != 0)
									{
										method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}

									// inmode is a uint, so only its low 8 bits are kept before the
									// comparison with 128.
									inmode = inmode & 0xFF;
									lRetVal = delayfor(lDDMethodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
									if (lRetVal != 0)
									{
										method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}

								}
								while (!((inmode == 128) || (count >= 15))); ;

								// A count of 15 is treated as a timeout. The user acknowledges an
								// error and the abort flag is set.
								if (count == 15)
								{
									lRetVal = get_acknowledgement(lDDMethodContext, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
									if (lRetVal != 0)
									{
										method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}


									// Setting this flag skips the sensor, unit, coefficient and
									// write steps, and sends control to the abort block at the
									// end.
									method_abortion = 1;
								}
								else
								{
									lRetVal = get_acknowledgement(lDDMethodContext, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
									if (lRetVal != 0)
									{
										method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}

								}
							}
							else
							{
								lRetVal = get_acknowledgement(lDDMethodContext, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", promptIds, promptMembers, 0);
							}

							// This runs after the newly-set, already-OOS and timed-out cases
							// alike. The flag later triggers the offer to restore Auto Mode on
							// both the success and abort paths.
							changed_to_oos = 1;
							break;
						case 2:
							method_abortion = 1;
							break;
						default:
							break;
					}
				}

				if (method_abortion == 0)
				{
					//Check if type of sensor is RTD-Callendar-Van Dusen
					element_id[0] = __ddc__item_id(635);
					member_id[0] = 0;
					// Item 635 is read with member 0 and compared with 65531, which the prompt
					// text ties to the "RTD- Callendar-Van Dusen" sensor type.
					lRetVal = get_unsigned_value(lDDMethodContext, element_id[0], member_id[0], ref sensor_type);
					if (lRetVal != 0)
					{
						method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

					if (sensor_type != 65531)
					{
						lRetVal = select_from_menu(lDDMethodContext,
						"The selected sensor type is not \"RTD- Callendar-Van Dusen\". Do you want to set the sensor type to \"RTD- Callendar-Van Dusen\".\r\n        Otherwise the wizard will abort.\r\n        ",
						promptIds, promptMembers, 0,
						"Yes;Abort wizard\r\n        ",
						ref actual);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

						switch (actual)
						{
							case 1:
								// The new sensor type is only set with put_unsigned_value here.
								// The next send that follows is the send_all_values call in the
								// unit step.
								sensor_type = (ushort)65531;
								element_id[0] = __ddc__item_id(635);
								member_id[0] = 0;
								lRetVal = put_unsigned_value(lDDMethodContext, element_id[0], member_id[0], sensor_type);
								break;
							case 2:
								method_abortion = 1;
								break;
							default:
								break;
						}
					}
				}

				if (method_abortion == 0)
				{
					//Setup customer unit
					lRetVal = select_from_menu(lDDMethodContext,
					"Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ",
					element_id, member_id, 0,
					"Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ",
					ref actual);
					if (lRetVal != 0)
					{
						method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

					// Menu positions map as follows: Celsius gives 1001, Fahrenheit 1002, Rankine
					// 1003 and Kelvin 1000. Option 5, "Abort wizard", or any other value falls to
					// default and sets the abort flag.
					switch (actual)
					{
						case 1:
							unit_index = 1001;
							break;
						case 2:
							unit_index = 1002;
							break;
						case 3:
							unit_index = 1003;
							break;
						case 4:
							unit_index = 1000;
							break;
						default:
							method_abortion = 1;
							break;
					}


					if (method_abortion == 0)
					{
						// The same unit index is written to two places, the UNITS_INDEX member of
						// item 192 and item 629 with member 0, matching the prompt's "Primary
						// Value Unit & Sensor Value Unit". Both values then go out with
						// send_all_values.
						element_id[0] = __ddc__item_id(192);
						member_id[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
						lRetVal = put_unsigned_value(lDDMethodContext, element_id[0], member_id[0], unit_index);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}


						element_id[0] = __ddc__item_id(629);
						member_id[0] = 0;
						lRetVal = put_unsigned_value(lDDMethodContext, element_id[0], member_id[0], unit_index);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

						lRetVal = send_all_values(lDDMethodContext);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}

				}

				if (method_abortion == 0)
				{
					// Option 1 enters A, B and C directly, option 2 enters Alpha, Delta and Beta
					// and converts them, and option 3 aborts. Any other return leaves
					// sype_of_coeff at 3, so no coefficients are asked for and A, B, C and R0 keep
					// their initial zeros.
					lRetVal = select_from_menu(lDDMethodContext,
					"Select Coefficient Type:\r\n        ",
					element_id, member_id, 0,
					"R0, A, B, C;R0, Alpha, Delta, Beta;Abort wizard\r\n        ",
					ref actual);
					if (lRetVal != 0)
					{
						method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

					switch (actual)
					{
						case 1:
							sype_of_coeff = 1;
							break;
						case 2:
							sype_of_coeff = 2;
							break;
						case 3:
							method_abortion = 1;
							break;
					}


					if (sype_of_coeff == 1)
					{
						//User input: Resistance property R0
						do
						{
							// The loop repeats until R0 lies within 40 to 1050, bounds included.
							// For example, 100 is accepted on the first pass, while 39.9 shows the
							// range error and prompts again.
							lRetVal = edit_local_value(lDDMethodContext, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_R0);
							if (lRetVal != 0)
							{
								method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

							if ((cal_van_dusen_R0 < 40f) || (cal_van_dusen_R0 > 1050f))
							{
								lRetVal = get_acknowledgement(lDDMethodContext, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

							}
						}
						while ((cal_van_dusen_R0 < 40f) || (cal_van_dusen_R0 > 1050f)); ;

						//User input: Callendar Van Dusen coefficient A
						lRetVal = edit_local_value(lDDMethodContext, "\r\n        Enter Callendar Van Dusen coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_A", ref cal_van_dusen_A);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

						//user input: Callendar Van Dusen coefficient B
						do
						{
							// The loop condition !(B != 0f) repeats only when B equals exactly
							// zero. Negative zero also compares equal to 0f and is refused.
							lRetVal = edit_local_value(lDDMethodContext, "\r\n        Enter Callendar Van Dusen coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_B", ref cal_van_dusen_B);
							if (lRetVal != 0)
							{
								method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

							if (cal_van_dusen_B == 0f)
							{
								lRetVal = get_acknowledgement(lDDMethodContext, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

							}
						}
						while (!(cal_van_dusen_B != 0f)); ;

						//user input: Callendar Van Dusen coefficient C
						lRetVal = edit_local_value(lDDMethodContext, "\r\n        Enter Callendar Van Dusen coefficient C:\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_C", ref cal_van_dusen_C);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

					}
					else if (sype_of_coeff == 2)
					{
						// This is the same inclusive 40 to 1050 check on R0 as in the first
						// branch.
						do
						{
							lRetVal = edit_local_value(lDDMethodContext, "\r\n        Enter Callendar Van Dusen coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, 0, "cal_van_dusen_R0", ref cal_van_dusen_R0);
							if (lRetVal != 0)
							{
								method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

							if ((cal_van_dusen_R0 < 40f) || (cal_van_dusen_R0 > 1050f))
							{
								lRetVal = get_acknowledgement(lDDMethodContext, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

							}
						}
						while ((cal_van_dusen_R0 < 40f) || (cal_van_dusen_R0 > 1050f)); ;
						// Alpha and Delta are not checked. Alpha is used as a factor in every
						// converted coefficient below, so an Alpha of zero makes A, B and C all
						// zero.
						lRetVal = edit_local_value(lDDMethodContext, "Enter coefficient Alpha:\r\n        (To enter the coefficients you can use the scientific notation e.g. '3.85E-03'.)\r\n        ", promptIds, promptIds, 0, "flAlpha", ref alpha);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

						lRetVal = edit_local_value(lDDMethodContext, "\r\n        Enter coefficient Delta:\r\n        ", promptIds, promptIds, 0, "flDelta", ref delta);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

						// Beta is re-prompted only while it equals exactly zero, the same rule as
						// B in the first branch.
						do
						{
							lRetVal = edit_local_value(lDDMethodContext, "\r\n        Enter coefficient Beta: (do not enter zero)\r\n        ", promptIds, promptIds, 0, "flBeta", ref beta);
							if (lRetVal != 0)
							{
								method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

							if (beta == 0f)
							{
								lRetVal = get_acknowledgement(lDDMethodContext, "\r\n        You entered an invalid value (you entered zero)\r\n        ", promptIds, promptMembers, 0);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

							}
						}
						while (!(beta != 0f)); ;


						// These lines convert Alpha, Delta and Beta into A, B and C, with the
						// unary minus applying to alpha before the multiplication. For example,
						// alpha 0.00385 and delta 1.5 give A = 0.00385 + 0.0057750/100 =
						// 0.00390775 and B = -0.0057750/10000 = -5.775E-07.
						cal_van_dusen_A = alpha + ((alpha * delta) / 100);
						cal_van_dusen_B = -alpha * delta / 10000;
						// C uses beta instead of delta. For example, alpha 0.00385 and beta 0.1
						// give C = -0.000385/100000000 = -3.85E-12. Only A, B and C are written,
						// while alpha, delta and beta stay local.
						cal_van_dusen_C = -alpha * beta / 100000000;

					}

					// The flag is checked again because option 3 of the coefficient menu sets it
					// after the outer check has already passed.
					if (method_abortion == 0)
					{

						// The minimum is asked for before the maximum, but the summary and the
						// writes below list the maximum first. Neither value is checked here.
						lRetVal = edit_local_value(lDDMethodContext, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, 0, "meas_range_minimum", ref meas_range_minimum);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

						lRetVal = edit_local_value(lDDMethodContext, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, 0, "meas_range_maximum", ref meas_range_maximum);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

						// The summary shows R0 and A, B and C as they will be written, so for the
						// Alpha/Delta/Beta branch it shows the converted values. The values are
						// formatted with __ddc__ToString using an empty format string.
						lRetVal = select_from_menu(lDDMethodContext,
						"\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(cal_van_dusen_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(cal_van_dusen_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(cal_van_dusen_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(cal_van_dusen_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum, "") + "\r\n        Do you want to write this data to the device?\r\n        ",
						element_id, member_id, 0,
						"Yes;No" ,
						ref actual);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

						// "Yes" writes the data and "No" sets the abort flag. Any other return
						// does neither, so control moves on to the mode restore and the success
						// message without writing.
						switch (actual)
						{
							case 1:
								// The six floats are set one after another: R0 to item 658, A to
								// 655, B to 656, C to 657, maximum to 659 and minimum to 660. The
								// single send_all_values afterwards sends them together.
								element_id[0] = __ddc__item_id(658);
								member_id[0] = 0;
								lRetVal = put_float_value(lDDMethodContext, element_id[0], member_id[0], cal_van_dusen_R0);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}


								element_id[0] = __ddc__item_id(655);
								member_id[0] = 0;
								lRetVal = put_float_value(lDDMethodContext, element_id[0], member_id[0], cal_van_dusen_A);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}


								element_id[0] = __ddc__item_id(656);
								member_id[0] = 0;
								lRetVal = put_float_value(lDDMethodContext, element_id[0], member_id[0], cal_van_dusen_B);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}


								element_id[0] = __ddc__item_id(657);
								member_id[0] = 0;
								lRetVal = put_float_value(lDDMethodContext, element_id[0], member_id[0], cal_van_dusen_C);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}


								element_id[0] = __ddc__item_id(659);
								member_id[0] = 0;
								lRetVal = put_float_value(lDDMethodContext, element_id[0], member_id[0], meas_range_maximum);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}


								element_id[0] = __ddc__item_id(660);
								member_id[0] = 0;
								lRetVal = put_float_value(lDDMethodContext, element_id[0], member_id[0], meas_range_minimum);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}


								lRetVal = send_all_values(lDDMethodContext);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}


								// The confirmation message's return value is stored but not
								// checked.
								lRetVal = display_message(lDDMethodContext, "All data has been sent to the device.", promptIds, promptMembers, 0);
								break;
							case 2:
								method_abortion = 1;
								break;
							default:
								break;
						}

						// This is reached when the data was written, or when the confirmation menu
						// returned neither option.
						if (method_abortion == 0)
						{
							// changed_to_oos is nonzero only if the user chose "Yes" at the OOS
							// prompt, whether or not the switch succeeded.
							if (changed_to_oos != 0)
							{
								lRetVal = select_from_menu(lDDMethodContext,
								"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",
								promptIds, promptMembers, 0,
								"Yes;No",
								ref actual);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								switch (actual)
								{
									case 1:
										lRetVal = display_message(lDDMethodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
										if (lRetVal != 0)
										{
											method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}

										element_id[0] = __ddc__item_id(186);
										member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										lRetVal = get_unsigned_value(lDDMethodContext, element_id[0], member_id[0], ref modified);
										if (lRetVal != 0)
										{
											method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}

										modified = (byte)(modified & 0xFF);
										if (lRetVal != 0)
										{
											method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}

										// The prompts treat mode 8 as Auto Mode. The TARGET is
										// written and sent only when the ACTUAL member reports
										// something else.
										if (modified != 8)
										{
											element_id[0] = __ddc__item_id(186);
											member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
											lRetVal = put_unsigned_value(lDDMethodContext, element_id[0], member_id[0], 8);
											if (lRetVal != 0)
											{
												method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}

											lRetVal = display_message(lDDMethodContext, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
											if (lRetVal != 0)
											{
												method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}

											lRetVal = send_value(lDDMethodContext, element_id[0], member_id[0]);
											if (lRetVal != 0)
											{
												method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}

											// This is the same bounded poll as the OOS loop, at
											// most 15 passes, but it waits for the masked ACTUAL
											// value to equal 8.
											count = 0;
											do
											{
												count = (short)(count + (short)1);
												element_id[0] = __ddc__item_id(186);
												member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
												lRetVal = read_value(lDDMethodContext, element_id[0], member_id[0]);
												if (lRetVal != 0)
												{
													method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}

												lRetVal = get_unsigned_value(lDDMethodContext, element_id[0], member_id[0], ref inmode);
												if (lRetVal != 0)
												{
													method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}

												inmode = inmode & 0xFF;
												lRetVal = delayfor(lDDMethodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
												if (lRetVal != 0)
												{
													method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}

											}
											while (!((inmode == 8) || (count >= 15))); ;
											if (count == 15)
											{
												lRetVal = get_acknowledgement(lDDMethodContext, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
												if (lRetVal != 0)
												{
													method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}

												// This flag does not skip the completion message
												// below, which sits inside the earlier check. It
												// does send control into the abort block after it,
												// which offers the Auto Mode restore a second time.
												method_abortion = 1;
											}
											else
											{
												lRetVal = get_acknowledgement(lDDMethodContext, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
												if (lRetVal != 0)
												{
													method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												}

											}
										}
										else
										{
											lRetVal = get_acknowledgement(lDDMethodContext, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
										}

										break;
									case 2:
										break;
									default:
										break;
								}
							}


							// The completion acknowledgement is reached whether or not the user
							// agreed to restore Auto Mode.
							lRetVal = get_acknowledgement(lDDMethodContext, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
							if (lRetVal != 0)
							{
								method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}

						}


					}
				}

				// This is reached when OOS was refused or timed out, the sensor type question was
				// aborted, the unit or coefficient menu was aborted, writing was declined, or the
				// Auto Mode switch timed out.
				if (method_abortion != 0)
				{
					// discard_on_exit is called only on the abort path, before the aborted message
					// is shown.
					discard_on_exit(lDDMethodContext);
					if (lRetVal != 0)
					{
						method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

					lRetVal = get_acknowledgement(lDDMethodContext, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
					if (lRetVal != 0)
					{
						method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}

					// This restore sequence mirrors the one in the success path step for step:
					// re-read, TARGET 8, send, and a poll of at most 15 passes. Any change to one
					// should be made in the other as well.
					if (changed_to_oos != 0)
					{
						lRetVal = select_from_menu(lDDMethodContext,
						"Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ",
						promptIds, promptMembers, 0,
						"Yes;No",
						ref actual);
						if (lRetVal != 0)
						{
							method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}

						switch (actual)
						{
							case 1:
								lRetVal = display_message(lDDMethodContext, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								element_id[0] = __ddc__item_id(186);
								member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								lRetVal = get_unsigned_value(lDDMethodContext, element_id[0], member_id[0], ref modified);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								modified = (byte)(modified & 0xFF);
								if (lRetVal != 0)
								{
									method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}

								if (modified != 8)
								{
									element_id[0] = __ddc__item_id(186);
									member_id[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									lRetVal = put_unsigned_value(lDDMethodContext, element_id[0], member_id[0], 8);
									if (lRetVal != 0)
									{
										method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}

									lRetVal = display_message(lDDMethodContext, "\r\n        Sending Auto Mode to device...\r\n        ", promptIds, promptMembers, 0);
									if (lRetVal != 0)
									{
										method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}

									lRetVal = send_value(lDDMethodContext, element_id[0], member_id[0]);
									if (lRetVal != 0)
									{
										method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}

									count = 0;
									do
									{
										count = (short)(count + (short)1);
										element_id[0] = __ddc__item_id(186);
										member_id[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										lRetVal = read_value(lDDMethodContext, element_id[0], member_id[0]);
										if (lRetVal != 0)
										{
											method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}

										lRetVal = get_unsigned_value(lDDMethodContext, element_id[0], member_id[0], ref inmode);
										if (lRetVal != 0)
										{
											method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}

										inmode = inmode & 0xFF;
										lRetVal = delayfor(lDDMethodContext, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
										if (lRetVal != 0)
										{
											method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}

									}
									while (!((inmode == 8) || (count >= 15))); ;
									if (count == 15)
									{
										lRetVal = get_acknowledgement(lDDMethodContext, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
										if (lRetVal != 0)
										{
											method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}

										method_abortion = 1;
									}
									else
									{
										lRetVal = get_acknowledgement(lDDMethodContext, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", promptIds, promptMembers, 0);
										if (lRetVal != 0)
										{
											method_abort(lDDMethodContext, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										}

									}
								}
								else
								{
									lRetVal = get_acknowledgement(lDDMethodContext, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", promptIds, promptMembers, 0);
								}

								break;
							case 2:
								break;
							default:
								break;
						}
					}
				}
			}
			catch (System.Threading.ThreadAbortException info)
			{
				// Thread.ResetAbort stops the runtime from raising the ThreadAbortException again
				// at the end of this catch. Control can then reach finally and the throw after it.
				System.Threading.Thread.ResetAbort();
				lDDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError(
					"abort DD-Method " +
					"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN" +
					":  " + info.Message);
			}
			catch (System.Exception info)
			{
				// Any other exception thrown by a helper, including one raised through
				// method_abort, is reported with its message prefixed by the method name.
				lDDMethodContext.m_Aborting = true;
				me.DeviceInteraction.EmitError(
					"abort DD-Method " +
					"SENSOR_TRANSDUCER_2.0.METHOD.METHOD_CONFIG_CAL_VAN_DUSEN" +
					":  " + info.Message);
			}
			finally
			{
				// TerminateMethod runs on every exit from the try, whether it completes normally,
				// aborts or throws.
				lDDMethodContext.TerminateMethod();
			}
			// This runs after termination. Either catch block above turns the failure into a
			// generic exception for the caller, while the detailed message has already gone
			// through EmitError.
			if (lDDMethodContext.m_Aborting)
				throw new System.Exception("Method Aborted !!!");
		}
	}
}
