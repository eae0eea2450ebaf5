using System;
using DeviceDriver.AttributeComputation;
using Types;
using System.Threading;


namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
		// converts a value given in degrees Celsius into the selected unit, rounded to two decimals (halves away from zero)
		private static double celsius_in_unit(double value, uint unit)
		{
			float fp;
			int intern_tmp;
			switch( unit )
			{
			 case 1000:
			fp = (float)value + 273.15f;
			;break;
			 case 1002:
			fp = (float)value * 1.8f + 32f;
			;break;
			 case 1003:
			fp = ((float)value + 273.15f) * 1.8f;
			;break;
			 // Any other unit code, including 1001 and 1342 that are accepted later, returns the
			 // input unchanged and without rounding.
			 default:
			return value;
			}
			// Rounding is done on the scaled value: adding or subtracting 0.5 and then truncating
			// through int rounds halves away from zero. For example, -0.125 becomes -12.5, then
			// -13, then -0.13.
			fp *= 100f;
			if( fp >= 0f ) intern_tmp = (int)(fp + 0.5f);
			else intern_tmp = (int)(fp - 0.5f);
			// The result is computed in float, so the returned double keeps only float precision.
			// For example, 131.67 comes back as roughly 131.6699982.
			fp = intern_tmp / 100f;
			return fp;
		}

		/// <summary>
		/// Writes the lower limit to EU_0 and then the upper limit to EU_100 of item 192. Only the
		/// status of the upper write is returned to the caller.
		/// </summary>
		private static int put_celsius_range(CDDMethodContext context, uint s_unit, double low, double high)
		{
			put_float_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.EU_0), celsius_in_unit(low, s_unit));
			return put_float_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.EU_100), celsius_in_unit(high, s_unit));
		}

		internal static void DDMethod_attrIdx_sensor_transducer_2_0_METHOD13_method_post_edit_sensor_type_cil_method_definition_attr(CAttributeComputation me, Types.eAttributeIdx attr, eOnOfflineIdx OnOffl)
		{
			CProducerConsumer pc = (CProducerConsumer)me;
			CDDMethodContext context = new CDDMethodContext( pc, attr, OnOffl, "SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE");
			try
			{
		int rc = 0;
		uint r_sensor_type = 0;
		uint r_sensor_type_1 = 0;
		uint r_sensor_type_2 = 0;
		uint s_unit = 0;
		uint r_primary_value = 0;
		uint r_secondary_value = 0;
		uint s_primary_value_type = 0;
		uint s_secondary_value_type = 0;
		uint s_tertiary_value = 0;
		byte dataset_state = 0;
		
		// dataset_state is read first because it decides two things later: whether range limits are
		// written (only when it is 0) and whether changes are sent (only when it is 1).
		rc = get_unsigned_value(context, __ddc__item_id(1697), 0u /* no sub member */, ref dataset_state);
		rc = get_unsigned_value(context, __ddc__item_id(635), 0u /* no sub member */, ref r_sensor_type);
		rc = get_unsigned_value(context, __ddc__item_id(629), 0u /* no sub member */, ref s_unit);
		// Corrects the unit for the new sensor type. Item 629 and UNITS_INDEX of item 192 are
		// always written with the same code. Sensor types not listed here keep their unit.
		switch( r_sensor_type )
		{
		 case 128:
		 case 130:
		 case 131:
		 case 148:
		 case 65523:
		 case 65524:
		 case 65525:
		 case 65526:
		 case 129:
		 case 65522:
		 case 65520:
		 case 65521:
		 case 132:
		 case 133:
		 case 65531:
		 case 65533:
		 case 65532:
		 switch( s_unit )
		{
		 case 1000:
		 case 1001:
		 case 1002:
		 case 1003:
		 case 1342:
		;break;
		 default:
		rc = put_unsigned_value(context, __ddc__item_id(629), 0u /* no sub member */, 1001u /* InOut put variable */);
		rc = put_unsigned_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u /* InOut put variable */);
		;break;
		}
		;break;
		 // This group differs from the one above in one way: when the unit is replaced, item 636
		 // is also set to 3.
		 case 134:
		 case 135:
		 case 65527:
		 case 136:
		 case 137:
		 case 138:
		 case 143:
		 case 139:
		 case 140:
		 case 141:
		 case 142:
		 case 144:
		switch( s_unit )
		{
		 case 1000:
		 case 1001:
		 case 1002:
		 case 1003:
		 case 1342:
		;break;
		 default:
		rc = put_unsigned_value(context, __ddc__item_id(629), 0u /* no sub member */, 1001u /* InOut put variable */);
		rc = put_unsigned_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u /* InOut put variable */);
		rc = put_unsigned_value(context, __ddc__item_id(636), 0u /* no sub member */, 3u /* InOut put variable */);
		;break;
		}
		;break;
		 case 104:
		 case 65528:
		if( s_unit != 1281 )
		{
		rc = put_unsigned_value(context, __ddc__item_id(629), 0u /* no sub member */, 1281u /* InOut put variable */);
		rc = put_unsigned_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1281u /* InOut put variable */);
		}
		;break;
		 case 103:
		if( s_unit != 1243 )
		{
		rc = put_unsigned_value(context, __ddc__item_id(629), 0u /* no sub member */, 1243u /* InOut put variable */);
		rc = put_unsigned_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1243u /* InOut put variable */);
		rc = put_unsigned_value(context, __ddc__item_id(636), 0u /* no sub member */, 3u /* InOut put variable */);
		}
		;break;
		 // Type 127 rewrites the unit and item 636 unconditionally, even when they already match.
		 case 127:
		rc = put_unsigned_value(context, __ddc__item_id(629), 0u /* no sub member */, 1001u /* InOut put variable */);
		rc = put_unsigned_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u /* InOut put variable */);
		rc = put_unsigned_value(context, __ddc__item_id(636), 0u /* no sub member */, 3u /* InOut put variable */);
		;break;
		}

		rc = get_unsigned_value(context, __ddc__item_id(539), 0u /* no sub member */, ref r_primary_value);
		rc = get_unsigned_value(context, __ddc__item_id(626), 0u /* no sub member */, ref r_secondary_value);
		rc = get_unsigned_value(context, __ddc__item_id(548), 0u /* no sub member */, ref r_sensor_type_1);
		// Item 635 is read again here, so r_sensor_type_2 holds the same item as r_sensor_type.
		rc = get_unsigned_value(context, __ddc__item_id(635), 0u /* no sub member */, ref r_sensor_type_2);
		// Assignments are only checked when item 539 or 626 is nonzero. On a mismatch, item 539 and item
		// 626 are both reset to 0, and always together.
		if( ( r_primary_value > 0 ) || ( r_secondary_value > 0 ) )
		{
		switch( r_sensor_type_1 )
		{
		 case 128:
		 case 130:
		 case 131:
		 case 148:
		 case 65523:
		 case 65524:
		 case 65525:
		 case 65526:
		 case 129:
		 case 65522:
		 case 65520:
		 case 65521:
		 case 132:
		 case 133:
		 case 134:
		 case 135:
		 case 65527:
		 case 136:
		 case 137:
		 case 138:
		 case 143:
		 case 139:
		 case 140:
		 case 141:
		 case 142:
		 case 144:
		 case 65533:
		 case 65532:
		 case 65531:
		switch( r_sensor_type_2 )
		{
		 case 128:
		 case 130:
		 case 131:
		 case 148:
		 case 65523:
		 case 65524:
		 case 65525:
		 case 65526:
		 case 129:
		 case 65522:
		 case 65520:
		 case 65521:
		 case 132:
		 case 133:
		 case 134:
		 case 135:
		 case 65527:
		 case 136:
		 case 137:
		 case 138:
		 case 143:
		 case 139:
		 case 140:
		 case 141:
		 case 142:
		 case 144:
		 case 65533:
		 case 65532:
		 case 65531:
		;break;
		 default:
		put_unsigned_value(context, __ddc__item_id(539), 0u /* no sub member */, 0u);
		put_unsigned_value(context, __ddc__item_id(626), 0u /* no sub member */, 0u);
		;break;
		}
		;break;
		 case 103:
		if( r_sensor_type_2 != 103 )
		{
		put_unsigned_value(context, __ddc__item_id(539), 0u /* no sub member */, 0u);
		put_unsigned_value(context, __ddc__item_id(626), 0u /* no sub member */, 0u);
		}
		;break;
		 case 104:
		 case 65528:
		if( ( r_sensor_type_2 != 104 ) && ( r_sensor_type_2 != 65528 ) )
		{
		put_unsigned_value(context, __ddc__item_id(539), 0u /* no sub member */, 0u);
		put_unsigned_value(context, __ddc__item_id(626), 0u /* no sub member */, 0u);
		}
		;break;
		 // Any other sensor 1 type clears only when either side is 127.
		 default:
		if( ( r_sensor_type_1 == 127 ) || ( r_sensor_type_2 == 127 ) )
		{
		put_unsigned_value(context, __ddc__item_id(539), 0u /* no sub member */, 0u);
		put_unsigned_value(context, __ddc__item_id(626), 0u /* no sub member */, 0u);
		}
		;break;
		}
		}

		// When dataset_state is nonzero, the existing range limits are left untouched.
		if( dataset_state == 0 )
		{
		switch( r_sensor_type )
		{
		 case 128:
		rc = put_celsius_range(context, s_unit, -200, 850);
		;break;
		 case 130:
		rc = put_celsius_range(context, s_unit, -200, 850);
		;break;
		 case 131:
		rc = put_celsius_range(context, s_unit, -200, 250);
		;break;
		 case 148:
		rc = put_celsius_range(context, s_unit, -200, 250);
		;break;
		 case 65523:
		rc = put_celsius_range(context, s_unit, -200, 1100);
		;break;
		 case 65524:
		rc = put_celsius_range(context, s_unit, -200, 850);
		;break;
		 case 65525:
		rc = put_celsius_range(context, s_unit, -200, 200);
		;break;
		 case 65526:
		rc = put_celsius_range(context, s_unit, -200, 200);
		;break;
		 case 129:
		rc = put_celsius_range(context, s_unit, -200, 649);
		;break;
		 case 65522:
		rc = put_celsius_range(context, s_unit, -100, 700);
		;break;
		 case 65520:
		rc = put_celsius_range(context, s_unit, -60, 250);
		;break;
		 case 65521:
		rc = put_celsius_range(context, s_unit, -60, 150);
		;break;
		 case 132:
		rc = put_celsius_range(context, s_unit, -70, 270);
		;break;
		 case 133:
		;break;
		 case 65531:
		rc = put_celsius_range(context, s_unit, 0, 100);
		// Type 65531 also writes the 0 and 100 limits, converted to the same unit, into items 659
		// and 660.
		rc = put_float_value(context, __ddc__item_id(659), 0u /* no sub member */, celsius_in_unit(0, s_unit));
		rc = put_float_value(context, __ddc__item_id(660), 0u /* no sub member */, celsius_in_unit(100, s_unit));
		;break;
		 case 65533:
		rc = put_celsius_range(context, s_unit, 0, 100);
		// Types 65533 and 65532 both write converted limits to items 665 and 666, then four
		// constants to items 661 to 664. Item 664 is 100 in both cases.
		rc = put_float_value(context, __ddc__item_id(665), 0u /* no sub member */, celsius_in_unit(0, s_unit));
		rc = put_float_value(context, __ddc__item_id(666), 0u /* no sub member */, celsius_in_unit(100, s_unit));
		rc = put_float_value(context, __ddc__item_id(661), 0u /* no sub member */, 0.00428);
		rc = put_float_value(context, __ddc__item_id(662), 0u /* no sub member */, -6.2032E-07);
		rc = put_float_value(context, __ddc__item_id(663), 0u /* no sub member */, 8.5154E-10);
		rc = put_float_value(context, __ddc__item_id(664), 0u /* no sub member */, 100d);
		;break;
		 case 65532:
		rc = put_celsius_range(context, s_unit, 0, 100);
		rc = put_float_value(context, __ddc__item_id(665), 0u /* no sub member */, celsius_in_unit(0, s_unit));
		rc = put_float_value(context, __ddc__item_id(666), 0u /* no sub member */, celsius_in_unit(100, s_unit));
		rc = put_float_value(context, __ddc__item_id(661), 0u /* no sub member */, 0.0054963);
		rc = put_float_value(context, __ddc__item_id(662), 0u /* no sub member */, 6.7556E-06);
		rc = put_float_value(context, __ddc__item_id(663), 0u /* no sub member */, 0d);
		rc = put_float_value(context, __ddc__item_id(664), 0u /* no sub member */, 100d);
		;break;
		 case 134:
		rc = put_celsius_range(context, s_unit, 40, 1820);
		;break;
		 case 135:
		rc = put_celsius_range(context, s_unit, 0, 2315);
		;break;
		 case 65527:
		rc = put_celsius_range(context, s_unit, 0, 2315);
		;break;
		 case 136:
		rc = put_celsius_range(context, s_unit, -270, 1000);
		;break;
		 case 137:
		rc = put_celsius_range(context, s_unit, -210, 1200);
		;break;
		 case 138:
		rc = put_celsius_range(context, s_unit, -270, 1372);
		;break;
		 case 143:
		rc = put_celsius_range(context, s_unit, -200, 900);
		;break;
		 case 139:
		rc = put_celsius_range(context, s_unit, -270, 1300);
		;break;
		 case 140:
		rc = put_celsius_range(context, s_unit, -50, 1768);
		;break;
		 case 141:
		rc = put_celsius_range(context, s_unit, -50, 1768);
		;break;
		 case 142:
		rc = put_celsius_range(context, s_unit, -270, 400);
		;break;
		 case 144:
		rc = put_celsius_range(context, s_unit, -200, 600);
		;break;
		 case 104:
		// Types 104, 65528 and 103 write their limits as given, without unit conversion. They set
		// item 603 to the same code that was forced into item 629 above.
		rc = put_float_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.EU_0), 10d);
		rc = put_float_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.EU_100), 400d);
		rc = put_unsigned_value(context, __ddc__item_id(603), 0u /* no sub member */, 1281u /* InOut put variable */);
		;break;
		 case 65528:
		rc = put_float_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.EU_0), 10d);
		rc = put_float_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.EU_100), 2000d);
		rc = put_unsigned_value(context, __ddc__item_id(603), 0u /* no sub member */, 1281u /* InOut put variable */);
		;break;
		 case 103:
		rc = put_float_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.EU_0), -20d);
		rc = put_float_value(context, __ddc__item_id(192), __ddc__member_id(eUsedMemberIds.EU_100), 100d);
		rc = put_unsigned_value(context, __ddc__item_id(603), 0u /* no sub member */, 1243u /* InOut put variable */);
		;break;
		}
		}

		rc = get_unsigned_value(context, __ddc__item_id(714), 0u /* no sub member */, ref s_primary_value_type);
		rc = get_unsigned_value(context, __ddc__item_id(721), 0u /* no sub member */, ref s_secondary_value_type);
		rc = get_unsigned_value(context, __ddc__item_id(728), 0u /* no sub member */, ref s_tertiary_value);
		// Each of the three value-type items is cleared to 0 on its own. A sensor 1 type of 127
		// clears codes 1 and 2. A sensor 2 type of 127 clears codes 8 and 16. Both conditions
		// can apply in the same run.
		if( r_sensor_type_1 == 127 )
		{
		if( ( s_primary_value_type == 1 ) || ( s_primary_value_type == 2 ) ) put_unsigned_value(context, __ddc__item_id(714), 0u /* no sub member */, 0u);
		if( ( s_secondary_value_type == 1 ) || ( s_secondary_value_type == 2 ) ) put_unsigned_value(context, __ddc__item_id(721), 0u /* no sub member */, 0u);
		if( ( s_tertiary_value == 1 ) || ( s_tertiary_value == 2 ) ) put_unsigned_value(context, __ddc__item_id(728), 0u /* no sub member */, 0u);
		}
		if( r_sensor_type_2 == 127 )
		{
		if( ( s_primary_value_type == 8 ) || ( s_primary_value_type == 16 ) ) put_unsigned_value(context, __ddc__item_id(714), 0u /* no sub member */, 0u);
		if( ( s_secondary_value_type == 8 ) || ( s_secondary_value_type == 16 ) ) put_unsigned_value(context, __ddc__item_id(721), 0u /* no sub member */, 0u);
		if( ( s_tertiary_value == 8 ) || ( s_tertiary_value == 16 ) ) put_unsigned_value(context, __ddc__item_id(728), 0u /* no sub member */, 0u);
		}
		// Saving happens on every path that does not throw. A dataset_state other than 0 or 1 therefore
		// saves without writing range limits and without sending.
		save_on_exit(context);
		if( dataset_state == 1 ) send_on_exit(context);
	}
	catch( System.Threading.ThreadAbortException e )
	{
		// ResetAbort stops the ThreadAbortException from being raised again at the end of this
		// catch. The finally block and the throw below then run as on any other failure.
		Thread.ResetAbort();
		context.m_Aborting = true;
	        me.DeviceInteraction.EmitError(String.Concat("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  ",e.Message));
	}
	catch( System.Exception e )
	{
		context.m_Aborting = true;
		me.DeviceInteraction.EmitError(String.Concat("abort DD-Method SENSOR_TRANSDUCER_2.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  ",e.Message));
	}
	finally 
	{
		// TerminateMethod runs on success and on failure alike, before the abort exception below
		// is thrown.
		context.TerminateMethod();
	}
	// The caller sees only a generic exception. The original message is reported solely through
	// EmitError.
	if (context.m_Aborting) throw( new Exception("Method Aborted !!!") );
}
	}
}
