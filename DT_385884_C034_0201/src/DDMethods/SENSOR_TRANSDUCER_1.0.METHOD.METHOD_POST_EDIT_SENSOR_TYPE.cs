/*
 * Adjusts device parameters after a sensor type edit. It reads the selected type (item 548), the
 * current unit (542) and a dataset state (1697), then does four things in order: it forces a
 * matching unit, clears characteristic settings that no longer fit, writes default EU_0/EU_100
 * ranges and coefficients when the state is 0, and clears reference codes tied to type 127. Three
 * private helpers classify unit and sensor codes and convert Celsius limits into the current unit.
 * Every read and write goes through one CDDMethodContext, which is saved on exit, sent only when
 * the state is 1, and terminated in finally.
 */
using System;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;
using System.Threading;

namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD13_method_post_edit_sensor_type_cil_method_definition_attr(
			CAttributeComputation me, eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
		{
			// The cast through object compiles for any reference type; if me is not a
			// CProducerConsumer it throws before the try, so no context exists and no error is
			// emitted here.
			CProducerConsumer pc = (CProducerConsumer)(object)me;

			CDDMethodContext context =
				new CDDMethodContext(pc, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE");
			try
			{
				int _retVal_ = 0;
				uint FI_QuantityId = 0;
				uint FI_OldQuantityId = 0;
				uint FI_UnitIndicator = 0;
				uint FI_OldUnitIndicator = 0;
				uint CharacteristicIndicator = 0;
				uint FO_UnitIndicator = 0;
				uint FI_ReferenceQuantityId = 0;
				uint FI_OldReferenceQuantityId = 0;
				uint FI_RefUnitIndicator = 0;
				byte dataset_state = 0;

				// These three reads run before any write, so FI_OldUnitIndicator keeps the unit as
				// it was even after the switch below overwrites item 542.
				_retVal_ = get_unsigned_value(context, __ddc__item_id(1697), 0u, ref dataset_state);
				_retVal_ = get_unsigned_value(context, __ddc__item_id(548), 0u, ref FI_QuantityId);
				_retVal_ = get_unsigned_value(context, __ddc__item_id(542), 0u, ref FI_OldUnitIndicator);

				// make the unit fit the selected sensor type
				switch (FI_QuantityId)
				{
					// The temperature types in this group only get a new unit when the current one
					// is outside the five temperature unit codes; a valid temperature unit is kept
					// as chosen.
					case 128: case 129: case 130: case 131: case 132: case 133: case 148:
					case 65520: case 65521: case 65522: case 65523: case 65524: case 65525: case 65526:
					case 65531: case 65532: case 65533:
						if (!PostEditSensorType_IsTemperatureUnit(FI_OldUnitIndicator))
						{
							_retVal_ = put_unsigned_value(context, __ddc__item_id(542), 0u, 1001u);
							_retVal_ = put_unsigned_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u);
						}
						break;
					// Same unit rule as the group above, but these codes also write 3 to item 549
					// whenever the unit is replaced.
					case 134: case 135: case 136: case 137: case 138: case 139:
					case 140: case 141: case 142: case 143: case 144: case 65527:
						if (!PostEditSensorType_IsTemperatureUnit(FI_OldUnitIndicator))
						{
							_retVal_ = put_unsigned_value(context, __ddc__item_id(542), 0u, 1001u);
							_retVal_ = put_unsigned_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u);
							_retVal_ = put_unsigned_value(context, __ddc__item_id(549), 0u, 3u);
						}
						break;
					case 104: case 65528:
						if (FI_OldUnitIndicator != 1281u)
						{
							_retVal_ = put_unsigned_value(context, __ddc__item_id(542), 0u, 1281u);
							_retVal_ = put_unsigned_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1281u);
						}
						break;
					case 103:
						if (FI_OldUnitIndicator != 1243u)
						{
							_retVal_ = put_unsigned_value(context, __ddc__item_id(542), 0u, 1243u);
							_retVal_ = put_unsigned_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1243u);
							_retVal_ = put_unsigned_value(context, __ddc__item_id(549), 0u, 3u);
						}
						break;
					// Code 127 writes unit 1001 and item 549 unconditionally, even when the unit
					// already matches; codes not listed in this switch leave the unit untouched.
					case 127:
						_retVal_ = put_unsigned_value(context, __ddc__item_id(542), 0u, 1001u);
						_retVal_ = put_unsigned_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.UNITS_INDEX), 1001u);
						_retVal_ = put_unsigned_value(context, __ddc__item_id(549), 0u, 3u);
						break;
				}

				_retVal_ = get_unsigned_value(context, __ddc__item_id(539), 0u, ref CharacteristicIndicator);
				_retVal_ = get_unsigned_value(context, __ddc__item_id(626), 0u, ref FO_UnitIndicator);
				// FI_OldQuantityId re-reads item 548, the same item as FI_QuantityId, after the
				// unit writes above.
				_retVal_ = get_unsigned_value(context, __ddc__item_id(548), 0u, ref FI_OldQuantityId);
				_retVal_ = get_unsigned_value(context, __ddc__item_id(635), 0u, ref FI_UnitIndicator);

				// reset settings that do not fit the combination of sensor types
				if (CharacteristicIndicator > 0u || FO_UnitIndicator > 0u)
				{
					bool resetCharacteristic;
					// The characteristic is reset when the pair no longer match. For example,
					// FI_OldQuantityId 128 with FI_UnitIndicator 103 hits the first branch and
					// clears items 539 and 626. Type 127 on either side always resets.
					if (PostEditSensorType_IsTemperatureSensor(FI_OldQuantityId) &&
						!PostEditSensorType_IsTemperatureSensor(FI_UnitIndicator))
						resetCharacteristic = true;
					else if (FI_OldQuantityId == 103u && FI_UnitIndicator != 103u)
						resetCharacteristic = true;
					else if ((FI_OldQuantityId == 104u || FI_OldQuantityId == 65528u) &&
						FI_UnitIndicator != 104u && FI_UnitIndicator != 65528u)
						resetCharacteristic = true;
					else
						resetCharacteristic = FI_OldQuantityId == 127u || FI_UnitIndicator == 127u;

					if (resetCharacteristic)
					{
						// These writes discard their return codes, unlike the others, so a failed
						// reset is not recorded in _retVal_.
						put_unsigned_value(context, __ddc__item_id(539), 0u, 0u);
						put_unsigned_value(context, __ddc__item_id(626), 0u, 0u);
					}
				}

				// default measuring range of the selected sensor type
				if (dataset_state == 0)
				{
					// Ranges are kept in Celsius here and converted once after the switch.
					// hasTemperatureRange starts true so that every listed range case only has to
					// set its two limits.
					double lowerRange = 0d;
					double upperRange = 0d;
					bool hasTemperatureRange = true;
					switch (FI_QuantityId)
					{
						case 128: case 130: case 65524:
							lowerRange = -200d; upperRange = 850d;
							break;
						case 131: case 148:
							lowerRange = -200d; upperRange = 250d;
							break;
						case 65523:
							lowerRange = -200d; upperRange = 1100d;
							break;
						case 65525: case 65526:
							lowerRange = -200d; upperRange = 200d;
							break;
						case 129:
							lowerRange = -200d; upperRange = 649d;
							break;
						case 65522:
							lowerRange = -100d; upperRange = 700d;
							break;
						case 65520:
							lowerRange = -60d; upperRange = 250d;
							break;
						case 65521:
							lowerRange = -60d; upperRange = 150d;
							break;
						case 132:
							lowerRange = -70d; upperRange = 270d;
							break;
						case 133:
							// Code 133 is a temperature type without a default range, so EU_0 and
							// EU_100 are left as they are.
							hasTemperatureRange = false;
							break;
						case 65531: case 65532: case 65533:
							lowerRange = 0d; upperRange = 100d;
							break;
						case 134:
							lowerRange = 40d; upperRange = 1820d;
							break;
						case 135: case 65527:
							lowerRange = 0d; upperRange = 2315d;
							break;
						case 136:
							lowerRange = -270d; upperRange = 1000d;
							break;
						case 137:
							lowerRange = -210d; upperRange = 1200d;
							break;
						case 138:
							lowerRange = -270d; upperRange = 1372d;
							break;
						case 139:
							lowerRange = -270d; upperRange = 1300d;
							break;
						case 140: case 141:
							lowerRange = -50d; upperRange = 1768d;
							break;
						case 142:
							lowerRange = -270d; upperRange = 400d;
							break;
						case 143:
							lowerRange = -200d; upperRange = 900d;
							break;
						case 144:
							lowerRange = -200d; upperRange = 600d;
							break;
						// Types 104, 65528 and 103 write fixed limits and unit item 516 directly
						// and clear the flag, so their values never pass through the Celsius
						// conversion.
						case 104:
							_retVal_ = put_float_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_0), 10d);
							_retVal_ = put_float_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_100), 400d);
							_retVal_ = put_unsigned_value(context, __ddc__item_id(516), 0u, 1281u);
							hasTemperatureRange = false;
							break;
						case 65528:
							_retVal_ = put_float_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_0), 10d);
							_retVal_ = put_float_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_100), 2000d);
							_retVal_ = put_unsigned_value(context, __ddc__item_id(516), 0u, 1281u);
							hasTemperatureRange = false;
							break;
						case 103:
							_retVal_ = put_float_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_0), -20d);
							_retVal_ = put_float_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_100), 100d);
							_retVal_ = put_unsigned_value(context, __ddc__item_id(516), 0u, 1243u);
							hasTemperatureRange = false;
							break;
						default:
							hasTemperatureRange = false;
							break;
					}

					if (hasTemperatureRange)
					{
						// The conversion uses the unit read at the start. If the first switch
						// replaced a non-temperature unit with 1001, that old code falls to the
						// helper's default and the Celsius limits pass through unchanged, matching
						// 1001.
						_retVal_ = put_float_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_0),
							PostEditSensorType_ToUnit(lowerRange, FI_OldUnitIndicator));
						_retVal_ = put_float_value(context, __ddc__item_id(183), __ddc__member_id(eUsedMemberIds.EU_100),
							PostEditSensorType_ToUnit(upperRange, FI_OldUnitIndicator));

						// Only the 65531 to 65533 codes get extra limit items. 65531 uses items
						// 572 and 573; the other two use 578 and 579 plus four fixed coefficient
						// values in items 574 to 577.
						if (FI_QuantityId == 65531u)
						{
							_retVal_ = put_float_value(context, __ddc__item_id(572), 0u, PostEditSensorType_ToUnit(lowerRange, FI_OldUnitIndicator));
							_retVal_ = put_float_value(context, __ddc__item_id(573), 0u, PostEditSensorType_ToUnit(upperRange, FI_OldUnitIndicator));
						}
						else if (FI_QuantityId == 65533u || FI_QuantityId == 65532u)
						{
							_retVal_ = put_float_value(context, __ddc__item_id(578), 0u, PostEditSensorType_ToUnit(lowerRange, FI_OldUnitIndicator));
							_retVal_ = put_float_value(context, __ddc__item_id(579), 0u, PostEditSensorType_ToUnit(upperRange, FI_OldUnitIndicator));

							if (FI_QuantityId == 65533u)
							{
								_retVal_ = put_float_value(context, __ddc__item_id(574), 0u, 0.00428);
								_retVal_ = put_float_value(context, __ddc__item_id(575), 0u, -6.2032e-07);
								_retVal_ = put_float_value(context, __ddc__item_id(576), 0u, 8.5154e-10);
								_retVal_ = put_float_value(context, __ddc__item_id(577), 0u, 100d);
							}
							else
							{
								_retVal_ = put_float_value(context, __ddc__item_id(574), 0u, 0.0054963);
								_retVal_ = put_float_value(context, __ddc__item_id(575), 0u, 6.7556e-06);
								_retVal_ = put_float_value(context, __ddc__item_id(576), 0u, 0d);
								_retVal_ = put_float_value(context, __ddc__item_id(577), 0u, 100d);
							}
						}
					}
				}

				_retVal_ = get_unsigned_value(context, __ddc__item_id(714), 0u, ref FI_ReferenceQuantityId);
				_retVal_ = get_unsigned_value(context, __ddc__item_id(721), 0u, ref FI_OldReferenceQuantityId);
				_retVal_ = get_unsigned_value(context, __ddc__item_id(728), 0u, ref FI_RefUnitIndicator);

				// Both blocks can run in one call when FI_OldQuantityId and FI_UnitIndicator are
				// both 127. Each of the three reference items is cleared independently, based on
				// its own value.
				if (FI_OldQuantityId == 127u)
				{
					if (FI_ReferenceQuantityId == 1u || FI_ReferenceQuantityId == 2u)
						put_unsigned_value(context, __ddc__item_id(714), 0u, 0u);
					if (FI_OldReferenceQuantityId == 1u || FI_OldReferenceQuantityId == 2u)
						put_unsigned_value(context, __ddc__item_id(721), 0u, 0u);
					if (FI_RefUnitIndicator == 1u || FI_RefUnitIndicator == 2u)
						put_unsigned_value(context, __ddc__item_id(728), 0u, 0u);
				}
				if (FI_UnitIndicator == 127u)
				{
					if (FI_ReferenceQuantityId == 8u || FI_ReferenceQuantityId == 16u)
						put_unsigned_value(context, __ddc__item_id(714), 0u, 0u);
					if (FI_OldReferenceQuantityId == 8u || FI_OldReferenceQuantityId == 16u)
						put_unsigned_value(context, __ddc__item_id(721), 0u, 0u);
					if (FI_RefUnitIndicator == 8u || FI_RefUnitIndicator == 16u)
						put_unsigned_value(context, __ddc__item_id(728), 0u, 0u);
				}

				// Saving always happens on a normal exit, but sending only happens when
				// dataset_state is 1. The default-range block above runs only when it is 0, so one
				// call never does both.
				save_on_exit(context);
				if (dataset_state == 1)
					send_on_exit(context);
			}
			catch(ThreadAbortException e)
			{
				// ResetAbort cancels the pending thread abort so that finally and the rethrow
				// below run as ordinary code instead of the abort propagating.
				Thread.ResetAbort();
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError(
					"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message);
			}
			catch(Exception e)
			{
				context.m_Aborting = true;
				me.DeviceInteraction.EmitError(
					"abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + e.Message);
			}
			finally
			{
				// TerminateMethod runs on every path before the abort flag is checked, so the
				// context is closed even when the method then throws.
				context.TerminateMethod();
			}
			if(context.m_Aborting)
				throw new Exception("Method Aborted !!!");

		}

		private static bool PostEditSensorType_IsTemperatureUnit(uint unitCode)
		{
			// Only these five unit codes count as temperature units; any other code, including 0,
			// returns false.
			switch (unitCode)
			{
				case 1000: case 1001: case 1002: case 1003: case 1342:
					return true;
				default:
					return false;
			}
		}

		private static bool PostEditSensorType_IsTemperatureSensor(uint sensorType)
		{
			// This holds exactly the union of the two temperature groups in the first switch of
			// the method above, so adding a sensor code there needs a matching entry here.
			switch (sensorType)
			{
				case 128: case 129: case 130: case 131: case 132: case 133: case 134: case 135: case 136:
				case 137: case 138: case 139: case 140: case 141: case 142: case 143: case 144: case 148:
				case 65520: case 65521: case 65522: case 65523: case 65524: case 65525: case 65526: case 65527:
				case 65531: case 65532: case 65533:
					return true;
				default:
					return false;
			}
		}

		// converts a range value given in degrees Celsius into the selected unit, rounded to two decimals
		private static double PostEditSensorType_ToUnit(double celsius, uint unitCode)
		{
			// The arithmetic runs in float, so the result carries float precision. 1123.15f
			// widened to the double return is about 1123.1500244.
			float value = (float)celsius;
			switch (unitCode)
			{
				case 1000:
					value += 273.15f;
					break;
				case 1002:
					value = value * 1.8f + 32f;
					break;
				case 1003:
					value = (value + 273.15f) * 1.8f;
					break;
				// Any code other than 1000, 1002 and 1003 returns the Celsius value unrounded,
				// including 1001 and 1342.
				default:
					return celsius;
			}

			int rounded;
			// The int cast truncates toward zero, so adding or subtracting 0.5 rounds half away
			// from zero. For example, -200 with unit 1002 gives -328, then -32800, then -32800.5,
			// which truncates to -32800 and returns -328.
			if (value >= 0f)
			{
				value *= 100f;
				rounded = (int)(value + 0.5f);
			}
			else
			{
				value *= 100f;
				rounded = (int)(value - 0.5f);
			}
			// Dividing by 100f restores two decimals. For example, 850 with unit 1000 gives
			// 1123.15, scaled to 112315, which returns 1123.15.
			value = rounded / 100f;
			return value;
		}
	}
}
