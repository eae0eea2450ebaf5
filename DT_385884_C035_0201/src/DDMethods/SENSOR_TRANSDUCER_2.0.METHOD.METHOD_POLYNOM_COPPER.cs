/*
 * Runs an interactive setup wizard that configures a transducer block for the "RTD- Polynomial
 * Copper" sensor type, using the built-in calls that CDDMethod provides. The one method moves
 * through fixed stages in order: a welcome prompt; an optional switch of the block to out of
 * service by writing TARGET and polling ACTUAL; a check of the sensor type; choosing and sending a
 * unit; entering R0, A, B, C and a measurement range; confirming and sending them; and then
 * offering to restore auto mode. The byte flag errorHappened gates each stage, so a refusal or
 * timeout skips the remaining stages and falls into the abort block at the end. Most built-in
 * calls return a status that is compared with zero. Exceptions become an emitted error, a
 * terminated context and a final "Method Aborted !!!" exception.
 */
using System;
using DeviceDriver.Types;
using Utils.EncodingConversion;
using Types;
using DDMethods.DDBuildin;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod {
    
        /// <summary>
        /// Entry point for this DD method. me must be a CProducerConsumer, because it is cast
        /// before the try block; a different type raises InvalidCastException, which none of the
        /// catch clauses below handle.
        /// </summary>
        internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD7_method_polynom_copper_cil_method_definition_attr(CAttributeComputation me,eAttributeIdx attr, eOnOfflineIdx OnOffl)
        {
            CProducerConsumer me2 = (CProducerConsumer)me;
            const string methodName = "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POLYNOM_COPPER";
            // The context holds the method name used in the error text of both catch blocks. It is
            // terminated in the finally block however the body ends.
            CDDMethodContext dd_ctx = new CDDMethodContext(me2, attr, OnOffl, methodName);
            try{
                // One-element arrays let single values be passed by ref to the get_*_value
                // built-ins, and they let item and member ids be reused from step to step.
                Byte[] block_mode_actual = new byte[1];
                int temp;
                byte varCancel = new byte();
                uint[] promptIds = new uint[1];
                uint[] promptMembers = new uint[1];
                ushort[] hxp_sw0 = { 0 };
                uint hxq_action_curr_actual = 0;
                uint hxq_action_curr_mode = 0;
                uint[] itemIds = new uint[1];
                uint[] memberIds = new uint[1];
                ushort temp_sw1 = 0;
                float poly_copper_R0 = 0.0F;
                float poly_copper_A = 0.0F;
                float min_value = 0.0F;
                float max_value = 0.0F;
                float poly_copper_B = 0.0F;
                float poly_copper_C = 0.0F;

                // promptIds and promptMembers are set to zero here, and no line below writes to
                // them again; every prompt call receives them.
                promptIds[0] = 0;
                promptMembers[0] = 0;

                /* if in target repeat again in and set a flag -> old mode will set back therefore */
                byte changedActualMode = 0;
               
                // repeatCount counts the ACTUAL polls in each mode-change loop, with 15 as the
                // limit. errorHappened becomes 1 on any refusal or timeout, and every later stage
                // checks it before it runs.
                byte repeatCount = 0;
                byte errorHappened = 0;

                // A nonzero status from a built-in leads to method_abort with the write-lock text.
                // The same pattern follows nearly every built-in call in this method.
                temp = get_acknowledgement(dd_ctx, "Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Copper\" sensor type.\r\n        ", promptIds, promptMembers, 0);
                if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                
                //Check Actual mode
                itemIds[0] = __ddc__item_id(199);
                memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                // Reads the ACTUAL member of item 199 into block_mode_actual[0]. That value
                // decides whether the user is asked about changing the mode.
                temp =  get_unsigned_value(dd_ctx, itemIds[0], memberIds[0], ref block_mode_actual[0]);
                if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                block_mode_actual[0]= (byte)( block_mode_actual[0] & 255 );
                
                if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                // The user is asked only when ACTUAL differs from 128, which is the value the
                // polling loop below waits for before it reports out of service mode. If ACTUAL is
                // already 128, the wizard goes on without touching the mode, and changedActualMode
                // stays 0.
                if (block_mode_actual[0] != 128) {
                    temp = select_from_menu(dd_ctx, "During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref varCancel);
                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                    // select_from_menu stores the chosen entry in varCancel. The cases treat 1 as
                    // the first entry (Yes) and 2 as the second (No).
                    switch (varCancel) {
                        case (byte)1:
                            temp = display_message(dd_ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, 0);
                            if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                            itemIds[0] = __ddc__item_id(199);
                            memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                            // ACTUAL is read a second time after the user has answered, so a mode
                            // that changed while the menu was open is taken into account.
                            temp =  get_unsigned_value(dd_ctx, itemIds[0], memberIds[0], ref block_mode_actual[0]);
                            if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                            block_mode_actual[0]= (byte)( block_mode_actual[0] & 255 );

                            if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                            if (block_mode_actual[0] != 128) {
                                itemIds[0] = __ddc__item_id(199);
                                memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
                                // The requested mode is written to the TARGET member, sent with
                                // send_value, and then confirmed only by watching the ACTUAL
                                // member.
                                temp = put_unsigned_value(dd_ctx, itemIds[0], memberIds[0], 128);
                                if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                                temp = display_message(dd_ctx, "Sending OOS mode to device...\r\n        ", promptIds, promptMembers, 0);
                                if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                                temp = send_value(dd_ctx, itemIds[0], memberIds[0]);
                                if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                                repeatCount = (byte)0;
                                // Each pass reads ACTUAL from the device, keeps its low eight bits
                                // and waits one delay unit with the "Checking device" text. For
                                // example, if ACTUAL reaches 128 on the third pass, the loop ends
                                // with repeatCount 3, which is not 15, so the completion message
                                // is shown.
                                do {
                                    repeatCount = (byte)(repeatCount + (byte)1);
                                    itemIds[0] = __ddc__item_id(199);
                                    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
                                    temp = read_value(dd_ctx, itemIds[0], memberIds[0]);
                                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                                    temp =  get_unsigned_value(dd_ctx, itemIds[0], memberIds[0], ref hxq_action_curr_mode);
                                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                                    hxq_action_curr_mode = (uint)(hxq_action_curr_mode & 255);
                                    temp = delayfor(dd_ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
                                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                                    hxq_action_curr_actual = hxq_action_curr_mode;
                                } while (!(hxq_action_curr_actual == 128 || (int)(repeatCount) >= 15)); // while
                                // A repeatCount of 15 is read as a timeout. errorHappened is then
                                // set so that the later stages are skipped and the abort block
                                // runs.
                                if ((int)(repeatCount) == 15) {
                                    temp = get_acknowledgement(dd_ctx, "Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
                                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                                    errorHappened = (byte)1;
                                }
                                else {
                                    temp = get_acknowledgement(dd_ctx, "Completed:\r\n        Block is set to out of service mode.\r\n        ", promptIds, promptMembers, 0);
                                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                                }
                            } else temp = get_acknowledgement(dd_ctx, "Completed:\r\n        Block was already in out of service mode.\r\n        ", promptIds, promptMembers, 0);
                        // This is set whenever the user chose Yes, whether or not a write was
                        // needed. Because of it, both end paths later offer to set TARGET back to
                        // 8.
                        changedActualMode = (byte)1;
                        break;
                        case (byte)2:
                        // Answering No stops the wizard before the sensor type, the unit or any
                        // coefficient is touched.
                        errorHappened = (byte)1;
                        break;
                }// switch
                } // if
                
                //get the actual sensor type
                if (errorHappened == 0) {
                    itemIds[0] = __ddc__item_id(694);
                    memberIds[0] = (uint)0;
                    // Reads the sensor type from item 694, member 0, into the ushort holder.
                    temp =  get_unsigned_value(dd_ctx, itemIds[0], memberIds[0], ref hxp_sw0[0]);
                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                    
                    // 65533 is the value this method writes when the user agrees to switch to the
                    // polynomial copper type, so any other stored value brings up the question.
                    if (hxp_sw0[0] != 65533) {
                        temp = select_from_menu(dd_ctx, "The selected sensor type is not \"RTD- Polynomial Copper\". Do you want to set the sensor type to \"RTD- Polynomial Copper\".\r\n        Otherwise the wizard will abort.\r\n        ", promptIds, promptMembers, (uint)0, "Yes;Abort wizard\r\n        ", ref varCancel);
                        if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR


                        switch ((varCancel)) {
							case 1:
								hxp_sw0[0] = (ushort)(65533);
								itemIds[0] = __ddc__item_id(694);
								memberIds[0] = (uint)0;
								// The new sensor type is only put here. The next send call is
								// send_all_values, after the unit has been chosen.
								temp = put_unsigned_value(dd_ctx, itemIds[0], memberIds[0], (uint)(hxp_sw0[0]));
								break;
							case 2:
								errorHappened = (byte)1;
								break;
						}// switch
                    }// if
                } // if


            // Select Unit: (primary value unit&sensor value unit) 
            if (errorHappened == 0) {
                // The menu has five entries. The first four are units and the fifth aborts.
                temp = select_from_menu(dd_ctx, "Select unit: (primary value unit & sensor value unit) \r\n        ", itemIds, memberIds, 0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref varCancel);
                if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR  
                
				// Maps the menu entry to the code that is written. For example, entry 1 (Celsius)
				// gives 1001, entry 2 gives 1002, entry 3 gives 1003 and entry 4 (Kelvin) gives
				// 1000.
				switch ((varCancel)) {
					case 1:
						temp_sw1 = (ushort)(1001);
						break;
					case 2:
						temp_sw1 = (ushort)(1002);
						break;
					case 3:
						temp_sw1 = (ushort)(1003);
						break;
					case 4:
						temp_sw1 = (ushort)(1000);
						break;
					// The fifth entry, Abort wizard, or any other result sets errorHappened, so
					// nothing is written and the coefficient prompts are skipped.
					default:
						errorHappened = (byte)(1);
						break;
				} // switch
                if (errorHappened == 0) {
                // The same unit code is written to two places: the UNITS_INDEX member of item 205
                // and member 0 of item 688.
                itemIds[0] = __ddc__item_id(205);
				memberIds[0] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
				temp = put_unsigned_value(dd_ctx, itemIds[0], memberIds[0], (uint)(temp_sw1));
				if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
				
				itemIds[0] = __ddc__item_id(688);
				memberIds[0] = (uint)0;
				temp = put_unsigned_value(dd_ctx, itemIds[0], memberIds[0], (uint)(temp_sw1));
				if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
				
				// send_all_values runs here, before any coefficient is asked for, so the sensor
				// type and unit are sent even if the user later declines to write the
				// coefficients.
				temp = send_all_values(dd_ctx);
				if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR 

                // Enter R0: 
                do {
                    // edit_local_value fills poly_copper_R0 by ref under the local name given. The
                    // loop prompts again until the value lies within the range.
                    temp = edit_local_value(dd_ctx, "\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", promptIds, promptIds, (uint)0, "poly_copper_R0", ref poly_copper_R0);
                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                    // Both bounds are inclusive. For example, 40.0 and 1050.0 are accepted, 35
                    // shows the error and prompts again, and 100 ends the loop.
                    if (poly_copper_R0 < (float)40.0 || poly_copper_R0 > (float)1050.0) {
                        temp = get_acknowledgement(dd_ctx, "\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", promptIds, promptMembers, 0);
                        if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                    }// if
                } while (poly_copper_R0 < (float)40.0 || poly_copper_R0 > (float)1050.0);  // while
                
                // Enter A
                temp = edit_local_value(dd_ctx, "\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", promptIds, promptIds, (uint)0, "poly_copper_A", ref poly_copper_A);
                // Coefficient A, read just above, is taken as entered, with no range or zero
                // check, unlike R0 and B.
                if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                
                // Enter B:
                do{
                    // B is prompted again until it is nonzero.
                    temp = edit_local_value(dd_ctx, "\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", promptIds, promptIds, (uint)0, "poly_copper_B", ref poly_copper_B);
                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                    // Only an exact zero is rejected; a tiny value such as 1E-30 passes. Negative
                    // zero also compares equal to 0 and is rejected.
                    if (poly_copper_B == 0)
                    {
                        temp = get_acknowledgement(dd_ctx, "\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", promptIds, promptMembers, 0);
                        if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                    } // if
                } while(poly_copper_B == 0); // while
                
                // Enter C:
                temp = edit_local_value(dd_ctx, "\r\n        Enter coefficient C:\r\n        ", promptIds, promptIds, (uint)0, "poly_copper_C", ref poly_copper_C);
                // Coefficient C, like A, is taken as entered.
                if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                
                
                } // if
                // Enter Min Value:
                if (errorHappened == 0) { 
                    // The range limits are edited into local floats and are taken as entered.
                    temp = edit_local_value(dd_ctx, "\r\n        Enter measurement range minimum value:\r\n        ", promptIds, promptIds, (uint)0, "meas_range_minimum", ref min_value);
                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR

                    // Enter Max Value:                
                    temp = edit_local_value(dd_ctx, "\r\n        Enter measurement range maximum value:\r\n        ", promptIds, promptIds, (uint)0, "meas_range_maximum", ref max_value);
                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR

				    // The summary is built with __ddc__ToString on each float and lists the
				    // maximum before the minimum. The answer to the write question goes into
				    // varCancel.
				    temp = select_from_menu(dd_ctx, "\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(poly_copper_R0, "") + "\r\n        Coefficient A:                     " + __ddc__ToString(poly_copper_A, "") + "\r\n        Coefficient B:                     " + __ddc__ToString(poly_copper_B, "") + "\r\n        Coefficient C:                     " + __ddc__ToString(poly_copper_C, "") + "\r\n        Measurement range maximum value:   " + __ddc__ToString(max_value, "") + "\r\n        Measurement range minimum value:   " + __ddc__ToString(min_value, "") + "\r\n        Do you want to write this data to the device?\r\n        ", itemIds, memberIds, 0, "Yes;No", ref varCancel);
					if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR

					switch ((varCancel)) {
						case 1:
							// Write value to device
							itemIds[0] = __ddc__item_id(723);
							memberIds[0] = (uint)0;
							temp = put_float_value(dd_ctx, itemIds[0], memberIds[0], (float)(poly_copper_R0));
							if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
							
							itemIds[0] = __ddc__item_id(720);
							memberIds[0] = (uint)0;
							temp = put_float_value(dd_ctx, itemIds[0], memberIds[0], (float)(poly_copper_A));
							if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
							
							itemIds[0] = __ddc__item_id(721);
							memberIds[0] = (uint)0;
							temp = put_float_value(dd_ctx, itemIds[0], memberIds[0], (float)(poly_copper_B));
							if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
							
							itemIds[0] = __ddc__item_id(722);
							memberIds[0] = (uint)0;
							temp = put_float_value(dd_ctx, itemIds[0], memberIds[0], (float)(poly_copper_C));
							if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR	
							
							// The range is put next: max_value to item 724 and min_value to item
							// 725.
							itemIds[0] = __ddc__item_id(724);
							memberIds[0] = (uint)0;
							temp = put_float_value(dd_ctx, itemIds[0], memberIds[0], (float)(max_value));
							if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR		
							
							itemIds[0] = __ddc__item_id(725);
							memberIds[0] = (uint)0;
							temp = put_float_value(dd_ctx, itemIds[0], memberIds[0], (float)(min_value));
							if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR	
							
							// send_all_values follows all six puts. The message after it reports
							// that the data has been sent to the device.
							temp = send_all_values(dd_ctx);
							if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR 
							
							temp = display_message(dd_ctx, "All data has been sent to the device.", promptIds, promptMembers, 0);
							break;
						// Declining the write sets errorHappened, so the abort block at the end
						// runs.
						case 2 :
							errorHappened = (byte)1;
							break;
					} // switch

                    if (errorHappened == 0) { 
                        // Reset mode to auto mode if needed
                        if (changedActualMode != 0) {             
                            // This offer appears only when the user agreed to the mode change at
                            // the start, because changedActualMode is set only there.
                            temp =  select_from_menu(dd_ctx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref varCancel);
                            if(temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR

                            switch( (varCancel) ) {
							    case 1:
								    temp = display_message(dd_ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, (uint)0);
								    if (temp != 0) 
									    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
								    itemIds[0] = __ddc__item_id(199);
								    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								    // varCancel is reused here to hold the ACTUAL mode, not a menu
								    // answer.
								    temp =  get_unsigned_value(dd_ctx, itemIds[0], memberIds[0], ref varCancel);
								    if (temp != 0) 
									    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
								    varCancel = (byte)( varCancel & (int)255 );
								    if (temp != 0) 
									    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
								    // 8 is the value the loop below waits for before it reports
								    // auto mode. If ACTUAL already equals 8, nothing is written,
								    // and the method only acknowledges that the block was already
								    // in auto mode.
								    if (varCancel != (byte)(8)) {
									    itemIds[0] = __ddc__item_id(199);
									    memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									    // TARGET is set to 8 and then sent with send_value, the
									    // same sequence used for the earlier switch to 128.
									    temp = put_unsigned_value(dd_ctx, itemIds[0], memberIds[0], (uint)(byte)(8));
									    if (temp != 0) 
										    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
									    
									    temp = display_message(dd_ctx, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, (uint)0);
									    if (temp != 0) 
										    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
									    temp = send_value(dd_ctx, itemIds[0], memberIds[0]);
									    if (temp != 0) 
										    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
									    repeatCount = (byte)0;
									    // This is the same polling loop as the out of service
									    // switch: at most 15 reads of ACTUAL, each followed by a
									    // one-unit delay, ending early once the low byte equals 8.
									    do {
										    repeatCount = (byte)(repeatCount + (int)(byte)(1));
										    itemIds[0] = __ddc__item_id(199);
										    memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										    temp = read_value(dd_ctx, itemIds[0], memberIds[0]);
										    if (temp != 0) 
											    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
										    temp =  get_unsigned_value(dd_ctx, itemIds[0], memberIds[0], ref hxq_action_curr_mode);
										    if (temp != 0) 
											    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
										    hxq_action_curr_mode = (uint)(hxq_action_curr_mode & (int)255);
										    temp = delayfor(dd_ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
										    if (temp != 0) 
											    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
										    hxq_action_curr_actual = hxq_action_curr_mode;
									    } while( !(hxq_action_curr_actual == 8 || repeatCount >= (byte)(15)) ); // while
									    if ((int)(repeatCount) == 15) {
										    temp = get_acknowledgement(dd_ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
										    if (temp != 0) 
											    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
										    errorHappened = 1;
									    }
									    else {
										    temp = get_acknowledgement(dd_ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
										    if (temp != 0) 
											    method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
									    } // if
								    } else temp = get_acknowledgement(dd_ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
								    break;
							    // Declining the restore leaves errorHappened at 0, so the success
							    // acknowledgement that follows is still shown.
							    case 2 :
								    break;
						    } // switch
                        } // if
						
                        // Method was executed successfully
                        temp = get_acknowledgement(dd_ctx, "------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, 0);
                        if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
                    } // if
                } // if
            } // if
                
                
                // ABORTION REACTION
                if (errorHappened != 0) {
                    // The abort path calls discard_on_exit first, then tells the user that the
                    // method was aborted.
                    discard_on_exit(dd_ctx);
                    if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
					temp = get_acknowledgement(dd_ctx, "------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", promptIds, promptMembers, (uint)0);
					if (temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
					// Reset mode to auto mode if needed
					if (changedActualMode != 0) {
						 // This restore sequence matches the one on the success path and runs only
						 // when changedActualMode was set. It is still offered when the first mode
						 // switch timed out, because changedActualMode is set in that case too.
						 temp =  select_from_menu(dd_ctx, "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", promptIds, promptMembers, 0, "Yes;No", ref varCancel);
						if(temp != 0) method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR

						switch( (varCancel) ) {
							case 1:
								temp = display_message(dd_ctx, "\r\n        Reading actual mode....\r\n        ", promptIds, promptMembers, (uint)0);
								if (temp != 0) 
									method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
								itemIds[0] = __ddc__item_id(199);
								memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
								temp =  get_unsigned_value(dd_ctx, itemIds[0], memberIds[0], ref varCancel);
								if (temp != 0) 
									method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
								varCancel = (byte)( varCancel & (int)255 );
								if (temp != 0) 
									method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
								// As on the success path, TARGET is written only when ACTUAL is
								// not already 8.
								if (varCancel != (byte)(8)) {
									itemIds[0] = __ddc__item_id(199);
									memberIds[0] = __ddc__member_id(eUsedMemberIds.TARGET);
									temp = put_unsigned_value(dd_ctx, itemIds[0], memberIds[0], (uint)(byte)(8));
									if (temp != 0) 
										method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
									
									temp = display_message(dd_ctx, "\r\n        Sending auto mode to device...\r\n        ", promptIds, promptMembers, (uint)0);
									if (temp != 0) 
										method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
									temp = send_value(dd_ctx, itemIds[0], memberIds[0]);
									if (temp != 0) 
										method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
									repeatCount = (byte)0;
									// Polls ACTUAL up to 15 times, with a one-unit delay after
									// each read, until its low byte equals 8.
									do {
										repeatCount = (byte)(repeatCount + (int)(byte)(1));
										itemIds[0] = __ddc__item_id(199);
										memberIds[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
										temp = read_value(dd_ctx, itemIds[0], memberIds[0]);
										if (temp != 0) 
											method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
										temp =  get_unsigned_value(dd_ctx, itemIds[0], memberIds[0], ref hxq_action_curr_mode);
										if (temp != 0) 
											method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
										hxq_action_curr_mode = (uint)(hxq_action_curr_mode & (int)255);
										temp = delayfor(dd_ctx, 1, "Checking device...\r\n        ", promptIds, promptMembers, 0);
										if (temp != 0) 
											method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
										hxq_action_curr_actual = hxq_action_curr_mode;
									} while( !(hxq_action_curr_actual == 8 || repeatCount >= (byte)(15)) ); // while
									if ((int)(repeatCount) == 15) {
										temp = get_acknowledgement(dd_ctx, "Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", promptIds, promptMembers, 0);
										if (temp != 0) 
											method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
										errorHappened = 1;
									}
									else {
										temp = get_acknowledgement(dd_ctx, "Completed:\r\n        Block is set to auto mode.\r\n        ", promptIds, promptMembers, 0);
										if (temp != 0) 
											method_abort(dd_ctx, "\r\n        Buildin Error. Try to check write lock.\r\n        "); // ERROR
									} // if
								} else temp = get_acknowledgement(dd_ctx, "Completed:\r\n        Block was already in auto mode.\r\n        ", promptIds, promptMembers, 0);
								break;
							case 2 :
								errorHappened = (byte)1;
								break;
						} // switch
					} // if
				}// if 
				}catch(System.Threading.ThreadAbortException err){
                    // Thread.ResetAbort cancels the pending thread abort. Without it, the runtime
                    // would raise the abort again at the end of this catch block, and the
                    // m_Aborting check after the finally block would never be reached.
                    System.Threading.Thread.ResetAbort();
                    dd_ctx.m_Aborting = true;
                    me.DeviceInteraction.EmitError("abort DD-Method " + methodName + ":  " + err.Message);
                }catch(Exception err){
                        // Any other exception is reported the same way: it marks the context as
                        // aborting and emits the method name together with the exception message.
                        dd_ctx.m_Aborting = true;
                        me.DeviceInteraction.EmitError("abort DD-Method " + methodName + ":  " + err.Message);
                }finally{ 
                      // TerminateMethod runs on every exit from the try block, whether the method
                      // succeeded, aborted or threw.
                      dd_ctx.TerminateMethod();
                }
                   // The failure is reported to the caller only after the context has been
                   // terminated, so both catch paths end in this exception rather than returning
                   // normally.
                   if (dd_ctx.m_Aborting)
                      throw new Exception("Method Aborted !!!");
       }
}
}
