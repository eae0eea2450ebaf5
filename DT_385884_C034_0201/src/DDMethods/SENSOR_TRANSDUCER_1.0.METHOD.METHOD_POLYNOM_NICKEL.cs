/*
 * Runs an interactive wizard that sets up a transducer block for the sensor type the prompts call
 * "RTD- Polynomial Nickel" and writes the user's entries to the device. Control passes through
 * stages in a fixed order: bring the block to Out Of Service, check or set the sensor type, pick a
 * unit, enter R0, A, B, C and the range limits, confirm and write, then optionally return the
 * block to Auto. One flag, stay_oos, gates every stage. Setting it skips what is left and sends
 * control to a cancel path at the end. Most builtin return codes are compared to DDL_SUCCESS, and
 * a failure calls method_abort.
 */
using System;
using System.Threading;
using DeviceDriver.DDLTypes;

namespace DeviceDriver.DDMethods
{
public partial class CDDMethod
{

	/**************************************************************************************************/
	/**********                                                                              **********/
	/*********    D D	M E T H O D	:  METHOD_POLYNOM_NICKEL	                                              *********/
	/*******                                                                                    *******/
	/**************************************************************************************************/

	internal static void
	DDMethod_attrIdx_sensor_transducer_1_0_METHOD8_method_polynom_nickel_cil_method_definition_attr(
		DeviceDriver.AttributeComputation.CAttributeComputation	me,
		DeviceDriver.Types.eAttributeIdx						attr, 
		global::Types.eOnOfflineIdx								OnOffl)
	{
		// The context is built before the try so the finally block and the m_Aborting test at the
		// end can always reach it. Its name string matches the text used in both error reports
		// below.
		CDDMethodContext context = new CDDMethodContext((DeviceDriver.AttributeComputation.CProducerConsumer)me, 
														  attr, 
														  OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL");
		// Everything the wizard does runs inside this try, so any exception is reported and turned
		// into the single rethrow at the end of the method.
		try
		{
		/* self definition */
		Byte                  target_mode = 0;
		// Holds the return code of the most recent builtin call. It is tested right after most
		// calls.
		int                   rc = 0;
		// Zero means keep going. Any refusal, cancel or failed mode change sets it to 1. Once set,
		// no later stage runs and the cancel block after the main flow takes over.
		Byte                  stay_oos = 0;
		// Counts the polls in the mode-wait loops, which give up when it reaches 15.
		Int16                 counter = 0;
		// Set to 1 once the user has agreed to the Out Of Service step. Both the success path and
		// the cancel path read it to decide whether to offer a return to Auto (0x08).
		Byte                  block_auto = 0;
		// These one-element arrays, each holding a single zero, are passed with every prompt and
		// message call.
		UInt32[]              src_ids = new UInt32[1];
		UInt32[]              src_members = new UInt32[1];
		// Scratch slots for the item and member ids of the next read or write. Index 0 is
		// overwritten before each use.
		UInt32[]              this_block_item_id    = new UInt32[1];
		UInt32[]              this_block_member_id  = new UInt32[1];
		// Receives the polled mode in the wait loops. Only its low byte is compared.
		UInt32                mode_actual = 0x00;
		UInt16                sensor_type_value = 0;
		UInt16                units = 0;
		// The coefficients and range limits stay local until the user confirms the summary. Only
		// then are they staged and sent.
		float                 poly_nickel_R0 = 0;
		float                 poly_nickel_A = 0;
		float                 poly_nickel_B = 0;
		float                 poly_nickel_C = 0;
		float                 meas_range_maximum = 0;
		float                 meas_range_minimum = 0;
		
		// The R0 and B loops are do-while loops, so these zero starting values still lead to a
		// prompt on the first pass.
		src_ids[0] = 0x00;
		src_members[0] = 0x00;
		block_auto = 0;
		stay_oos = 0;
		poly_nickel_B = 0;
		poly_nickel_R0 = 0;

		/* display welcome */
		
		rc = get_acknowledgement(context, "Welcome to the RTT30 Setup Wizard. This Wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Nickel\" sensor type.\r\n        ", src_ids, src_members, 0);              
		
		// This check repeats after nearly every builtin. A non-success code calls method_abort
		// with the same fixed message each time.
		if (rc!=(int)DDL_SUCCESS) { 
			method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}

		
	/* Read the actual mode of the block */
		this_block_item_id[0]    = __ddc__item_id(177);
		// Item 177 is read through its ACTUAL member here and written through its TARGET member
		// later. The prompts treat ACTUAL as the block's current mode.
		this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);
		rc = get_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], ref target_mode);
		if (rc!=(int)DDL_SUCCESS) { 
			method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// Only the low byte of the mode is compared. 0x80 is the value the prompts call Out Of
		// Service.
		target_mode &= 0xff;
		if (rc!=(int)DDL_SUCCESS) { 
			method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
		}
		// If the block already reports 0x80, this whole step is skipped and block_auto stays 0, so
		// no Auto question is asked later.
		if (target_mode != 0x80) {
			// The menu result is written into target_mode as a 1-based index: 1 for "Yes", 2 for
			// "No". Any other value matches no case and leaves stay_oos at 0.
			rc = select_from_menu(context, "During the wizard execution the block should be in Out Of Service Mode.\r\n         Would you like to set the block to Out Of Service Mode (OOS)?\r\n         Otherwise the wizard execution will be canceled.\r\n        ", src_ids, src_members, 0, "Yes;No", ref target_mode);
			if (rc!=(int)DDL_SUCCESS) { 
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			
			switch(target_mode)
			{
			/*---Out Of Service---*/
			case 1:
				
				// The mode is read again after the user answers, so a block that reached 0x80 in
				// the meantime is not commanded a second time.
				rc = display_message(context, "\r\n        Reading actual mode....\r\n        ", src_ids, src_members, 0);
				if (rc!=(int)DDL_SUCCESS) { 
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				
				this_block_item_id[0]    = __ddc__item_id(177);
				this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);
				rc = get_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], ref target_mode);
				
				if (rc!=(int)DDL_SUCCESS) { 
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				target_mode &= 0xff;
				
				if (rc!=(int)DDL_SUCCESS) { 
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				
				/*--- The block is not in the target Mode! ---*/
				if(target_mode != 0x80) { 
					/* Send the target value of the block */
					this_block_item_id[0]    = __ddc__item_id(177); 
					this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.TARGET);
					// This stages 0x80 in the TARGET member. The send_value call below transmits
					// just that one item.
					rc = put_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], 0x80);
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
										
					rc = display_message(context, "Sending OOS Mode to device...\r\n        ", src_ids, src_members, 0); 
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					rc = send_value(context, this_block_item_id[0], this_block_member_id[0]);      
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
					/* Read the actual mode of the block */
					counter = 0;
					// Each pass fetches ACTUAL from the device with read_value, takes its value,
					// and waits through delayfor(1). The loop ends when the mode reads 0x80 or
					// after the 15th pass.
					do
					{
						counter = (Int16)(counter + 1);
						this_block_item_id[0]    =  __ddc__item_id(177);  
						this_block_member_id[0]  =  __ddc__member_id(eUsedMemberIds.ACTUAL);
						rc = read_value(context, this_block_item_id[0], this_block_member_id[0]);
						if (rc != (int)DDL_SUCCESS) { 
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						rc = get_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], ref mode_actual);
						if (rc != (int)DDL_SUCCESS) { 
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						mode_actual = mode_actual & 0xff;
							
						rc = delayfor(context, (int)1, "Checking device...\r\n        ", src_ids, src_members, 0);
						if (rc!=(int)DDL_SUCCESS) { 
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
					/* aborts after 15 trys */					
					while ((mode_actual != 0x80) && (counter < 15)); 

					// A counter of 15 is taken as failure. For example, if 0x80 is seen on the
					// third pass, the counter is 3 and the completed message is shown. On failure,
					// stay_oos sends control to the cancel path.
					if(counter == 15) 
					{
						rc = get_acknowledgement(context, "Error:\r\n        Block does not change to Out Of Service Mode.\r\n        Routine will abort....", src_ids, src_members, 0);              
						if (rc!=(int)DDL_SUCCESS) { 
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						stay_oos = 1;
					}
					else{
						rc = get_acknowledgement(context, "Completed:\r\n        Block is set to Out Of Service Mode.\r\n        ", src_ids, src_members, 0);              
						if (rc!=(int)DDL_SUCCESS) { 
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
					}
				}   
				else{
					rc = get_acknowledgement(context, "Completed:\r\n        Block was already in Out Of Service Mode.\r\n        ", src_ids, src_members, 0);              
				}
				// This is set after both the success and the failure branches, so the cancel path
				// will also offer to restore Auto.
				block_auto = 1;
				break;
			/*---Abort Wizard---*/
			case 2:
				
				// Choosing "No" aborts with block_auto still 0, so the cancel path will not ask
				// about Auto.
				stay_oos = 1;
				break; 
		   }
		}
		
		
		
		/* check sensor type */
		if(stay_oos == 0) 
		{
			// The sensor type is read from item 548, member 0, and compared with 65532, the value
			// the code comment gives for the polynomial nickel type.
			this_block_item_id[0] = __ddc__item_id(548);  
			this_block_member_id[0] = 0x00000000;
			rc = get_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], ref sensor_type_value);
			if (rc != (int)DDL_SUCCESS) { 
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			/* 65532 is the value of SENSOR_TYPE 'RTD- Polynomial Nickel' */
			if(sensor_type_value != 65532) 
			{
				// target_mode is reused as the menu result here: 1 sets the type, 2 aborts. Any
				// other value leaves stay_oos unchanged.
				rc = select_from_menu(context, "The selected sensor type is not \"RTD- Polynomial Nickel\". Do you want to set the sensor type to \"RTD- Polynomial Nickel\".\r\n        Otherwise the wizard will abort.\r\n        ", src_ids, src_members, 0, "Yes;Abort wizard\r\n        ", ref target_mode);
				if (rc != (int)DDL_SUCCESS) { 
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				switch (target_mode)
				{ 
				/*>>>Yes, Set sensor type*>>>*/
				case 1:
					sensor_type_value = 65532; 
					this_block_item_id[0] = __ddc__item_id(548); 
					this_block_member_id[0] = 0x00000000;
					// This only stages the new sensor type. It reaches the device with the unit
					// values at the send_all_values call further on.
					rc = put_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], sensor_type_value);
					break;

				/*---Abort Wizard---*/
				case 2:
					
					stay_oos = 1;
					break;
				} 
			}
		}
		
		
		
		// This stage and everything after it run only while no earlier step has set stay_oos.
		if(stay_oos == 0) 
		{
			/*******************************************************************/
			/* get values from ROC                                             */
			/*******************************************************************/
			
			/* select the measurement unit */
			rc = select_from_menu(context, "Select unit: (Primary Value Unit & Sensor Value Unit) \r\n        ", this_block_item_id, this_block_member_id, 0, "Celsius (°C);Fahrenheit (°F);Rankine (°R);Kelvin (K);Abort wizard\r\n        ", ref target_mode);
			// The unit menu has five entries, and its index picks the unit code in the switch
			// below.
			if (rc!=(int)DDL_SUCCESS) {        
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			
			/* set selected unit */
			switch (target_mode)
			{
			/* Celsius (°C)*/
			case 1:
				units = 1001;
				break;
			/* Fahrenheit (°F)*/
			case 2:
				units = 1002;
				break;
			/* Rankine (°R)*/
			case 3:
				units = 1003;
				break;
			/* Kelvin (K)*/
			case 4:
				units = 1000;
				break;
			/* abort procedure */
			default:
				stay_oos = 1;
				break;
			} 
						
			// The coefficient prompts are reached only when a unit was chosen.
			if (stay_oos == 0) {
			/* send Primary Value Unit Index */
			this_block_item_id[0]    = __ddc__item_id(183);  /* PRIMARY_VALUE_UNIT_INDEX */
			this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
			// The same unit code goes to both the primary value unit and the sensor value unit.
			// Both are staged here and sent together at the next step.
			rc = put_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], units);
			if (rc!=(int)DDL_SUCCESS) { 
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
				
			/* send Sensor Value Unit */
			this_block_item_id[0]    = __ddc__item_id(542);  /* SENSOR_VALUE_UNIT */
			this_block_member_id[0]  = 0x00000000;
			rc = put_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], units);
			if (rc!=(int)DDL_SUCCESS) { 
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
						
			/* send all values to the device */
			rc = send_all_values(context);                  
			if (rc!=(int)DDL_SUCCESS) {
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
						
						
			/* enter R0 value */
			do{
				// edit_local_value lets the user edit the local variable named by the string and
				// returns the result through ref. The loop repeats until 40 <= R0 <= 1050, with
				// both ends included. For example, 30 shows the error and asks again, while 100
				// ends the loop.
				rc = edit_local_value(context, "\r\n        Enter polynomial nickel coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", src_ids, src_ids, 0, "poly_nickel_R0", ref poly_nickel_R0);	
				if (rc!=(int)DDL_SUCCESS) { 
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				if(poly_nickel_R0 < 40 || poly_nickel_R0 > 1050)   
				{
					/* value out of valid range --> corrigate */
					rc = get_acknowledgement(context, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", src_ids, src_members, 0);              
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
					
			} while (poly_nickel_R0 < 40 || poly_nickel_R0 > 1050);
					
			/* enter coefficient A */
			rc = edit_local_value(context, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", src_ids, src_ids, 0, "poly_nickel_A", ref poly_nickel_A);  
			if (rc!=(int)DDL_SUCCESS) { 
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
					
			/* enter coefficient B */
			do{
				// Only an exact zero is rejected. A value such as -5.775E-07 passes and ends the
				// loop on the first try.
				rc = edit_local_value(context, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", src_ids, src_ids, 0, "poly_nickel_B", ref poly_nickel_B);	
				if (rc!=(int)DDL_SUCCESS) {
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				if(poly_nickel_B == 0)   
				{
					/* value out of valid range --> corrigate */
					rc = get_acknowledgement(context, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", src_ids, src_members, 0);              
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
				}
					
			} while (poly_nickel_B == 0);
			
			/* enter coefficient C */
			rc = edit_local_value(context, "\r\n        Enter coefficient C:\r\n        ", src_ids, src_ids, 0, "poly_nickel_C", ref poly_nickel_C);  
			if (rc!=(int)DDL_SUCCESS) { 
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			}
			
			// This block is still nested under the unit stage but tests stay_oos again, so an
			// abort at the unit menu skips it.
			if(stay_oos == 0) 
			{
				/* enter measurement range minimum value */
				rc = edit_local_value(context, "\r\n        Enter measurement range minimum value:\r\n        ", src_ids, src_ids, 0, "meas_range_minimum", ref meas_range_minimum);  
				if (rc!=(int)DDL_SUCCESS) { 
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
			    /* enter measurement range maximum value */
				rc = edit_local_value(context, "\r\n        Enter measurement range maximum value:\r\n        ", src_ids, src_ids, 0, "meas_range_maximum", ref meas_range_maximum);  
				if (rc!=(int)DDL_SUCCESS) { 
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				
				// The summary joins each value's __ddc__ToString text into a single prompt,
				// listing the maximum before the minimum. Answer 1 writes everything and answer 2
				// cancels.
				rc = select_from_menu(context, "\r\n        You have entered following data:\r\n        " + "\r\n        Resistance R0:                     " + __ddc__ToString(poly_nickel_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(poly_nickel_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(poly_nickel_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(poly_nickel_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum, "") + "\r\n        Do you want to write this data to the device?\r\n        ", this_block_item_id, this_block_member_id, 0, "Yes;No", ref target_mode);
				if (rc!=(int)DDL_SUCCESS) { 
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
							
				switch(target_mode)
				{
				/*--->Yes, send data---*/
				case 1:
					
					/* send to LOCAL_ method_poly_nickel_R0 */
					this_block_item_id[0]    = __ddc__item_id(577); 
					this_block_member_id[0]  = 0x00000000;
					rc = put_float_value(context, this_block_item_id[0], this_block_member_id[0], poly_nickel_R0);	
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
					this_block_item_id[0]    = __ddc__item_id(574); 
					this_block_member_id[0]  = 0x00000000;
					rc = put_float_value(context, this_block_item_id[0], this_block_member_id[0], poly_nickel_A);	
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
					this_block_item_id[0]    = __ddc__item_id(575); 
					this_block_member_id[0]  = 0x00000000;
					rc = put_float_value(context, this_block_item_id[0], this_block_member_id[0], poly_nickel_B);	
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
					this_block_item_id[0]    = __ddc__item_id(576); 
					this_block_member_id[0]  = 0x00000000;
					rc = put_float_value(context, this_block_item_id[0], this_block_member_id[0], poly_nickel_C);	
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
					/* send to LOCAL_ method_meas_range_max_value */
					this_block_item_id[0]    = __ddc__item_id(578); 
					this_block_member_id[0]  = 0x00000000;
					rc = put_float_value(context, this_block_item_id[0], this_block_member_id[0], meas_range_maximum);	
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
					/* send to LOCAL_ method_meas_range_min_value */
					this_block_item_id[0]    = __ddc__item_id(579); 
					this_block_member_id[0]  = 0x00000000;
					rc = put_float_value(context, this_block_item_id[0], this_block_member_id[0], meas_range_minimum);	
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
					/* send all values to the device */
					rc = send_all_values(context);                  
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
					// The return code of this message is not tested before the switch ends.
					rc = display_message(context, "All data has been sent to the device.", src_ids, src_members, 0);   
					break;

				/*cancelled data processing*/
				case 2:
					// Declining the summary leaves the staged floats unsent and sends control to
					// the cancel path.
					stay_oos = 1;
					break;
				}
				
							 
				// This point is reached only after the data was written. The Auto question is
				// asked only if the wizard handled the Out Of Service step.
				if(stay_oos == 0)
				{ 
					if(block_auto != 0) 
					{
						// This mirrors the Out Of Service sequence, but targets 0x08, the value
						// the prompts call Auto: read the mode, write TARGET, send it, poll up to
						// 15 times.
						rc = select_from_menu(context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", src_ids, src_members, 0, "Yes;No", ref target_mode);
						if (rc!=(int)DDL_SUCCESS) { 
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						switch(target_mode)
						{
						/*---Back to Auto---*/
						case 1:
						
							rc = display_message(context, "\r\n        Reading actual mode....\r\n        ", src_ids, src_members, 0);
							if (rc!=(int)DDL_SUCCESS) { 
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							
							this_block_item_id[0]    = __ddc__item_id(177);  
							this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);
							// The current mode is read first, so a block already at 0x08 gets only
							// the "already in Auto" message.
							rc = get_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], ref target_mode);
							if (rc!=(int)DDL_SUCCESS) { 
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							target_mode &= 0xff;
							if (rc!=(int)DDL_SUCCESS) { 
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							
							/*--- The block is not in the target Mode! ---*/
							if (target_mode != 0x08) {
								this_block_item_id[0]    = __ddc__item_id(177);
								this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.TARGET);
								rc = put_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], 0x08);
								if (rc!=(int)DDL_SUCCESS) {
									method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								
								rc = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", src_ids, src_members, 0); 
								if (rc!=(int)DDL_SUCCESS) { 
									method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								
								rc = send_value(context, this_block_item_id[0], this_block_member_id[0]);
								if (rc!=(int)DDL_SUCCESS) { 
									method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
								}
								
								counter = 0;
								// Polls ACTUAL once per delayfor(1) until it reads 0x08 or 15
								// passes are done.
								do {
									counter = (Int16)(counter + 1);
									this_block_item_id[0]    = __ddc__item_id(177);
									this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);  
									rc = read_value(context, this_block_item_id[0], this_block_member_id[0]); 
									if (rc!=(int)DDL_SUCCESS) { 
										method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									rc = get_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], ref mode_actual); 						
									if (rc!=(int)DDL_SUCCESS) { 
										method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									mode_actual = mode_actual & 0xff;
								
									rc = delayfor(context, (int)1, "Checking device...\r\n        ", src_ids, src_members, 0);
									if (rc != (int)DDL_SUCCESS) { 
										method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}    
								/* aborts after 15 trys */
								while ((mode_actual != 0x08) && (counter < 15));
								
								// On failure stay_oos becomes 1, which also runs the cancel block
								// further down even though the data was written. That block still
								// has block_auto set, so it asks about Auto again.
								if(counter == 15) 
								{
									rc = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", src_ids, src_members, 0);              
									if (rc!=(int)DDL_SUCCESS) { 
										method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
									stay_oos = 1;
								}
								else{
									rc = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", src_ids, src_members, 0);              
									if (rc!=(int)DDL_SUCCESS) { 
										method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
									}
								}		
								
							}
							else {
								rc = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", src_ids, src_members, 0);              
							}
							break;
						/*---Stay Out Of Service---*/
						case 2: 
							// Choosing "No" leaves the block Out Of Service and still shows the
							// success banner below.
							break;
						}
					} 
					// The success banner is shown whether or not the block went back to Auto.
					rc = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", src_ids, src_members, 0);            
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
				}
			}
		}
							
					
		/*--Canceled or cancel*/
		if (stay_oos != 0) {
			// The cancel path runs for every refusal, every abort menu choice and every failed
			// mode change. discard_on_exit is called first, before the aborted message.
			discard_on_exit(context);                         
			if (rc!=(int)DDL_SUCCESS) { 
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			
			// The banner text is fixed and does not depend on which earlier sends had already
			// happened.
			rc = get_acknowledgement(context, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", src_ids, src_members, 0);            
			if (rc!=(int)DDL_SUCCESS) { 
				method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
			}
			
			/* Back to Auto	*/
			if (block_auto != 0) {
				rc = select_from_menu(context, "Before the wizard execution the Block was in Auto Mode. Would you like to set the Block back to Auto Mode?\r\n        ", src_ids, src_members, 0, "Yes;No", ref target_mode);
				if (rc!=(int)DDL_SUCCESS) { 
					method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
				}
				switch(target_mode)
				{
				/*---Back to Auto---*/
				case 1:
					
					rc = display_message(context, "\r\n        Reading actual mode....\r\n        ", src_ids, src_members, 0);
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
									
					this_block_item_id[0]    = __ddc__item_id(177); 
					this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);
					// As on the success path, the mode is read first so a block already at 0x08 is
					// not commanded again.
					rc = get_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], ref target_mode);
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					target_mode &= 0xff;
					if (rc!=(int)DDL_SUCCESS) { 
						method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
					}
					
					/*--- The block is not in the target Mode! ---*/
					if(target_mode != 0x08)
					{
						this_block_item_id[0]    = __ddc__item_id(177);
						this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.TARGET);
						rc = put_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], 0x08);
						if (rc!=(int)DDL_SUCCESS) { 
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						
						rc = display_message(context, "\r\n        Sending Auto Mode to device...\r\n        ", src_ids, src_members, 0); 
						if (rc!=(int)DDL_SUCCESS) { 
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						
						rc = send_value(context, this_block_item_id[0], this_block_member_id[0]);  
						if (rc!=(int)DDL_SUCCESS) { 
							method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
						}
						counter = 0;
						// This is the same bounded poll as above: up to 15 reads of ACTUAL, one
						// delayfor(1) each, stopping early at 0x08.
						do {
							counter = (Int16)(counter + 1);
							this_block_item_id[0]    = __ddc__item_id(177);  
							this_block_member_id[0]  = __ddc__member_id(eUsedMemberIds.ACTUAL);
							rc = read_value(context, this_block_item_id[0], this_block_member_id[0]); 
							if (rc != (int)DDL_SUCCESS) { 
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							rc = get_unsigned_value(context, this_block_item_id[0], this_block_member_id[0], ref mode_actual); 						
							if (rc != (int)DDL_SUCCESS) { 
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							mode_actual = mode_actual & 0xff;
						
							rc = delayfor(context, (int)1, "Checking device...\r\n        ", src_ids, src_members, 0);
							if (rc != (int)DDL_SUCCESS) { 
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}   
						/* aborts after 15 trys */
						while ((mode_actual != 0x08) && (counter < 15));
						
						// A counter of 15 shows the error message. Nothing after this point reads
						// stay_oos.
						if(counter == 15) 
						{
							rc = get_acknowledgement(context, "Error:\r\n        Block does not change to Auto Mode.\r\n        Routine will abort....", src_ids, src_members, 0);              
							if (rc!=(int)DDL_SUCCESS) { 
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
							stay_oos = 1;
						}
						else{
							rc = get_acknowledgement(context, "Completed:\r\n        Block is set to Auto Mode.\r\n        ", src_ids, src_members, 0);              
							if (rc!=(int)DDL_SUCCESS) { 
								method_abort(context, "\r\n        Buildin Error. Try to check write lock.\r\n        ");
							}
						}		
					}
					else {
						rc = get_acknowledgement(context, "Completed:\r\n        Block was already in Auto Mode.\r\n        ", src_ids, src_members, 0);              
					}
					break;
				/*--Stay Out Of Service--*/
				case 2: 
					break;
				}
			}
		}
		}
		catch (System.Threading.ThreadAbortException threadAbortedException)  {
			// ResetAbort cancels the pending thread abort, so the thread carries on through
			// finally and the final throw instead of unwinding further.
			Thread.ResetAbort();
			// The flag is kept on the context so that the throw after the finally block knows the
			// run did not finish normally.
			context.m_Aborting = true;
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  " + threadAbortedException.Message);
		}
		catch (System.Exception exception)
		{
			context.m_Aborting = true;
			// Any other exception is reported the same way. Its message goes only to EmitError and
			// is not rethrown.
			me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_NICKEL:  " + exception.Message);
		}
		finally
		{
            // TerminateMethod runs on every exit from the try, whether it ended normally or
            // through either catch.
            context.TerminateMethod();
		}
	// After cleanup, an aborted run reaches the caller as a plain exception with a fixed message.
	// The original cause is only in the emitted error text.
	if (context.m_Aborting) throw new System.Exception("Method Aborted !!!");
	}
}
}
