/*
 * Runs an interactive setup wizard that configures a sensor transducer block for the polynomial
 * nickel RTD sensor type through a chain of dialogs. Control moves through fixed stages: a block
 * mode check with an optional switch to Out Of Service, a sensor type check, a unit choice,
 * coefficient and range entry, a confirmation summary, and an optional return to Auto mode. Each
 * later stage runs only while exit_indicator is still 0. Setting it to 1 skips ahead to a closing
 * abort block that discards pending local changes. Most builtin calls return a code in rc, and a
 * nonzero code is handed to method_abort. Exceptions are caught, marked on the context and
 * rethrown as a plain exception only after the context has been terminated in the finally block.
 */
using DeviceDriver.AttributeComputation;
using DeviceDriver.DataAccess;
using DeviceDriver.Elements;
using DeviceDriver.HelperClasses;
using DeviceDriver.Types;
using FieldbusSupport.Types;
using System;
using Types;

/// \addtogroup Methods
/// @{
namespace DeviceDriver.DDMethods
{
	/// <summary>
	/// The Class CDDMethod represents the collection of methods.
	/// </summary>
	public partial class CDDMethod
	{

		/// <summary>
		/// Internal Method TransducerBlock2_0Method8_METHOD_POLYNOM_NICKEL_CIL_METHOD.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD8_method_polynom_nickel_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			// The attribute computation object is cast to the producer/consumer type the method
			// context needs. This line runs before the try block, so a wrong runtime type throws
			// InvalidCastException straight to the caller without the catch handlers or
			// TerminateMethod.
			CProducerConsumer me_comm = (CProducerConsumer)me;
			// The context carries the attribute, the online/offline index and the method name;
			// every builtin below takes it, and the finally block terminates it.
			CDDMethodContext context = new CDDMethodContext(me_comm, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL");
			// actmode holds the answer of each select_from_menu call and also the block mode
			// values read back, so every menu or read overwrites it. The switches treat 1 as the
			// first menu entry, 2 as the second, and so on.
			byte actmode = 0;
			int rc = 0;
			// Single-element arrays carry the item and member ids handed to the builtins; the
			// _self pair is rewritten before each device access.
			uint[] memberid_self = new uint[1];
			uint[] itemid_self = new uint[1];
			// The _general pair stays at 0 for dialogs that are not bound to a device variable.
			uint[] memberid_general = new uint[1];
			uint[] itemid_general = new uint[1];
			// XD_Error receives the block mode read back in each polling loop and is compared
			// against the mode being waited for.
			uint XD_Error = 0;
			// component_status counts passes of the mode-change polling loops; 15 passes is the
			// limit.
			byte component_status = 0;
			// exit_indicator becomes 1 on every cancel or failed mode switch, and each later stage
			// tests it before running.
			byte exit_indicator = 0;
			// restore_auto_mode is set once the user has accepted the OOS step, so that the
			// closing stages offer to put the block back into Auto mode.
			byte restore_auto_mode = 0;
			ushort XD_Scale_Unit_Code = 0;
			ushort Unit_Index = 0;
			float poly_nickel_R0 = 0;
			float poly_nickel_A = 0;
			float poly_nickel_B = 0;
			float poly_nickel_C = 0;
			float meas_range_minimum = 0;
			float meas_range_maximum = 0;
			// Bounds for the R0 entry in ohms; both endpoints are accepted, since the check below
			// rejects only values strictly below 40 or strictly above 1050.
			float TransmitterUpperLimit = 1050;
			float TransmitterLowerLimit = 40;
			try
			{


				// Zeroing the general ids makes the dialogs that pass them refer to no device
				// variable.
				itemid_general[0] = 0;
				memberid_general[0] = 0;



				//Intro
				rc = get_acknowledgement(context, "Welcome to the RTT30 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Nickel\" sensor type.\r\n        ", itemid_general, memberid_general, 0);
				// A nonzero rc from any dialog or value access goes to method_abort with the same
				// message throughout the method.
				if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");





				//Check actual block mode
				//Actual mode
				itemid_self[0] = __ddc__item_id(186);
				memberid_self[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); //ACTUAL
				// The actual mode is taken from the value held for item 186 with the ACTUAL
				// member; the comparison below treats 0x80 as Out Of Service.
				rc = get_unsigned_value(context, itemid_self[0], memberid_self[0], ref actmode);
				if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				actmode &= 0xFF;
				if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				// Only a block that is not in OOS gets the question. A block already in OOS skips
				// it and leaves restore_auto_mode at 0, so no Auto offer is made at the end.
				if (actmode != 0x80)
				{
					//if block mode is not OOS -> ask to set OOS
					rc = select_from_menu(context, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", itemid_general, memberid_general, 0, "Yes;No", ref actmode);
					if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Choice 1 runs the switch to OOS and choice 2 cancels; any other value
					// matches neither case, so the wizard continues with exit_indicator still 0.
					switch (actmode)
					{
						case 1:
							//Yes
							rc = display_message(context, "\r\n        Reading actual mode....\r\n        ", itemid_general, memberid_general, 0);
							if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							itemid_self[0] = __ddc__item_id(186);
							memberid_self[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); //ACTUAL
							// The mode is read again after the message, so the write below is
							// skipped when the block already reports OOS by now.
							rc = get_unsigned_value(context, itemid_self[0], memberid_self[0], ref actmode);
							if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							actmode &= 0xFF;
							if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							if (actmode != 0x080)
							{
								//if block mode is not already OOS -> Set block mode = OOS
								itemid_self[0] = __ddc__item_id(186);
								memberid_self[0] = __ddc__member_id(eUsedMemberIds.TARGET); //TARGET
								// The target mode is first put into the local value and then sent
								// alone with send_value; the device reports the mode it reached
								// through the ACTUAL member, which the loop below polls.
								rc = put_unsigned_value(context, itemid_self[0], memberid_self[0], 0x080);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								rc = display_message(context, "Sending OOS Mode to device...\r\n        ", itemid_general, memberid_general, 0);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								rc = send_value(context, itemid_self[0], memberid_self[0]);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								// wait until device is set to OOS
								component_status = 0;
								// Each pass reloads the actual mode from the device with
								// read_value before taking it from the local value, then calls
								// delayfor with 1 and a progress text. The loop ends once the
								// value equals 0x80 or after 15 passes.
								do
								{
									component_status++;
									itemid_self[0] = __ddc__item_id(186);
									memberid_self[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); //ACTUAL
									rc = read_value(context, itemid_self[0], memberid_self[0]);
									if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									rc = get_unsigned_value(context, itemid_self[0], memberid_self[0], ref XD_Error);
									if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									XD_Error &= 0xFF;
									rc = delayfor(context, 1, "Checking device...\r\n        ", itemid_general, memberid_general, 0);
									if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								while (XD_Error != 0x080 && component_status < 15);
								// A count of 15 is treated as a timeout: the user is told and
								// exit_indicator is set, so every configuration stage is skipped.
								if (component_status == 15)
								{
									rc = get_acknowledgement(context, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", itemid_general, memberid_general, 0);
									if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									exit_indicator = 1;
								}
								else
								{
									rc = get_acknowledgement(context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", itemid_general, memberid_general, 0);
									if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
							}
							else
							{
								rc = get_acknowledgement(context, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", itemid_general, memberid_general, 0);
							}
							// Set after either outcome of the OOS attempt, including a timeout, so
							// the closing stages offer the Auto switch on both the success path
							// and the abort path.
							restore_auto_mode = 1;
							break;

						case 2:
							//No
							exit_indicator = 1;
							break;
					}
				}





				if (exit_indicator == 0)
				{
					//Check senor type
					itemid_self[0] = __ddc__item_id(635);
					memberid_self[0] = 0;
					rc = get_unsigned_value(context, itemid_self[0], memberid_self[0], ref XD_Scale_Unit_Code);
					if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					if (XD_Scale_Unit_Code != 0xFFFC)
					{
						//different sensor type set but user want to complete
						rc = select_from_menu(context, "The selected sensor type is not \"RTD- Polynomial Nickel\". Do you want to set the sensor type to \"RTD- Polynomial Nickel\".\r\n        Otherwise the wizard will abort.\r\n        ", itemid_general, memberid_general, 0, "Yes;Abort wizard\r\n        ", ref actmode);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Choice 1 puts the new sensor type into the local value and choice 2
						// cancels; any other answer leaves the type unchanged and continues.
						switch (actmode)
						{
							case 1:
								//Yes
								XD_Scale_Unit_Code = 0xFFFC; //65532
								itemid_self[0] = __ddc__item_id(635);
								memberid_self[0] = 0;
								// The sensor type is only put locally here, and its rc is not
								// tested. It reaches the device with the send_all_values after the
								// unit step, so cancelling at the unit menu never sends it.
								rc = put_unsigned_value(context, itemid_self[0], memberid_self[0], XD_Scale_Unit_Code);
								break;

							case 2:
								//No
								//Abort wizard
								exit_indicator = 1;
								break;
						}
					}
				}




				if (exit_indicator == 0)
				{
					//unit range selections

					rc = select_from_menu(context, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ", itemid_self, memberid_self, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ", ref actmode);
					if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// Each temperature unit maps to a fixed code, for example choice 4 (Kelvin)
					// gives 1000 and choice 1 (Celsius) gives 1001.
					switch (actmode)
					{
						case 1:
							//°C
							Unit_Index = 1001;
							break;

						case 2:
							//°F
							Unit_Index = 1002;
							break;


						case 3:
							//°R
							Unit_Index = 1003;
							break;


						case 4:
							//K
							Unit_Index = 1000;
							break;

						default:
							//Abort wizard
							exit_indicator = 1;
							break;
					}

					// Everything from the unit write through coefficient C sits inside this
					// branch, so a cancelled unit choice skips all parameter input.
					if (exit_indicator == 0)
					{
						//write unit index
						itemid_self[0] = __ddc__item_id(192);
						memberid_self[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
						rc = put_unsigned_value(context, itemid_self[0], memberid_self[0], Unit_Index);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						//write Primary Value Unit code
						itemid_self[0] = __ddc__item_id(629);
						memberid_self[0] = 0;
						rc = put_unsigned_value(context, itemid_self[0], memberid_self[0], Unit_Index);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						//send values to device
						rc = send_all_values(context);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");







					//parameter input
					//RTD- Polynomial Nickel R0 -> poly_nickel_R0
					int repeat = 1;
					// The R0 prompt repeats until the entry lies within the limits, for example 35
					// brings the error message and a new prompt, while 100 sets repeat to 0 and
					// ends the loop.
					do
					{
						rc = edit_local_value(context, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", itemid_general, itemid_general, 0, "poly_nickel_R0", ref poly_nickel_R0);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						//check if
						if (poly_nickel_R0 < TransmitterLowerLimit || poly_nickel_R0 > TransmitterUpperLimit)
						{
							//wrong input
							//inform user
							rc = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", itemid_general, memberid_general, 0);
							if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						else
						{
							//all right
							//stop loop
							repeat = 0;
						}
					}
					while (repeat == 1);





					//RTD- Polynomial Nickel A -> poly_nickel_A
					rc = edit_local_value(context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", itemid_general, itemid_general, 0, "poly_nickel_A", ref poly_nickel_A);
					if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");






					//RTD- Polynomial Nickel B -> poly_nickel_B
					repeat = 1;
					// Coefficient B loops until a nonzero value is entered; 0 is the only input
					// rejected, and any negative or tiny value passes.
					do
					{
						rc = edit_local_value(context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", itemid_general, itemid_general, 0, "poly_nickel_B", ref poly_nickel_B);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						//check if
						if (poly_nickel_B == 0)
						{
							//wrong input
							//inform user
							rc = get_acknowledgement(context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", itemid_general, memberid_general, 0);
							if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						else
						{
							//all right
							//stop loop
							repeat = 0;
						}
					}
					while (repeat == 1);







					//RTD- Polynomial Nickel C -> poly_nickel_C
					rc = edit_local_value(context, "\r\n        Enter coefficient C:\r\n        ", itemid_general, itemid_general, 0, "poly_nickel_C", ref poly_nickel_C);
					if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}







					//RTD- Transmitter Range Min -> meas_range_minimum
					if (exit_indicator == 0)
					{
						rc = edit_local_value(context, "\r\n        Enter measurement range minimum value:\r\n        ", itemid_general, itemid_general, 0, "meas_range_minimum", ref meas_range_minimum);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");






						//RTD- Transmitter Range Max -> meas_range_maximum
						rc = edit_local_value(context, "\r\n        Enter measurement range maximum value:\r\n        ", itemid_general, itemid_general, 0, "meas_range_maximum", ref meas_range_maximum);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");

						//summarize data and print on screen
						rc = select_from_menu(context,
													"\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(poly_nickel_R0, "") +
													"\r\n        Coefficient A:                     " + __ddc__ToString(poly_nickel_A, "") +
													"\r\n        Coefficient B:                     " + __ddc__ToString(poly_nickel_B, "") +
													"\r\n        Coefficient C:                     " + __ddc__ToString(poly_nickel_C, "") +
													"\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum, "") +
													"\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum, "") +
													"\r\n        Do you want to write this data to the device?\r\n        ", itemid_self, memberid_self, 0, "Yes;No", ref actmode);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						// Choice 1 writes the values, choice 2 cancels; any other answer writes
						// nothing and still continues to the Auto offer and the success message.
						switch (actmode)
						{
							case 1:
								// set parameter values
								itemid_self[0] = __ddc__item_id(664);
								memberid_self[0] = 0;
								rc = put_float_value(context, itemid_self[0], memberid_self[0], poly_nickel_R0);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								itemid_self[0] = __ddc__item_id(661);
								memberid_self[0] = 0;
								rc = put_float_value(context, itemid_self[0], memberid_self[0], poly_nickel_A);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								itemid_self[0] = __ddc__item_id(662);
								memberid_self[0] = 0;
								rc = put_float_value(context, itemid_self[0], memberid_self[0], poly_nickel_B);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								itemid_self[0] = __ddc__item_id(663);
								memberid_self[0] = 0;
								rc = put_float_value(context, itemid_self[0], memberid_self[0], poly_nickel_C);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								itemid_self[0] = __ddc__item_id(665);
								memberid_self[0] = 0;
								rc = put_float_value(context, itemid_self[0], memberid_self[0], meas_range_maximum);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								itemid_self[0] = __ddc__item_id(666);
								memberid_self[0] = 0;
								rc = put_float_value(context, itemid_self[0], memberid_self[0], meas_range_minimum);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								//send to device
								rc = send_all_values(context);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								rc = display_message(context, "All data has been sent to the device.", itemid_general, memberid_general, 0);
								break;

							case 2:
								exit_indicator = 1;
								break;
						}







						// Reached after the data has been written. The Auto offer here matches the
						// one in the abort block.
						if (exit_indicator == 0)
						{
							//switch back to auto mode - if necessary
							if (restore_auto_mode == 1)
							{
								rc = select_from_menu(context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", itemid_general, memberid_general, 0, "Yes;No", ref actmode);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								switch (actmode)
								{
									case 1:
										// 1 = Yes 
										//Actual mode
										rc = display_message(context, "\r\n        Reading actual mode....\r\n        ", itemid_general, memberid_general, 0);
										if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										itemid_self[0] = __ddc__item_id(186);
										memberid_self[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); //ACTUAL
										// The actual mode is read again from the local value; 0x08
										// is the value treated as Auto.
										rc = get_unsigned_value(context, itemid_self[0], memberid_self[0], ref actmode);
										if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										actmode &= 0xFF;
										if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										if (actmode != 0x008)
										{
											//if block mode is not already Auto -> Set block mode = Auto
											itemid_self[0] = __ddc__item_id(186);
											memberid_self[0] = __ddc__member_id(eUsedMemberIds.TARGET); //TARGET
											rc = put_unsigned_value(context, itemid_self[0], memberid_self[0], 0x008);
											if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											rc = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", itemid_general, memberid_general, 0);
											if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											rc = send_value(context, itemid_self[0], memberid_self[0]);
											if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											// wait until device is set to Auto
											component_status = 0;
											// Same polling scheme as the OOS switch: up to 15
											// device reads with a delay after each, stopping as
											// soon as the actual mode equals 0x08.
											do
											{
												component_status++;
												itemid_self[0] = __ddc__item_id(186);
												memberid_self[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); //ACTUAL
												rc = read_value(context, itemid_self[0], memberid_self[0]);
												if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												rc = get_unsigned_value(context, itemid_self[0], memberid_self[0], ref XD_Error);
												if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												XD_Error &= 0xFF;
												rc = delayfor(context, 1, "Checking device...\r\n        ", itemid_general, memberid_general, 0);
												if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
											while (XD_Error != 0x008 && component_status < 15);
											// A timeout here sets exit_indicator after the data
											// was already sent. The abort block further down then
											// runs too, calling discard_on_exit and offering the
											// Auto switch a second time.
											if (component_status == 15)
											{
												rc = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", itemid_general, memberid_general, 0);
												if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
												exit_indicator = 1;
											}
											else
											{
												rc = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", itemid_general, memberid_general, 0);
												if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
											}
										}
										else
										{
											rc = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", itemid_general, memberid_general, 0);
										}
										break;



									case 2:
										//2 = No 
										break;
								}
							}

							// The success message is shown only when exit_indicator is still 0 at
							// this point.
							rc = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", itemid_general, memberid_general, 0);
							if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					else
					{
						//aborted
						//exit_indicator stays set, so the final exit block handles cleanup and the Auto-mode offer
					}
				}







				// Reached after a "No" at the OOS question, an abort at the sensor type question,
				// an abort at the unit selection, a "No" at the summary, or a failed Auto switch. Pending local changes are
				// dropped before the user is told.
				if (exit_indicator != 0)
				{
					// Pending local changes are dropped before the abort message is shown; values
					// sent to the device earlier are not reverted by this call.
					discard_on_exit(context);
					if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					rc = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", itemid_general, memberid_general, 0);
					if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					// The Auto offer appears only when the OOS step ran. It uses the same read,
					// write, send and poll sequence as the success path.
					if (restore_auto_mode == 1)
					{
						rc = select_from_menu(context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", itemid_general, memberid_general, 0, "Yes;No", ref actmode);
						if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						switch (actmode)
						{
							case 1:
								// 1 = Yes 
								//Actual mode
								rc = display_message(context, "\r\n        Reading actual mode....\r\n        ", itemid_general, memberid_general, 0);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								itemid_self[0] = __ddc__item_id(186);
								memberid_self[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); //ACTUAL
								// 0x08 is again the value treated as Auto; a block already
								// reporting it only gets the completion notice.
								rc = get_unsigned_value(context, itemid_self[0], memberid_self[0], ref actmode);
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								actmode &= 0xFF;
								if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								if (actmode != 0x008)
								{
									//if block mode is not already Auto -> Set block mode = Auto
									itemid_self[0] = __ddc__item_id(186);
									memberid_self[0] = __ddc__member_id(eUsedMemberIds.TARGET); //TARGET
									rc = put_unsigned_value(context, itemid_self[0], memberid_self[0], 0x008);
									if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									rc = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", itemid_general, memberid_general, 0);
									if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									rc = send_value(context, itemid_self[0], memberid_self[0]);
									if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									// wait until device is set to Auto
									component_status = 0;
									// Up to 15 device reads with a delay after each, ending early
									// once the actual mode equals 0x08.
									do
									{
										component_status++;
										itemid_self[0] = __ddc__item_id(186);
										memberid_self[0] = __ddc__member_id(eUsedMemberIds.ACTUAL); //ACTUAL
										rc = read_value(context, itemid_self[0], memberid_self[0]);
										if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										rc = get_unsigned_value(context, itemid_self[0], memberid_self[0], ref XD_Error);
										if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										XD_Error &= 0xFF;
										rc = delayfor(context, 1, "Checking device...\r\n        ", itemid_general, memberid_general, 0);
										if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									while (XD_Error != 0x008 && component_status < 15);
									// Reaching 15 passes sets exit_indicator again, but no stage
									// follows, so the method simply runs to its end.
									if (component_status == 15)
									{
										rc = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", itemid_general, memberid_general, 0);
										if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
										exit_indicator = 1;
									}
									else
									{
										rc = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", itemid_general, memberid_general, 0);
										if (rc != 0) method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}
								else
								{
									rc = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", itemid_general, memberid_general, 0);
								}
								break;



							case 2:
								//2 = No 
								break;
						}
					}
				}
			}
			catch (System.Threading.ThreadAbortException e)
			{
				// ResetAbort cancels the pending thread abort, so execution carries on through
				// finally and the rethrow below instead of the abort being raised again at the end
				// of this handler.
				System.Threading.Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + e.Message);
			}
			catch (Exception e)
			{
				// Any other exception from inside the try block, including one raised by
				// method_abort or a builtin, is reported through the device interaction and marked
				// on the context.
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_NICKEL:  " + e.Message);
			}
			finally
			{
				//this will make sure that the wizard exits normally, even if it is being aborted. 
				context.TerminateMethod();
			}
			// The failure reaches the caller as a plain exception only after TerminateMethod has
			// run, so the wizard is already closed when the caller sees it.
			if (context.m_Aborting) throw new Exception("Method Aborted !!!");
		}
	}
}
///@}
