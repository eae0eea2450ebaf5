namespace DeviceDriver.DDMethods
{

	using System;
	using DeviceDriver.AttributeComputation;
	using DeviceDriver.Types;


	public partial class CDDMethod
	{
		/// <summary>
		/// Guided setup for the polynomial copper RTD sensor type. Any failed device call goes
		/// through method_abort, and any exception sets m_Aborting, so the caller sees "Method
		/// Aborted !!!" after TerminateMethod has run.
		/// </summary>
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD7_method_polynom_copper_cil_method_definition_attr(
			CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl	
			)
		{
			CProducerConsumer _me = (CProducerConsumer) me;
			CDDMethodContext CDT_ = new CDDMethodContext(_me, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER");

			//variable declarations
			byte local_mode = 0; // BYTE #16_1 
			int r_ = 0; // int
			byte IsExit = 0; // BYTE #16_1 
			short stepCount = 0; // short_integer 
			byte IsMethodAborted = 0; // BYTE #16_1 
			uint remainInOosMode = 0; // enumerated
			uint[] promptIds = new uint[1]; // uint[1]
			uint[] promptMembers = new uint[1]; // uint[1]
			uint[] itemIds = new uint[1]; // uint[1]
			uint[] memberIds = new uint[1]; // uint[1]
			uint update_item_id = 0; // item_id
			uint original_units_index = 0; // enumerated
			uint[] mode_retry_param = new uint[2]; // uint[2]
			uint[] ranges_point_params = new uint[2]; // uint[2]
			uint new_ranges_index = 0; // enumerated
			uint old_ranges_index = 0; // enumerated
			uint return_mode = 0; // enumerated
			ushort sen_trans_type_value = 0; // Unsigned-Integer 
			ushort units_index_new_value = 0; // Unsigned-Integer 
			float poly_copper_R0_value = 0.0F; // float
			float poly_copper_A_value = 0.0F; // float
			float poly_copper_B_value = 0.0F; // float
			float poly_copper_C_value = 0.0F; // float
			float meas_range_maximum_new_value = 0.0F; // float
			float meas_range_minimum_new_value = 0.0F; // float

			//variable initializations
			promptIds[0L] = 0u;
			promptMembers[0L] = 0u;
			IsExit = 0;
			poly_copper_B_value = 0.0F;
			poly_copper_R0_value = 0.0F;
			return_mode = 0u;

			//method body
			try
			{
				try
			{

			//get acknowledgement of Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the "RTD- Polynomial Copper" sensor type.
			r_ = get_acknowledgement(
			CDT_, 
			"Welcome to the setup wizard. This wizard will guide you through the configuration of the required parameters for a measurement that uses the \"RTD- Polynomial Copper\" sensor type.\r\n        ", 
			promptIds, 
			promptMembers, 
			0);
			if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
			itemIds[0L] = __ddc__item_id( 190 );
			memberIds[0L] = __ddc__member_id(eUsedMemberIds.ACTUAL);
			
//get_unsigned_value of Mode_Block.ACTUAL
			r_ = get_unsigned_value(CDT_, itemIds[0L], memberIds[0L], ref local_mode);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
			// Masking to the low byte keeps the mode comparisons on single bit values such as 128
			// (OOS) and 8 (auto).
			local_mode = (byte)(255L & local_mode);
			if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
			// 128 is the OOS bit of Mode_Block.ACTUAL. Any other value starts the switch-to-OOS
			// dialogue.
			if ((128L != (byte) (local_mode)))
				{
				
//selection_box of "During the wizard execution the block should be in out of service mode.
//         Would you like to set the block to out of service mode (OOS)?
//         Otherwise the wizard execution will be cancelled.
//        "
				r_ = select_from_menu(
				CDT_, 
				"During the wizard execution the block should be in out of service mode.\r\n         Would you like to set the block to out of service mode (OOS)?\r\n         Otherwise the wizard execution will be cancelled.\r\n        ", 
				promptIds, 
				promptMembers, 
				0, "Yes;No", ref local_mode);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
				// local_mode is reused to hold the menu choice: 1 is Yes, 2 is No (exit), and any
				// other value falls through with IsExit unchanged.
				switch ((int)local_mode)
				{
				case 1:
				
//display_message_ext of "
//        Reading actual mode....
//        "
				r_ = display_message(
				CDT_, 
				"\r\n        Reading actual mode....\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
			itemIds[0L] = __ddc__item_id( 190 );
			memberIds[0L] = __ddc__member_id(eUsedMemberIds.ACTUAL);
			
//get_unsigned_value of Mode_Block.ACTUAL
			r_ = get_unsigned_value(CDT_, itemIds[0L], memberIds[0L], ref local_mode);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
			local_mode = (byte)(255L & local_mode);
			if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					if ((128L != (byte) (local_mode)))
					{
					itemIds[0L] = __ddc__item_id( 190 );
					memberIds[0L] = __ddc__member_id(eUsedMemberIds.TARGET);
					
//put_unsigned_value of Mode_Block.TARGET
			r_ = put_unsigned_value(CDT_, itemIds[0L], memberIds[0L], 128u);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					
//display_message_ext of "Sending OOS mode to device...
//        "
				r_ = display_message(
				CDT_, 
				"Sending OOS mode to device...\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					
//send_value
					r_ = send_value(CDT_, itemIds[0L], memberIds[0L]);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					// Polling loop: read ACTUAL, wait 1 s, and retry up to 15 times (about 15 s)
					// until the device reports 128 (OOS).
					stepCount = 0;
					do
					{
					stepCount = (short)(1L + stepCount);
					itemIds[0L] = __ddc__item_id( 190 );
				
//Check if object actual mode is not out of service

				memberIds[0L] = __ddc__member_id(eUsedMemberIds.ACTUAL);


//read_value of Mode_Block.ACTUAL
					r_ = read_value(CDT_, itemIds[0L], memberIds[0L]);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					
//get_unsigned_value of Mode_Block.ACTUAL
			r_ = get_unsigned_value(CDT_, itemIds[0L], memberIds[0L], ref remainInOosMode);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					// Only the low byte of the mode bitmask is compared against 128.
					remainInOosMode = (255u & remainInOosMode);
					
//delay_for message of Checking device...
//        
//        
//        
			r_ = delayfor(CDT_, 1,
			"Checking device...\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
					if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					} while (128L != remainInOosMode && 15L > stepCount);
					// Exactly 15 means the loop ran out of tries. Because the loop also stops on
					// success, a block that reaches OOS on the 15th read is still reported as a
					// failure.
					if (15L == stepCount)
					{
					
//display_message_ext of "Error:
//        Block does not change to out of service mode.
//        Routine will abort...."
				r_ = get_acknowledgement(
				CDT_, 
				"Error:\r\n        Block does not change to out of service mode.\r\n        Routine will abort....", 
				promptIds, 
				promptMembers, 
				0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						IsExit = 1;
					}
					else
					{
					
//display_message_ext of "Completed:
//        Block is set to out of service mode.
//        "
				r_ = get_acknowledgement(
				CDT_, 
				"Completed:\r\n        Block is set to out of service mode.\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					}
				}
				else
				{
				
//display_message_ext of "Completed:
//        Block was already in out of service mode.
//        "
			r_ = get_acknowledgement(
			CDT_, 
			"Completed:\r\n        Block was already in out of service mode.\r\n        ", 
			promptIds, 
			promptMembers, 
			0);
				}
				// return_mode is set whenever the user answered Yes, even if the block was already
				// OOS or failed to reach OOS. It later triggers the offer to return to auto.
				return_mode = 1u;
			break;
				case 2:
						IsExit = 1;
					break;
				default:
					break;
				}
				}
				 
//IF_ACTION of ! (IsExit)

			if (0L == IsExit)
				{
					itemIds[0L] = __ddc__item_id( 604 );
					memberIds[0L] = 0u;
					
//get_unsigned_value of Sensor_Transducer_Block.SENSOR_TRANSDUCER_TYPE
			r_ = get_unsigned_value(CDT_, itemIds[0L], memberIds[0L], ref sen_trans_type_value);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					
//IF_ACTION of sen_trans_type_value != 65533

				if (65533L != sen_trans_type_value)
					{
					 
//selection_box of "The selected sensor type is not "RTD- Polynomial Copper". Do you want to set the sensor type to "RTD- Polynomial Copper".
//        Otherwise the wizard will abort.
//        "
			r_ = select_from_menu(
			CDT_, 
			"The selected sensor type is not \"RTD- Polynomial Copper\". Do you want to set the sensor type to \"RTD- Polynomial Copper\".\r\n        Otherwise the wizard will abort.\r\n        ", 
			promptIds, 
			promptMembers, 
			0, "Yes;Abort wizard\r\n        ", ref local_mode);
			if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					switch ((int)local_mode)
					{
					case 1:
						sen_trans_type_value = 65533;
						itemIds[0L] = __ddc__item_id( 604 );
						memberIds[0L] = 0u;
						
//put_unsigned_value of Sensor_Transducer_Block.SENSOR_TRANSDUCER_TYPE
			r_ = put_unsigned_value(CDT_, itemIds[0L], memberIds[0L], sen_trans_type_value);
	
						break;
					case 2:
						IsExit = 1;
						break;
					default:
						break;
					}
					}
					 
//IF_ACTION of ! (IsExit)

				if (0L == IsExit)
					{
			
//selection_box of "Select unit: (primary value unit & sensor value unit) 
//        "
			r_ = select_from_menu(
			CDT_, 
			"Select unit: (primary value unit & sensor value unit) \r\n        ", 
			itemIds, 
			memberIds, 
			0, "Celsius (deg C);Fahrenheit (deg F);Rankine (deg R);Kelvin (K);Abort wizard\r\n        ", ref local_mode);
			if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						switch ((int)local_mode)
						{
						case 1:
							// Menu choices map to unit codes in a different order: choice 4
							// (Kelvin) writes 1000, and choices 1–3 write 1001–1003.
							units_index_new_value = 1001;
							break;
						case 2:
							units_index_new_value = 1002;
							break;
						case 3:
							units_index_new_value = 1003;
							break;
						case 4:
							units_index_new_value = 1000;
							break;
						default:
							IsExit = 1;
							break;
						}
			// Units are written and the coefficients asked for only when a unit was chosen.
			// "Abort wizard" sets IsExit and skips both.
			if (0L == IsExit)
			{
			itemIds[0L] = __ddc__item_id( 196 );
			memberIds[0L] = __ddc__member_id(eUsedMemberIds.UNITS_INDEX);
//put_unsigned_value of Sensor_Transducer_Block.PRIMARY_VALUE_RANGE.UNITS_INDEX
			r_ = put_unsigned_value(CDT_, itemIds[0L], memberIds[0L], units_index_new_value);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						itemIds[0L] = __ddc__item_id( 598 );
						memberIds[0L] = 0u;
						
//put_unsigned_value of Sensor_Transducer_Block.SENSOR_VALUE.UNIT_INDEX
			r_ = put_unsigned_value(CDT_, itemIds[0L], memberIds[0L], units_index_new_value);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						
//send_all_values
						r_ = send_all_values(CDT_);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						// R0 must lie within 40–1050 Ohm inclusive. For example, 39.9 or 1050.01
						// is rejected and asked for again.
						do
						{
						
//edit_local_value of "
//        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):
//        "
						r_ = edit_local_value(
						CDT_, 
						"\r\n        Enter polynomial copper coefficient R0 (Min: 40.00 Ohm, Max: 1050.00 Ohm):\r\n        ", 
						promptIds, 
						promptIds, 
						0, "poly_copper_R0", ref poly_copper_R0_value);
						if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						 
//IF_ACTION of ((40.0F > poly_copper_R0_value) || (1050.000F < poly_copper_R0_value))

						if ((40.0F > poly_copper_R0_value) || (1050.000F < poly_copper_R0_value))
							{
							
//display_message_ext of "
//        Error:
//        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!
//        "
				r_ = get_acknowledgement(
				CDT_, 
				"\r\n        Error:\r\n        Input out of valid range (Min: 40.00, Max: 1050.00 Ohm). Try again!\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							}
						} while ((40.0F > poly_copper_R0_value) || (1050.000F < poly_copper_R0_value));
						
//edit_local_value of "
//        Enter coefficient A:
//        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)
//        "
						r_ = edit_local_value(
						CDT_, 
						"\r\n        Enter coefficient A:\r\n        (To enter the coefficients you can use the scientific notation e.g. '-5.775E-07'.)\r\n        ", 
						promptIds, 
						promptIds, 
						0, "poly_copper_A", ref poly_copper_A_value);
						if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						// B is re-prompted until it is non-zero. A is not range-checked, and
						// neither is C.
						do
						{
						
//edit_local_value of "
//        Enter coefficient B:
//         (do not enter zero):
//        "
						r_ = edit_local_value(
						CDT_, 
						"\r\n        Enter coefficient B:\r\n         (do not enter zero):\r\n        ", 
						promptIds, 
						promptIds, 
						0, "poly_copper_B", ref poly_copper_B_value);
						if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						 
//IF_ACTION of (0.0F == poly_copper_B_value)

						if (0.0F == poly_copper_B_value)
							{
							
//display_message_ext of "
//        Error:
//        Input invalid! Try again!
//        "
				r_ = get_acknowledgement(
				CDT_, 
				"\r\n        Error:\r\n        Input invalid! Try again!\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							}
						} while (0.0F == poly_copper_B_value);

					

					
//edit_local_value of "
//        Enter coefficient C:
//        "
						r_ = edit_local_value(
						CDT_, 
						"\r\n        Enter coefficient C:\r\n        ", 
						promptIds, 
						promptIds, 
						0, "poly_copper_C", ref poly_copper_C_value);
						if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
			}
					
//IF_ACTION of ! (IsExit)

					if (0L == IsExit)
						{
					
//edit_local_value of "
//        Enter measurement range minimum value:
//        "
						r_ = edit_local_value(
						CDT_, 
						"\r\n        Enter measurement range minimum value:\r\n        ", 
						promptIds, 
						promptIds, 
						0, "meas_range_minimum", ref meas_range_minimum_new_value);
						if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						
//edit_local_value of "
//        Enter measurement range maximum value:
//        "
						r_ = edit_local_value(
						CDT_, 
						"\r\n        Enter measurement range maximum value:\r\n        ", 
						promptIds, 
						promptIds, 
						0, "meas_range_maximum", ref meas_range_maximum_new_value);
						if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						
//selection_box of "
//        You have entered following data:
//        
//        Resistance R0:                     "+ poly_copper_R0_value +
//        "
//        Coefficient A:                     "+ poly_copper_A_value
//       +"
//        Coefficient B:                     "+ poly_copper_B_value
//       +"
//        Coefficient C:                     "+ poly_copper_C_value
//       +"
//        Measurement range maximum value:   "+ meas_range_maximum_new_value
//       +"
//        Measurement range minimum value:   "+ meas_range_minimum_new_value
//       +"
//        Do you want to write this data to the device?
//        "
			
//selection_box
			r_ = select_from_menu(
			CDT_, 
			"\r\n        You have entered following data:\r\n        \r\n        Resistance R0:                     " + __ddc__ToString(poly_copper_R0_value, "") +
        "\r\n        Coefficient A:                     " + __ddc__ToString(poly_copper_A_value, "")
       + "\r\n        Coefficient B:                     " + __ddc__ToString(poly_copper_B_value, "")
       + "\r\n        Coefficient C:                     " + __ddc__ToString(poly_copper_C_value, "")
       + "\r\n        Measurement range maximum value:   " + __ddc__ToString(meas_range_maximum_new_value, "")
       + "\r\n        Measurement range minimum value:   " + __ddc__ToString(meas_range_minimum_new_value, "")
       + "\r\n        Do you want to write this data to the device?\r\n        ", itemIds, memberIds, 0, "Yes;No", ref local_mode);

			if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							// The values are written only on Yes (1). With No, IsExit drives the
							// discard path, so the locally entered values never reach the device.
							switch ((int)local_mode)
							{
							case 1:
								update_item_id = __ddc__item_id( 633 );
								itemIds[0L] = 0u;
								
//put_float_value of Sensor_Transducer_Block.THERM_RTD_POLY_OHMS_R0
			r_ = put_float_value(CDT_, update_item_id, itemIds[0L], poly_copper_R0_value);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								update_item_id = __ddc__item_id( 630 );
								itemIds[0L] = 0u;
								
//put_float_value of Sensor_Transducer_Block.THERM_RTD_POLY_CONST_A
			r_ = put_float_value(CDT_, update_item_id, itemIds[0L], poly_copper_A_value);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								update_item_id = __ddc__item_id( 631 );
								itemIds[0L] = 0u;
								
//put_float_value of Sensor_Transducer_Block.THERM_RTD_POLY_CONST_B
			r_ = put_float_value(CDT_, update_item_id, itemIds[0L], poly_copper_B_value);
					if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								update_item_id = __ddc__item_id( 632 );
								itemIds[0L] = 0u;
								
//put_float_value of Sensor_Transducer_Block.THERM_RTD_POLY_CONST_C
			r_ = put_float_value(CDT_, update_item_id, itemIds[0L], poly_copper_C_value);
					if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								
								// The maximum goes to EU_100 and the minimum to EU_0, while the
								// summary shows the maximum first.
								update_item_id = __ddc__item_id( 634 );
								itemIds[0L] = 0u;
								
//put_float_value of Sensor_Transducer_Block.RANGE_MAIN.EU_100
			r_ = put_float_value(CDT_, update_item_id, itemIds[0L], meas_range_maximum_new_value);
					if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								
								update_item_id = __ddc__item_id( 635 );
								itemIds[0L] = 0u;
								
//put_float_value of Sensor_Transducer_Block.RANGE_MAIN.EU_0
			r_ = put_float_value(CDT_, update_item_id, itemIds[0L], meas_range_minimum_new_value);
						if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								
//send_all_values
								r_ = send_all_values(CDT_);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								
//display_message_ext of "All data has been sent to the device."
								r_ = display_message(
								CDT_, 
								"All data has been sent to the device.", 
								promptIds, 
								promptMembers, 
								0);
								break;
							case 2:
								IsExit = 1;
								break;
							default:
								break;
							}
						
//IF_ACTION of ! (IsExit)

						if (0L == IsExit)
							{
						// Offered only if the user agreed to OOS at the start (return_mode = 1).
						if (0L != return_mode)
							{
							
//selection_box of "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
//        "
				r_ = select_from_menu(
				CDT_, 
				"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", 
				promptIds, 
				promptMembers, 
				0, "Yes;No", ref local_mode);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							switch ((int)local_mode)
							{
							case 1:
							
//display_message_ext of "
//        Reading actual mode....
//        "
				r_ = display_message(
				CDT_, 
				"\r\n        Reading actual mode....\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					itemIds[0L] = __ddc__item_id( 190 );
					memberIds[0L] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					
//get_unsigned_value of Mode_Block.ACTUAL
			r_ = get_unsigned_value(CDT_, itemIds[0L], memberIds[0L], ref local_mode);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					local_mode = (byte)(255L & local_mode);
					if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					// 8 is the auto bit of ACTUAL. The auto restore mirrors the OOS sequence:
					// write TARGET, send it, then poll ACTUAL up to 15 times.
					if ((8L != (byte) (local_mode)))
						{
						itemIds[0L] = __ddc__item_id( 190 );
						memberIds[0L] = __ddc__member_id(eUsedMemberIds.TARGET);
						
//put_unsigned_value of Mode_Block.TARGET
			r_ = put_unsigned_value(CDT_, itemIds[0L], memberIds[0L], 8u);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						
//display_message_ext of "
//        Sending auto mode to device...
//        "
							r_ = display_message(
							CDT_, 
							"\r\n        Sending auto mode to device...\r\n        ", 
							promptIds, 
							promptMembers, 
							0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						
//send_value
						r_ = send_value(CDT_, itemIds[0L], memberIds[0L]);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						stepCount = 0;
						do
						{
						stepCount = (short)(1L + stepCount);
						itemIds[0L] = __ddc__item_id( 190 );
						
//Check if object actual mode is not in auto

						memberIds[0L] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						
//read_value of Mode_Block.ACTUAL
						r_ = read_value(CDT_, itemIds[0L], memberIds[0L]);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						
//get_unsigned_value of Mode_Block.ACTUAL
			r_ = get_unsigned_value(CDT_, itemIds[0L], memberIds[0L], ref remainInOosMode);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						// remainInOosMode is reused here to hold the polled auto-mode value.
						remainInOosMode = (255u & remainInOosMode);
						
//delay_for message of Checking device...
//        
//        
//        
			r_ = delayfor(CDT_, 1,
			"Checking device...\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
					if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						} while (8L != remainInOosMode && 15L > stepCount);
						// A timeout here sets IsExit. Data has already been sent, so the discard
						// path afterwards has no effect on it.
						if (15L == stepCount)
						{
						
//display_message_ext of "Error:
//        Block does not change to auto mode.
//        Routine will abort...."
							r_ = get_acknowledgement(
							CDT_, 
							"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", 
							promptIds, 
							promptMembers, 
							0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							IsExit = 1;
							}
						else
							{
						
//display_message_ext of "Completed:
//        Block is set to auto mode.
//        "
							r_ = get_acknowledgement(
							CDT_, 
							"Completed:\r\n        Block is set to auto mode.\r\n        ", 
							promptIds, 
							promptMembers, 
							0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							}
						}
					else
						{
						
//display_message_ext of "Completed:
//        Block was already in auto mode.
//        "
						r_ = get_acknowledgement(
						CDT_, 
						"Completed:\r\n        Block was already in auto mode.\r\n        ", 
						promptIds, 
						promptMembers, 
						0);
						}
							break;
							case 2:
								break;
							default:
								break;
							}
							}
						
//display_message_ext of "------------------------------------------------------------
//         Method successfully completed!
//        ------------------------------------------------------------
//        "
						r_ = get_acknowledgement(
						CDT_, 
						"------------------------------------------------------------\r\n         Method successfully completed!\r\n        ------------------------------------------------------------\r\n        ", 
						promptIds, 
						promptMembers, 
						0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						}
					}
				}
				}
			// IsExit set anywhere above ends up here. Pending local edits are discarded before the
			// user is told nothing was modified. A target mode already sent with send_value is not
			// covered by this discard.
			if (0L != IsExit)
				{
				
//discard_on_exit
				discard_on_exit(CDT_);
					// r_ still holds the result of the last call made before this branch, not of
					// discard_on_exit, which returns no value here.
					if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
				
//display_message_ext of "------------------------------------------------------------
//         Method aborted! No data within the device was modified.
//        ------------------------------------------------------------
//        "
			r_ = get_acknowledgement(
			CDT_, 
			"------------------------------------------------------------\r\n         Method aborted! No data within the device was modified.\r\n        ------------------------------------------------------------\r\n        ", 
			promptIds, 
			promptMembers, 
			0);
			if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
					
//IF_ACTION of return_mode

				if (0L != return_mode)
					{
					 
//selection_box of "Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?
//        "
				r_ = select_from_menu(
				CDT_, 
				"Before the wizard execution the block was in auto mode. Would you like to set the block back to auto mode?\r\n        ", 
				promptIds, 
				promptMembers, 
				0, "Yes;No", ref local_mode);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						switch ((int)local_mode)
						{
						case 1:
							
//display_message_ext of "
//        Reading actual mode....
//        "
				r_ = display_message(
				CDT_, 
				"\r\n        Reading actual mode....\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							itemIds[0L] = __ddc__item_id( 190 );
							memberIds[0L] = __ddc__member_id(eUsedMemberIds.ACTUAL);
							
//get_unsigned_value of Mode_Block.ACTUAL
			r_ = get_unsigned_value(CDT_, itemIds[0L], memberIds[0L], ref local_mode);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							local_mode = (byte)(255L & local_mode);
							if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							if ((8L != (byte) (local_mode)))
								{
								itemIds[0L] = __ddc__item_id( 190 );
								memberIds[0L] = __ddc__member_id(eUsedMemberIds.TARGET);
								
//put_unsigned_value of Mode_Block.TARGET
			r_ = put_unsigned_value(CDT_, itemIds[0L], memberIds[0L], 8u);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								
//display_message_ext of "
//        Sending auto mode to device...
//        "
								r_ = display_message(
								CDT_, 
								"\r\n        Sending auto mode to device...\r\n        ", 
								promptIds, 
								promptMembers, 
								0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								
//send_value
								r_ = send_value(CDT_, itemIds[0L], memberIds[0L]);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
								stepCount = 0;
								do
									{
									stepCount = (short)(1L + stepCount);
									itemIds[0L] = __ddc__item_id( 190 );
						
//Check if object actual mode is not in auto
									
									memberIds[0L] = __ddc__member_id(eUsedMemberIds.ACTUAL);

									
//read_value of Mode_Block.ACTUAL
						r_ = read_value(CDT_, itemIds[0L], memberIds[0L]);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							
//get_unsigned_value of Mode_Block.ACTUAL
			r_ = get_unsigned_value(CDT_, itemIds[0L], memberIds[0L], ref remainInOosMode);
	if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
						remainInOosMode = (255u & remainInOosMode);
						
//delay_for message of Checking device...
//        
//        
//        
			r_ = delayfor(CDT_, 1,
			"Checking device...\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
					if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
									}  while (8L != remainInOosMode && 15L > stepCount);
								// Same rule as above: exactly 15 iterations is treated as a
								// failure to reach auto mode.
								if (15L == stepCount)
									{
									
//display_message_ext of "Error:
//        Block does not change to auto mode.
//        Routine will abort...."
									r_ = get_acknowledgement(
									CDT_, 
									"Error:\r\n        Block does not change to auto mode.\r\n        Routine will abort....", 
									promptIds, 
									promptMembers, 
									0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
									IsExit = 1;
									}
								else
									{
									
//display_message_ext of "Completed:
//        Block is set to auto mode.
//        "
									r_ = get_acknowledgement(
									CDT_, 
									"Completed:\r\n        Block is set to auto mode.\r\n        ", 
									promptIds, 
									promptMembers, 
									0);
				if (r_ != 0)
				{
				method_abort(CDT_, 
				"\r\n        Buildin Error. Try to check write lock.\r\n        "
				);
				}	
							}
								}
							else
								{
								
//display_message_ext of "Completed:
//        Block was already in auto mode.
//        "
				r_ = get_acknowledgement(
				CDT_, 
				"Completed:\r\n        Block was already in auto mode.\r\n        ", 
				promptIds, 
				promptMembers, 
				0);
								}
								break;
							case 2:
							IsExit = 1;
								break;
							default:
								break;
							}
					}
				}
			} // TRY
				catch(System.Threading.ThreadAbortException e)
				{
					// ResetAbort cancels the automatic rethrow of ThreadAbortException. The abort
					// is then reported once, through m_Aborting and the exception thrown after the
					// finally block.
					System.Threading.Thread.ResetAbort();
					CDT_.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + e.Message);					
				}
				catch (Exception e)
				{
					// method was aborted
					CDT_.m_Aborting = true;
					me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POLYNOM_COPPER:  " + e.Message);
				}
			}

			finally 
			{
				// Runs on every exit path, including aborts, so the method context is always
				// terminated before any rethrow.
				CDT_.TerminateMethod();
			}
			//method abort handling code

			if (CDT_.m_Aborting)
			{
				// Rethrown after the finally block, so TerminateMethod has already run before the
				// caller sees the abort.
				throw new Exception("Method Aborted !!!");
			}
		}
	}
}
