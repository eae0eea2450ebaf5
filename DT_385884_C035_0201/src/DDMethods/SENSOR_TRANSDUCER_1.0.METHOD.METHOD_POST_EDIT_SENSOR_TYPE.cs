/*
 * Brings dependent values into line after the sensor type (item 604) changes. It reads the data
 * set state, the type and the unit code, and forces a unit code where the type calls for one. It
 * then clears a sensor pairing that no longer fits the two types, writes default range limits when
 * the data set state is 0, and resets selection items tied to type 127. All reads and writes go
 * through get_/put_ calls on one CDDMethodContext, which is always closed by TerminateMethod. The
 * private helpers sort type codes into groups and convert range limits into the unit code read
 * from item 598.
 */
using System;
using Types;
using DeviceDriver.AttributeComputation;
namespace DeviceDriver.DDMethods
{
  public partial class CDDMethod
  {
    /// <summary>
    /// Any exception inside the body is turned into an error message and then a generic "Method
    /// Aborted !!!" exception, which is thrown only after the context has been terminated.
    /// </summary>
    internal static void DDMethod_attrIdx_sensor_transducer_1_0_METHOD13_method_post_edit_sensor_type_cil_method_definition_attr(DeviceDriver.AttributeComputation.CAttributeComputation me, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl)
    {
      // The cast sits outside the try, so if it fails, no context exists yet and the exception
      // reaches the caller directly, without TerminateMethod.
      DeviceDriver.AttributeComputation.CProducerConsumer producerConsumer = (DeviceDriver.AttributeComputation.CProducerConsumer) (object) me;
      // The context is built before the try so the finally block can always terminate it. The same
      // context is handed to every get_, put_, save and send call below.
      CDDMethod.CDDMethodContext context = new CDDMethod.CDDMethodContext(producerConsumer, attr, OnOffl, "SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE");
      try
      {
        // The inner try holds the catches and the outer try holds the finally, so the error is
        // emitted and m_Aborting is set before TerminateMethod runs.
        try
        {
          // Each call's return value is stored in result, but none is tested, so every later step
          // runs whatever an earlier call returned.
          int result = 0;
          uint sensorType = 0;
          uint currentSensorType = 0;
          uint otherSensorType = 0;
          uint units = 0;
          uint pairedSensor = 0;
          uint pairedSensorRecheck = 0;
          uint selection1 = 0;
          uint selection2 = 0;
          uint selection3 = 0;
          byte dataset_state = 0;
          // The data set state is read first because it later decides two things: whether default
          // ranges are written (state 0) and whether changes are sent (state 1).
          result = get_unsigned_value(context, __ddc__item_id(1763), 0U, ref dataset_state);
          result = get_unsigned_value(context, __ddc__item_id(604), 0U, ref sensorType);
          result = get_unsigned_value(context, __ddc__item_id(598), 0U, ref units);
          // These five unit codes are the ones the first three branches accept as they are. Codes
          // 1001 and 1342 are not among ToSelectedUnit's cases, so limits in those units pass
          // through unconverted.
          bool temperatureUnits = units == 1000U || units == 1001U || units == 1002U || units == 1003U || units == 1342U;
          // Only the first matching branch runs. Each branch writes the same code to item 598 and
          // to the UNITS_INDEX member of item 196, so both hold one value. For example, type 138
          // with units 1281 is not in IsResistanceSensorType and is not 65533 or 65532, but it is
          // in IsThermocoupleSensorType, so it gets 1001 and item 605 is set to 3.
          if (IsResistanceSensorType(sensorType) && !temperatureUnits)
          {
            result = put_unsigned_value(context, __ddc__item_id(598), 0U, 1001U);
            result = put_unsigned_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1001U);
          }
          else if ((sensorType == 65533U || sensorType == 65532U) && !temperatureUnits)
          {
            result = put_unsigned_value(context, __ddc__item_id(598), 0U, 1001U);
            result = put_unsigned_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1001U);
          }
          else if (IsThermocoupleSensorType(sensorType) && !temperatureUnits)
          {
            result = put_unsigned_value(context, __ddc__item_id(598), 0U, 1001U);
            result = put_unsigned_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1001U);
            // Item 605 is set to 3 only in the thermocouple, type 103 and type 127 branches.
            result = put_unsigned_value(context, __ddc__item_id(605), 0U, 3U);
          }
          else if ((sensorType == 104U || sensorType == 65528U) && units != 1281U)
          {
            result = put_unsigned_value(context, __ddc__item_id(598), 0U, 1281U);
            result = put_unsigned_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1281U);
          }
          else if (sensorType == 103U && units != 1243U)
          {
            result = put_unsigned_value(context, __ddc__item_id(598), 0U, 1243U);
            result = put_unsigned_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1243U);
            result = put_unsigned_value(context, __ddc__item_id(605), 0U, 3U);
          }
          else if (sensorType == 127U)
          {
            result = put_unsigned_value(context, __ddc__item_id(598), 0U, 1001U);
            result = put_unsigned_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.UNITS_INDEX), 1001U);
            result = put_unsigned_value(context, __ddc__item_id(605), 0U, 3U);
          }
          // These reads come after the unit writes. currentSensorType reads item 604 again, while
          // the range switch below still uses sensorType from the first read.
          result = get_unsigned_value(context, __ddc__item_id(595), 0U, ref pairedSensor);
          result = get_unsigned_value(context, __ddc__item_id(685), 0U, ref pairedSensorRecheck);
          result = get_unsigned_value(context, __ddc__item_id(604), 0U, ref currentSensorType);
          result = get_unsigned_value(context, __ddc__item_id(694), 0U, ref otherSensorType);
          // The pairing is examined only when item 595 or 685 is non-zero. A pairing is cleared by
          // zeroing both item 595 and item 685 together, so neither is left pointing at the other.
          if (pairedSensor > 0U || pairedSensorRecheck > 0U)
          {
            // For example, current 128 with other 138 keeps the pairing because both are
            // temperature types. Current 128 with other 104 clears it.
            if (IsTemperatureSensorType(currentSensorType) && !IsTemperatureSensorType(otherSensorType))
            {
              result = put_unsigned_value(context, __ddc__item_id(595), 0U, 0U);
              result = put_unsigned_value(context, __ddc__item_id(685), 0U, 0U);
            }
            else if (currentSensorType == 103U && otherSensorType != 103U)
            {
              result = put_unsigned_value(context, __ddc__item_id(595), 0U, 0U);
              result = put_unsigned_value(context, __ddc__item_id(685), 0U, 0U);
            }
            else if (currentSensorType == 104U || currentSensorType == 65528U)
            {
              // The pairing survives only when the other type is also 104 or 65528. For example,
              // current 104 with other 65528 is kept, and current 104 with other 103 is cleared.
              switch (otherSensorType)
              {
                case 104:
                case 65528:
                  break;
                default:
                  result = put_unsigned_value(context, __ddc__item_id(595), 0U, 0U);
                  result = put_unsigned_value(context, __ddc__item_id(685), 0U, 0U);
                  break;
              }
            }
            else if (currentSensorType == 127U || otherSensorType == 127U)
            {
              result = put_unsigned_value(context, __ddc__item_id(595), 0U, 0U);
              result = put_unsigned_value(context, __ddc__item_id(685), 0U, 0U);
            }
          }
          // Default ranges are written only when the data set state is 0. A sensor type without a
          // case here keeps its existing range.
          if (dataset_state == (byte) 0)
          {
            // The local units is never re-read after the writes above. When a unit code was
            // forced, the old code was outside the temperature set and the new one is 1001;
            // ToSelectedUnit passes both through unchanged, so the limits come out the same either
            // way.
            switch (sensorType)
            {
              case 128:
                // Each limit goes through ToSelectedUnit with the unit code read from item 598.
                // For example, with units 1000, 850.0 becomes 1123.15 and -200.0 becomes 73.15.
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(850.0, units));
                break;
              case 130:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(850.0, units));
                break;
              case 131:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(250.0, units));
                break;
              case 148:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(250.0, units));
                break;
              case 65523:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(1100.0, units));
                break;
              case 65524:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(850.0, units));
                break;
              case 65525:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(200.0, units));
                break;
              case 65526:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(200.0, units));
                break;
              case 129:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(649.0, units));
                break;
              case 65522:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-100.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(700.0, units));
                break;
              case 65520:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-60.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(250.0, units));
                break;
              case 65521:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-60.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(150.0, units));
                break;
              case 132:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-70.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(270.0, units));
                break;
              // Type 133 matches a case but writes no limits, so its existing range is kept.
              case 133:
                break;
              case 65531:
                // Type 65531 also writes the same converted 0 and 100 limits to items 628 and 629.
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(0.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(100.0, units));
                result = put_float_value(context, __ddc__item_id(628), 0U, ToSelectedUnit(0.0, units));
                result = put_float_value(context, __ddc__item_id(629), 0U, ToSelectedUnit(100.0, units));
                break;
              case 65533:
                // Types 65533 and 65532 also write converted limits to items 634 and 635, plus
                // four fixed numbers to items 630 to 633 that do not go through ToSelectedUnit.
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(0.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(100.0, units));
                result = put_float_value(context, __ddc__item_id(634), 0U, ToSelectedUnit(0.0, units));
                result = put_float_value(context, __ddc__item_id(635), 0U, ToSelectedUnit(100.0, units));
                result = put_float_value(context, __ddc__item_id(630), 0U, 0.00428);
                result = put_float_value(context, __ddc__item_id(631), 0U, -6.2032E-07);
                result = put_float_value(context, __ddc__item_id(632), 0U, 8.5154E-10);
                result = put_float_value(context, __ddc__item_id(633), 0U, 100.0);
                break;
              case 65532:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(0.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(100.0, units));
                result = put_float_value(context, __ddc__item_id(634), 0U, ToSelectedUnit(0.0, units));
                result = put_float_value(context, __ddc__item_id(635), 0U, ToSelectedUnit(100.0, units));
                result = put_float_value(context, __ddc__item_id(630), 0U, 0.0054963);
                result = put_float_value(context, __ddc__item_id(631), 0U, 6.7556E-06);
                result = put_float_value(context, __ddc__item_id(632), 0U, 0.0);
                result = put_float_value(context, __ddc__item_id(633), 0U, 100.0);
                break;
              case 134:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(0.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(1820.0, units));
                break;
              case 135:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(0.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(2315.0, units));
                break;
              case 65527:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(0.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(2315.0, units));
                break;
              case 136:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-270.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(1000.0, units));
                break;
              case 137:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-210.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(1200.0, units));
                break;
              case 138:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-270.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(1372.0, units));
                break;
              case 143:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(900.0, units));
                break;
              case 139:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-270.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(1300.0, units));
                break;
              case 140:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-50.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(1768.0, units));
                break;
              case 141:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-50.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(1768.0, units));
                break;
              case 142:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-270.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(400.0, units));
                break;
              case 144:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), ToSelectedUnit(-200.0, units));
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), ToSelectedUnit(600.0, units));
                break;
              case 104:
                // For types 104, 65528 and 103 the limits are written as given, without
                // conversion. Item 570 gets the same unit code the first branch chain forces into
                // item 598 for that type.
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), 10.0);
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), 400.0);
                result = put_unsigned_value(context, __ddc__item_id(570), 0U, 1281U);
                break;
              case 65528:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), 10.0);
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), 2000.0);
                result = put_unsigned_value(context, __ddc__item_id(570), 0U, 1281U);
                break;
              case 103:
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_0), -20.0);
                result = put_float_value(context, __ddc__item_id(196), __ddc__member_id(CDDMethod.eUsedMemberIds.EU_100), 100.0);
                result = put_unsigned_value(context, __ddc__item_id(570), 0U, 1243U);
                break;
            }
          }
          // The three selection items are read once, and both blocks below test these values as
          // read, not as changed by the first block.
          result = get_unsigned_value(context, __ddc__item_id(778), 0U, ref selection1);
          result = get_unsigned_value(context, __ddc__item_id(784), 0U, ref selection2);
          result = get_unsigned_value(context, __ddc__item_id(790), 0U, ref selection3);
          // When the current type is 127, any selection equal to 1 or 2 is reset to 0.
          if (currentSensorType == 127U)
          {
            if (selection1 == 1U || selection1 == 2U)
              result = put_unsigned_value(context, __ddc__item_id(778), 0U, 0U);
            if (selection2 == 1U || selection2 == 2U)
              result = put_unsigned_value(context, __ddc__item_id(784), 0U, 0U);
            if (selection3 == 1U || selection3 == 2U)
              result = put_unsigned_value(context, __ddc__item_id(790), 0U, 0U);
          }
          // When the other type is 127, selections equal to 8 or 16 are reset to 0. Both blocks
          // can run, and since they test different values, no item is matched twice.
          if (otherSensorType == 127U)
          {
            if (selection1 == 8U || selection1 == 16U)
              result = put_unsigned_value(context, __ddc__item_id(778), 0U, 0U);
            if (selection2 == 8U || selection2 == 16U)
              result = put_unsigned_value(context, __ddc__item_id(784), 0U, 0U);
            if (selection3 == 8U || selection3 == 16U)
              result = put_unsigned_value(context, __ddc__item_id(790), 0U, 0U);
          }
          // Changes are always saved. They are sent to the device only when the data set state is
          // exactly 1.
          save_on_exit(context);
          // save_on_exit and send_on_exit sit inside the try, so an exception thrown earlier skips
          // both of them.
          if ((int) dataset_state == 1)
            send_on_exit(context);
        }
        catch (System.Threading.ThreadAbortException ex)
        {
          // ResetAbort stops the abort from being raised again at the end of this catch. The
          // failure is then reported through the same path as any other exception.
          System.Threading.Thread.ResetAbort();
          context.m_Aborting = true;
          me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + ex.Message);
        }
        catch (System.Exception ex)
        {
          // m_Aborting is checked after the finally block to decide whether to throw.
          context.m_Aborting = true;
          me.DeviceInteraction.EmitError("abort DD-Method SENSOR_TRANSDUCER_1.0.METHOD.METHOD_POST_EDIT_SENSOR_TYPE:  " + ex.Message);
        }
      }
      finally
      {
        // TerminateMethod runs whether the body finished, failed or was aborted.
        context.TerminateMethod();
      }
      // The exception is thrown only after termination, so the caller sees a failure with the
      // context already closed.
      if (context.m_Aborting)
        throw new System.Exception("Method Aborted !!!");
    }

    /// <summary>
    /// Converts a limit for the given unit code: case 1000 adds 273.15, case 1002 applies x*1.8+32,
    /// and case 1003 applies (x+273.15)*1.8. Every other code returns the input untouched. For
    /// example, -200.0 with 1002 gives -328.
    /// </summary>
    private static double ToSelectedUnit(double celsius, uint units)
    {
      // The work is done in float, so a converted result carries float precision even though the
      // method returns a double.
      float value = (float) celsius;
      switch (units)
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
        default:
          // The default path skips the rounding below and returns the exact double it was given.
          return celsius;
      }
      // Rounds to two decimals, half away from zero. The cast to int truncates toward zero, so 0.5
      // is added for non-negative values and subtracted for negative ones.
      int scaled;
      if (value >= 0f)
      {
        value *= 100f;
        scaled = (int) (value + 0.5f);
      }
      else
      {
        value *= 100f;
        // For example, -12.345 scales to about -1234.5, becomes about -1235.0 after subtracting
        // 0.5, truncates to -1235, and returns -12.35.
        scaled = (int) (value - 0.5f);
      }
      // Dividing by 100f gives a float, which widens to double on return, so 1123.15 comes back as
      // the nearest float value rather than an exact decimal.
      return scaled / 100f;
    }

    /// <summary>
    /// Fifteen codes count here. This group, together with 65533 and 65532, decides whether a unit
    /// code is forced in the first branch chain.
    /// </summary>
    private static bool IsResistanceSensorType(uint sensorType)
    {
      switch (sensorType)
      {
        case 128:
        case 129:
        case 130:
        case 131:
        case 132:
        case 133:
        case 148:
        case 65520:
        case 65521:
        case 65522:
        case 65523:
        case 65524:
        case 65525:
        case 65526:
        case 65531:
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// Thirteen codes count here. Code 65534 is in this group but has no case in the range switch,
    /// so its range is left as it is.
    /// </summary>
    private static bool IsThermocoupleSensorType(uint sensorType)
    {
      switch (sensorType)
      {
        case 134:
        case 135:
        case 136:
        case 137:
        case 138:
        case 139:
        case 140:
        case 141:
        case 142:
        case 143:
        case 144:
        case 65527:
        case 65534:
          return true;
        default:
          return false;
      }
    }

    /// <summary>
    /// A temperature type is any code in the two groups above, plus 65532 and 65533. The pairing
    /// check uses it to decide when the current and other types no longer match.
    /// </summary>
    private static bool IsTemperatureSensorType(uint sensorType)
    {
      return IsResistanceSensorType(sensorType) || IsThermocoupleSensorType(sensorType) || sensorType == 65532U || sensorType == 65533U;
    }
  }
}
